/*
 * Converts an IntPtr into either a raw native IntTools_MarkedRangeSet pointer or a managed wrapper
 * around it, mapping IntPtr.Zero to null in both, and clones by wrapping the same pointer again.
 */
using System;
using System.Runtime.InteropServices;

using NativeHandles;

namespace Occt
{
	public partial class IntTools_MarkedRangeSet : MarkedRangeSetHandle
	{
		public static unsafe global::IntTools_MarkedRangeSet* To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;
			return (global::IntTools_MarkedRangeSet*)instancePtr.ToPointer();
		}
		/// <summary>
		/// IntPtr.Zero yields null rather than a wrapper, so callers test the result for null; the
		/// flag goes unchanged to the constructor.
		/// </summary>
		public static unsafe IntTools_MarkedRangeSet Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new IntTools_MarkedRangeSet((global::IntTools_MarkedRangeSet*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe IntTools_MarkedRangeSet Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new IntTools_MarkedRangeSet((global::IntTools_MarkedRangeSet*)instance.ToPointer());
		}

		/// <summary>
		/// Wraps the pointer from NativeInstance again without owning it; no native copy is made
		/// here.
		/// </summary>
		public override unsafe object Clone()
		{
			return new IntTools_MarkedRangeSet(NativeInstance, false);
		}
	}
}
