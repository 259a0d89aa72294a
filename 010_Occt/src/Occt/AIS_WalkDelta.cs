/*
 * Turns raw native AIS_WalkDelta addresses into typed pointers or managed wrappers, mapping
 * IntPtr.Zero to null in every case.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// WalkDelta used for Fly Navigation mode.
	/// </summary>
	public partial class AIS_WalkDelta : WalkDeltaWrapper
	{
		public static unsafe global::AIS_WalkDelta* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::AIS_WalkDelta*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Lets the caller decide whether the new wrapper owns the pointer.
		/// </summary>
		public static unsafe AIS_WalkDelta Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new AIS_WalkDelta((global::AIS_WalkDelta*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe AIS_WalkDelta Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new AIS_WalkDelta((global::AIS_WalkDelta*)instance.ToPointer());
		}

		/// <summary>
		/// The second argument false matches Cast's deleteOnFinalize slot, so the clone shares the
		/// native pointer without being asked to delete it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new AIS_WalkDelta(NativeInstance, false);
		}
	}
}
