/*
 * Turns an IntPtr into a native surface explorer pointer or a managed wrapper, and clones by
 * sharing the same native object.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace Occt
{
	public partial class TopOpeBRepDS_SurfaceExplorer : NativeHandles.SurfaceExplorerBase
	{
		public unsafe static global::TopOpeBRepDS_SurfaceExplorer* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TopOpeBRepDS_SurfaceExplorer*)instancePtr.ToPointer();
		}

		public unsafe static TopOpeBRepDS_SurfaceExplorer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				// A zero address returns null and constructs nothing.
				return null;
			}
			return new TopOpeBRepDS_SurfaceExplorer((global::TopOpeBRepDS_SurfaceExplorer*)instance.ToPointer(), deleteOnFinalize);
		}

		public unsafe static TopOpeBRepDS_SurfaceExplorer Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TopOpeBRepDS_SurfaceExplorer((global::TopOpeBRepDS_SurfaceExplorer*)instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// Shares the pointer without ownership; only the original wrapper may release it, and
			// the clone must not outlive it.
			return new TopOpeBRepDS_SurfaceExplorer(NativeInstance, false);
		}
	}
}
