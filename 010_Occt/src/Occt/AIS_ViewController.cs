/*
 * Converts raw native AIS_ViewController pointers into managed wrappers derived from
 * ViewControllerBase, with IntPtr.Zero mapping to null in every helper.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt {
	using NativeHandles;
	public unsafe partial class AIS_ViewController : ViewControllerBase {
		public static global::AIS_ViewController* To(IntPtr instancePtr) { if (instancePtr == IntPtr.Zero) return null; return (global::AIS_ViewController*)instancePtr; }
		/// <summary>
		/// deleteOnFinalize goes to the constructor and decides whether the wrapper owns the native
		/// object. The single-argument Cast leaves that choice to the other constructor.
		/// </summary>
		public static AIS_ViewController Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			if (instance == IntPtr.Zero)
				return null;
			return new AIS_ViewController((global::AIS_ViewController*)instance, deleteOnFinalize);
		}
		public static AIS_ViewController Cast(IntPtr instance) { if (instance == IntPtr.Zero) return null; return new AIS_ViewController((global::AIS_ViewController*)instance); }
	}
}
