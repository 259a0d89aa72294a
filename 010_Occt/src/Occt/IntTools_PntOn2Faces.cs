/*
 * Converts an IntPtr into either a raw native IntTools_PntOn2Faces pointer or a managed wrapper,
 * with IntPtr.Zero becoming null in both, and clones by wrapping the same pointer again.
 */
using System;
using System.Runtime.InteropServices;

using NativeHandles;

namespace Occt
{
	public partial class IntTools_PntOn2Faces : PntOn2FacesHandle
	{
		public static unsafe global::IntTools_PntOn2Faces* To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;
			return (global::IntTools_PntOn2Faces*)instancePtr.ToPointer();
		}
		/// <summary>
		/// IntPtr.Zero gives null instead of a wrapper, so callers check the result for null; the
		/// flag is handed unchanged to the constructor.
		/// </summary>
		public static unsafe IntTools_PntOn2Faces Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new IntTools_PntOn2Faces((global::IntTools_PntOn2Faces*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe IntTools_PntOn2Faces Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new IntTools_PntOn2Faces((global::IntTools_PntOn2Faces*)instance.ToPointer());
		}

		/// <summary>
		/// Wraps the pointer from NativeInstance again without owning it; no native copy is made
		/// here.
		/// </summary>
		public override unsafe object Clone()
		{
			return new IntTools_PntOn2Faces(NativeInstance, false);
		}
	}
}
