/*
 * Adds typed To and Cast over ToolPointOwner for StdPrs_ToolPoint, each returning null for
 * IntPtr.Zero. Clone replaces the base version, which returns null.
 */
using NativeHandles;
using System;

namespace Occt
{
	public unsafe partial class StdPrs_ToolPoint : ToolPointOwner
	{
		public static new global::StdPrs_ToolPoint* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::StdPrs_ToolPoint*)instancePtr.ToPointer();
		}

		public static StdPrs_ToolPoint Cast(IntPtr instance, Boolean deleteOnFinalize)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_ToolPoint((global::StdPrs_ToolPoint*)instance.ToPointer(), deleteOnFinalize);
		}

		public static StdPrs_ToolPoint Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_ToolPoint((global::StdPrs_ToolPoint*)instance.ToPointer());
		}

		public override object Clone()
		{
			// Shares the native pointer and passes false, the same flag Cast forwards as
			// deleteOnFinalize.
			return new StdPrs_ToolPoint(NativeInstance, false);
		}
	}
}
