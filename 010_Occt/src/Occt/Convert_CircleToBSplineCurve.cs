/*
 * Converts IntPtr values into Convert_CircleToBSplineCurve pointers and wrappers. It hides the
 * inherited To and Cast with versions typed to this class.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public partial class Convert_CircleToBSplineCurve : Convert_ConicToBSplineCurve {
		public new static unsafe global::Convert_CircleToBSplineCurve* To(System.IntPtr instancePtr) {
			if (instancePtr == System.IntPtr.Zero)                       
				return null;                
			return (global::Convert_CircleToBSplineCurve*) instancePtr; 
		}
		
		/// <summary>
		/// IntPtr.Zero yields null instead of a wrapper. Otherwise the one-argument overload below
		/// takes ownership, while this one lets the caller choose.
		/// </summary>
		public new static unsafe Occt.Convert_CircleToBSplineCurve Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			if (instance == System.IntPtr.Zero) {
				return null;
			} else {
				return new Occt.Convert_CircleToBSplineCurve((global::Convert_CircleToBSplineCurve*) instance, deleteOnFinalize);
			}
		}
		
		public new static unsafe Occt.Convert_CircleToBSplineCurve Cast(System.IntPtr instance) {
			if (instance == System.IntPtr.Zero) {
				return null;
			} else {
				return new Occt.Convert_CircleToBSplineCurve((global::Convert_CircleToBSplineCurve*) instance);
			}
		}
		
		public override unsafe object Clone() {
			// The clone shares the native object but passes false, so only the original frees it.
			return new Occt.Convert_CircleToBSplineCurve(NativeInstance, false);
		}
		
	}
}
