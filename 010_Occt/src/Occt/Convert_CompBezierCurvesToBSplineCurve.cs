/*
 * Wraps the 3D Bezier-to-BSpline converter. Callers add pole arrays of 3D points through AddCurve,
 * call Perform, then read Degree, NbPoles, NbKnots, Poles and KnotsAndMults. Every member passes
 * NativeInstance, plus the native pointer of any array argument, to the matching Module1 routine.
 * GC.KeepAlive after each call keeps the wrapper reachable, so its finalizer cannot free the
 * converter while native code is still using it.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public partial class Convert_CompBezierCurvesToBSplineCurve : NativeHandles.CompBezierCurvesBase {
		public static unsafe global::Convert_CompBezierCurvesToBSplineCurve* To(System.IntPtr instancePtr) {
			if (instancePtr == System.IntPtr.Zero)                       
				return null;                
			return (global::Convert_CompBezierCurvesToBSplineCurve*) instancePtr; 
		}
		
		/// <summary>
		/// Zero gives null rather than a wrapper around a null pointer. Any other value becomes a
		/// wrapper whose ownership follows deleteOnFinalize.
		/// </summary>
		public static unsafe Occt.Convert_CompBezierCurvesToBSplineCurve Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			if (instance == System.IntPtr.Zero) {
				return null;
			} else {
				return new Occt.Convert_CompBezierCurvesToBSplineCurve((global::Convert_CompBezierCurvesToBSplineCurve*) instance, deleteOnFinalize);
			}
		}
		
		public static unsafe Occt.Convert_CompBezierCurvesToBSplineCurve Cast(System.IntPtr instance) {
			if (instance == System.IntPtr.Zero) {
				return null;
			} else {
				return new Occt.Convert_CompBezierCurvesToBSplineCurve((global::Convert_CompBezierCurvesToBSplineCurve*) instance);
			}
		}
		
		public override unsafe object Clone() {
			// The copy shares the converter and passes false, so only the original frees it.
			return new Occt.Convert_CompBezierCurvesToBSplineCurve(NativeInstance, false);
		}
		
		// Methods
		public unsafe void AddCurve(Occt.TColgp_Array1OfPnt Poles) {
			var instance = NativeInstance;
			// Throws before touching Poles.NativeInstance, so a null array fails in managed code.
			if (object.ReferenceEquals(Poles, null))
				throw new System.NullReferenceException();
			var polesPtr = Poles.NativeInstance;
			Module1.occt_Convert_CompBezierCurvesToBSplineCurve_AddCurve(instance, polesPtr);
			GC.KeepAlive(this);
		}
		
		public unsafe void Perform() {
			var instance = NativeInstance;
			Module1.occt_Convert_CompBezierCurvesToBSplineCurve_Perform(instance);
			GC.KeepAlive(this);
		}
		
		// Properties
		public unsafe int Degree {
			get {
				var ret = Module1.occt_Convert_CompBezierCurvesToBSplineCurve_Degree(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
		
		public unsafe int NbPoles {
			get {
				var ret = Module1.occt_Convert_CompBezierCurvesToBSplineCurve_NbPoles(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
		
		public unsafe void Poles(out Occt.TColgp_Array1OfPnt Poles) {
			// Each call allocates a new TColgp_Array1OfPnt and hands its pointer to the native
			// routine. The out parameter then refers to that new array.
			Poles = new Occt.TColgp_Array1OfPnt();
			var instance = NativeInstance;
			if (object.ReferenceEquals(Poles, null))
				throw new System.NullReferenceException();
			var polesPtr = Poles.NativeInstance;
			Module1.occt_Convert_CompBezierCurvesToBSplineCurve_Poles(instance, polesPtr);
			GC.KeepAlive(this);
		}
		
		public unsafe int NbKnots {
			get {
				var ret = Module1.occt_Convert_CompBezierCurvesToBSplineCurve_NbKnots(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
		
		// Methods
		public unsafe void KnotsAndMults([Out] Occt.TColStd_Array1OfReal Knots, [Out] Occt.TColStd_Array1OfInteger Mults) {
			Occt.TColStd_Array1OfInteger mults;
			// Missing Knots or Mults are swapped for new arrays so both pointers given to the
			// native call are valid.
			Occt.TColStd_Array1OfReal knots = Knots ?? new Occt.TColStd_Array1OfReal();
			mults = Mults ?? new Occt.TColStd_Array1OfInteger();
			var instance = NativeInstance;
			if (object.ReferenceEquals(mults, null))
				throw new System.NullReferenceException();
			var multsPtr = mults.NativeInstance;
			if (object.ReferenceEquals(knots, null))
				throw new System.NullReferenceException();
			var knotsPtr = knots.NativeInstance;
			Module1.occt_Convert_CompBezierCurvesToBSplineCurve_KnotsAndMults(instance, knotsPtr, multsPtr);
			GC.KeepAlive(this);
		}
	}
}
