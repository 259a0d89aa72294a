/*
 * Converts raw native AppBlend_Approx addresses into typed pointers or new managed wrappers; a
 * zero address gives null rather than a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Approximation of 2 curves blending.
	/// </summary>
	public partial class AppBlend_Approx : BlendApproxHandle
	{
		public static unsafe global::AppBlend_Approx* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::AppBlend_Approx*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Passes deleteOnFinalize through unchanged; the one-argument overload below leaves that
		/// choice to the constructor.
		/// </summary>
		public static unsafe AppBlend_Approx Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new AppBlend_Approx((global::AppBlend_Approx*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe AppBlend_Approx Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new AppBlend_Approx((global::AppBlend_Approx*)instance.ToPointer());
		}
	}
}
