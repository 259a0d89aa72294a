/*
 * Turns an IntPtr into a raw native IntTools_Root pointer or a managed wrapper, mapping
 * IntPtr.Zero to null in both, and clones by wrapping the same pointer again.
 */
using System;
using System.Runtime.InteropServices;

using NativeHandles;

namespace Occt
{
	public partial class IntTools_Root : RootHandle
	{
		public static unsafe global::IntTools_Root* To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;
			return (global::IntTools_Root*)instancePtr.ToPointer();
		}
		/// <summary>
		/// IntPtr.Zero gives null rather than a wrapper, so callers check for null; the flag passes
		/// unchanged to the constructor.
		/// </summary>
		public static unsafe IntTools_Root Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new IntTools_Root((global::IntTools_Root*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe IntTools_Root Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new IntTools_Root((global::IntTools_Root*)instance.ToPointer());
		}

		/// <summary>
		/// Wraps the pointer from NativeInstance again without owning it; no native copy is made
		/// here.
		/// </summary>
		public override unsafe object Clone()
		{
			return new IntTools_Root(NativeInstance, false);
		}
	}
}
