/*
 * Converts raw addresses into native TopOpeBRepDS_SurfaceData pointers or managed wrappers, and
 * clones a wrapper so it shares the same native object.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace Occt
{
	public partial class TopOpeBRepDS_SurfaceData : TopOpeBRepDS_GeometryData
	{
		public unsafe new static global::TopOpeBRepDS_SurfaceData* ToNativePointer(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TopOpeBRepDS_SurfaceData*)instancePtr.ToPointer();
		}

		public unsafe new static TopOpeBRepDS_SurfaceData Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				// IntPtr.Zero yields null instead of a wrapper around a null pointer.
				return null;
			}
			return new TopOpeBRepDS_SurfaceData((global::TopOpeBRepDS_SurfaceData*)instance.ToPointer(), deleteOnFinalize);
		}

		public unsafe new static TopOpeBRepDS_SurfaceData Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TopOpeBRepDS_SurfaceData((global::TopOpeBRepDS_SurfaceData*)instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// The copy shares the native object but is built with ownership false, so disposing it
			// leaves the object to the original wrapper.
			return new TopOpeBRepDS_SurfaceData(NativeInstance, false);
		}
	}
}
