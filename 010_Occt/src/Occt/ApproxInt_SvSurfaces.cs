/*
 * Converts raw native pointers into ApproxInt_SvSurfaces wrappers or typed pointers, returning
 * null for a zero IntPtr instead of wrapping it.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public unsafe partial class ApproxInt_SvSurfaces : NativeHandles.NativeSvSurfacesBase
	{
		public static global::ApproxInt_SvSurfaces* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::ApproxInt_SvSurfaces*)instancePtr.ToPointer();
		}

		/// <summary>
		/// The caller's flag decides whether the wrapper deletes the native object when it is
		/// released.
		/// </summary>
		public static ApproxInt_SvSurfaces Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new ApproxInt_SvSurfaces((global::ApproxInt_SvSurfaces*)instance.ToPointer(), deleteOnFinalize);
		}

		public static ApproxInt_SvSurfaces Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new ApproxInt_SvSurfaces((global::ApproxInt_SvSurfaces*)instance.ToPointer());
		}
	}
}
