/*
 * Turns raw addresses into native TOOL pointers or managed wrappers; Clone returns a non-owning
 * wrapper over the same native object.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace Occt
{
	public partial class TopOpeBRepDS_TOOL : NativeHandles.ToolNativeBase
	{
		public unsafe static global::TopOpeBRepDS_TOOL* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TopOpeBRepDS_TOOL*)instancePtr.ToPointer();
		}

		public unsafe static TopOpeBRepDS_TOOL Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				// Returns null for IntPtr.Zero instead of wrapping a null pointer.
				return null;
			}
			return new TopOpeBRepDS_TOOL((global::TopOpeBRepDS_TOOL*)instance.ToPointer(), deleteOnFinalize);
		}

		public unsafe static TopOpeBRepDS_TOOL Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TopOpeBRepDS_TOOL((global::TopOpeBRepDS_TOOL*)instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// Ownership false keeps this copy from releasing the shared native object, so it stays
			// valid only while the owner does.
			return new TopOpeBRepDS_TOOL(NativeInstance, false);
		}
	}
}
