/*
 * Replaces Prs3d_Root's To and Cast with versions that produce StdPrs_ShadedSurface pointers and
 * wrappers. Each maps IntPtr.Zero to null instead of wrapping it.
 */
using NativeHandles;
using System;

namespace Occt
{
	public unsafe partial class StdPrs_ShadedSurface : Prs3d_Root
	{
		public static new global::StdPrs_ShadedSurface* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::StdPrs_ShadedSurface*)instancePtr.ToPointer();
		}

		public new static StdPrs_ShadedSurface Cast(IntPtr instance, Boolean deleteOnFinalize)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_ShadedSurface((global::StdPrs_ShadedSurface*)instance.ToPointer(), deleteOnFinalize);
		}

		public new static StdPrs_ShadedSurface Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_ShadedSurface((global::StdPrs_ShadedSurface*)instance.ToPointer());
		}

		public override object Clone()
		{
			// Creates another wrapper around the same NativeInstance, passing false, the flag Cast
			// forwards as deleteOnFinalize.
			return new StdPrs_ShadedSurface(NativeInstance, false);
		}
	}
}
