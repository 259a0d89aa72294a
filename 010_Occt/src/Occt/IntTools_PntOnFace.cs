/*
 * Turns an IntPtr into a raw native IntTools_PntOnFace pointer or a managed wrapper, mapping
 * IntPtr.Zero to null in both, and clones by wrapping the same pointer again.
 */
using System;
using System.Runtime.InteropServices;

using NativeHandles;

namespace Occt
{
	public partial class IntTools_PntOnFace : PntOnFaceHandle
	{
		public static unsafe global::IntTools_PntOnFace* To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;
			return (global::IntTools_PntOnFace*)instancePtr.ToPointer();
		}
		/// <summary>
		/// IntPtr.Zero returns null, not a wrapper, so callers test for null; the flag reaches the
		/// constructor unchanged.
		/// </summary>
		public static unsafe IntTools_PntOnFace Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new IntTools_PntOnFace((global::IntTools_PntOnFace*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe IntTools_PntOnFace Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new IntTools_PntOnFace((global::IntTools_PntOnFace*)instance.ToPointer());
		}

		/// <summary>
		/// Wraps the pointer from NativeInstance again without owning it; no native copy is made
		/// here.
		/// </summary>
		public override unsafe object Clone()
		{
			return new IntTools_PntOnFace(NativeInstance, false);
		}
	}
}
