/*
 * Converts between IntPtr values and StdPrs_Isolines, hiding Prs3d_Root's To and Cast with
 * versions typed for this class. Each returns null for IntPtr.Zero.
 */
using NativeHandles;
using System;

namespace Occt
{
	public unsafe partial class StdPrs_Isolines : Prs3d_Root
	{
		public static new global::StdPrs_Isolines* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::StdPrs_Isolines*)instancePtr.ToPointer();
		}

		public new static StdPrs_Isolines Cast(IntPtr instance, Boolean deleteOnFinalize)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_Isolines((global::StdPrs_Isolines*)instance.ToPointer(), deleteOnFinalize);
		}

		public new static StdPrs_Isolines Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_Isolines((global::StdPrs_Isolines*)instance.ToPointer());
		}

		public override object Clone()
		{
			// The copy wraps the same native pointer and passes false, the flag Cast forwards as
			// deleteOnFinalize.
			return new StdPrs_Isolines(NativeInstance, false);
		}
	}
}
