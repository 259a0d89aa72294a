/*
 * Typed pointer conversion and wrapping for StdPrs_PoleCurve, hiding the Prs3d_Root versions.
 * IntPtr.Zero gives null from both To and Cast.
 */
using NativeHandles;
using System;

namespace Occt
{
	public unsafe partial class StdPrs_PoleCurve : Prs3d_Root
	{
		public static new global::StdPrs_PoleCurve* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::StdPrs_PoleCurve*)instancePtr.ToPointer();
		}

		public new static StdPrs_PoleCurve Cast(IntPtr instance, Boolean deleteOnFinalize)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_PoleCurve((global::StdPrs_PoleCurve*)instance.ToPointer(), deleteOnFinalize);
		}

		public new static StdPrs_PoleCurve Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero ) return null;
			else return new StdPrs_PoleCurve((global::StdPrs_PoleCurve*)instance.ToPointer());
		}

		public override object Clone()
		{
			// The clone points at the same native object and is built with false, the value Cast
			// forwards as its deleteOnFinalize argument.
			return new StdPrs_PoleCurve(NativeInstance, false);
		}
	}
}
