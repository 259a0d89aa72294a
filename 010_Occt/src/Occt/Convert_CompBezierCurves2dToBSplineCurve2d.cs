/*
 * Drives a native Convert_CompBezierCurves2dToBSplineCurve2d through its wrapper. Callers add
 * Bezier pole arrays with AddCurve, call Perform, then read Degree, NbPoles, NbKnots, Poles and
 * KnotsAndMults. Each member forwards NativeInstance and any argument pointers to a Module1
 * routine. It then calls GC.KeepAlive so the wrapper, and with it the owned native object, cannot
 * be finalized during the call. Lifetime and ownership come from the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public partial class Convert_CompBezierCurves2dToBSplineCurve2d : NativeHandles.Bezier2dCurvesBase {
		public static unsafe global::Convert_CompBezierCurves2dToBSplineCurve2d* To(System.IntPtr instancePtr) {
			if (instancePtr == System.IntPtr.Zero)                       
				return null;                
			return (global::Convert_CompBezierCurves2dToBSplineCurve2d*) instancePtr; 
		}
		
		public static unsafe Occt.Convert_CompBezierCurves2dToBSplineCurve2d Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			if (instance == System.IntPtr.Zero) {
				return null;
			} else {
				return new Occt.Convert_CompBezierCurves2dToBSplineCurve2d((global::Convert_CompBezierCurves2dToBSplineCurve2d*) instance, deleteOnFinalize);
			}
		}
		
		public static unsafe Occt.Convert_CompBezierCurves2dToBSplineCurve2d Cast(System.IntPtr instance) {
			if (instance == System.IntPtr.Zero) {
				return null;
			} else {
				return new Occt.Convert_CompBezierCurves2dToBSplineCurve2d((global::Convert_CompBezierCurves2dToBSplineCurve2d*) instance);
			}
		}
		
		public override unsafe object Clone() {
			// Returns a non-owning wrapper over the same native converter. Disposing the clone
			// frees nothing, and the clone becomes invalid once the original is disposed.
			return new Occt.Convert_CompBezierCurves2dToBSplineCurve2d(NativeInstance, false);
		}
		
		// Methods
		public unsafe void AddCurve(Occt.TColgp_Array1OfPnt2d Poles) {
			var instance = NativeInstance;
			// A null array is rejected before any pointer is read, so the native call never
			// receives a missing pole array.
			if (object.ReferenceEquals(Poles, null))
				throw new System.NullReferenceException();
			var polesPtr = Poles.NativeInstance;
			Module1.occt_Convert_CompBezierCurves2dToBSplineCurve2d_AddCurve(instance, polesPtr);
			GC.KeepAlive(this);
		}
		
		public unsafe void Perform() {
			var instance = NativeInstance;
			Module1.occt_Convert_CompBezierCurves2dToBSplineCurve2d_Perform(instance);
			GC.KeepAlive(this);
		}
		
		// Properties
		public unsafe int Degree {
			get {
				var ret = Module1.occt_Convert_CompBezierCurves2dToBSplineCurve2d_Degree(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
		
		public unsafe int NbPoles {
			get {
				var ret = Module1.occt_Convert_CompBezierCurves2dToBSplineCurve2d_NbPoles(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
		
		public unsafe void Poles(out Occt.TColgp_Array1OfPnt2d Poles) {
			// A new empty array is created on each call and its native pointer passed to the
			// native Poles routine. The caller therefore gets a fresh array rather than a shared
			// one.
			Poles = new Occt.TColgp_Array1OfPnt2d();
			var instance = NativeInstance;
			if (object.ReferenceEquals(Poles, null))
				throw new System.NullReferenceException();
			var polesPtr = Poles.NativeInstance;
			Module1.occt_Convert_CompBezierCurves2dToBSplineCurve2d_Poles(instance, polesPtr);
			GC.KeepAlive(this);
		}
		
		public unsafe int NbKnots {
			get {
				var ret = Module1.occt_Convert_CompBezierCurves2dToBSplineCurve2d_NbKnots(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
		
		// Methods
		public unsafe void KnotsAndMults([Out] Occt.TColStd_Array1OfReal Knots, [Out] Occt.TColStd_Array1OfInteger Mults) {
			Occt.TColStd_Array1OfInteger mults;
			// Null arguments are replaced by new empty arrays so the native call gets a valid
			// pointer for each. Non-null arguments are passed through unchanged.
			Occt.TColStd_Array1OfReal knots = Knots ?? new Occt.TColStd_Array1OfReal();
			mults = Mults ?? new Occt.TColStd_Array1OfInteger();
			var instance = NativeInstance;
			if (object.ReferenceEquals(mults, null))
				throw new System.NullReferenceException();
			var multsPtr = mults.NativeInstance;
			if (object.ReferenceEquals(knots, null))
				throw new System.NullReferenceException();
			var knotsPtr = knots.NativeInstance;
			Module1.occt_Convert_CompBezierCurves2dToBSplineCurve2d_KnotsAndMults(instance, knotsPtr, multsPtr);
			GC.KeepAlive(this);
		}
	}
}
