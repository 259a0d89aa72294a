/*
 * Exposes read-only results of a native Convert_CompPolynomialToPoles. NbPoles, Degree, NbKnots
 * and IsDone each forward NativeInstance to a Module1 routine, with GC.KeepAlive keeping the
 * wrapper alive until the routine returns. To and Cast turn an IntPtr into a typed pointer or
 * wrapper, mapping zero to null.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public partial class Convert_CompPolynomialToPoles : NativeHandles.PolynomialCurvesBase {
		public static unsafe global::Convert_CompPolynomialToPoles* To(System.IntPtr instancePtr) {
			if (instancePtr == System.IntPtr.Zero)                       
				return null;                
			return (global::Convert_CompPolynomialToPoles*) instancePtr; 
		}
		
		public static unsafe Occt.Convert_CompPolynomialToPoles Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			if (instance == System.IntPtr.Zero) {
				return null;
			} else {
				return new Occt.Convert_CompPolynomialToPoles((global::Convert_CompPolynomialToPoles*) instance, deleteOnFinalize);
			}
		}
		
		/// <summary>
		/// The one-argument Cast takes ownership, so the returned wrapper frees the native object
		/// when disposed or finalized.
		/// </summary>
		public static unsafe Occt.Convert_CompPolynomialToPoles Cast(System.IntPtr instance) {
			if (instance == System.IntPtr.Zero) {
				return null;
			} else {
				return new Occt.Convert_CompPolynomialToPoles((global::Convert_CompPolynomialToPoles*) instance);
			}
		}
		
		public override unsafe object Clone() {
			// Clone gives a second wrapper over the same native object that does not own it, so
			// disposing the clone leaves the original valid.
			return new Occt.Convert_CompPolynomialToPoles(NativeInstance, false);
		}
		
		// Properties
		public unsafe int NbPoles {
			get {
				var ret = Module1.occt_Convert_CompPolynomialToPoles_NbPoles(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
		
		public unsafe int Degree {
			get {
				var ret = Module1.occt_Convert_CompPolynomialToPoles_Degree(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
		
		public unsafe int NbKnots {
			get {
				var ret = Module1.occt_Convert_CompPolynomialToPoles_NbKnots(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
		
		public unsafe bool IsDone {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				var ret = Module1.occt_Convert_CompPolynomialToPoles_IsDone(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
