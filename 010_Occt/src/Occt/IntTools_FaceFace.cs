using System;
using System.Runtime.InteropServices;

using NativeHandles;

namespace Occt
{
	public partial class IntTools_FaceFace : FaceFaceHandle
	{
		/// <summary>
		/// Maps a zero pointer to null, otherwise reinterprets the address as a native face-face
		/// pointer without checking its type.
		/// </summary>
		public static unsafe global::IntTools_FaceFace* To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;
			return (global::IntTools_FaceFace*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Returns null for a zero pointer, so no wrapper ever holds a null instance from this
		/// path.
		/// </summary>
		public static unsafe IntTools_FaceFace Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new IntTools_FaceFace((global::IntTools_FaceFace*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// This overload uses the single-argument constructor, which sets the wrapper to delete the
		/// native object when released.
		/// </summary>
		public static unsafe IntTools_FaceFace Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new IntTools_FaceFace((global::IntTools_FaceFace*)instance.ToPointer());
		}

		/// <summary>
		/// Wraps the pointer from NativeInstance in a new wrapper without owning it; no native
		/// copy is made here.
		/// </summary>
		public override unsafe object Clone()
		{
			return new IntTools_FaceFace(NativeInstance, false);
		}
	}
}
