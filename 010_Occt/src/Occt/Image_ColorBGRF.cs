/*
 * Binds the managed Image_ColorBGRF to native Image_ColorBGRF pointers on top of
 * BgrfNativeHandle's ownership rules. The static To hides the inherited one with the same
 * behaviour. To and both Cast overloads return null for IntPtr.Zero; otherwise Cast wraps the
 * pointer, forwarding deleteOnFinalize when given.
 */
using System;
using NativeHandles;

namespace Occt
{
	public partial class Image_ColorBGRF : BgrfNativeHandle
	{
		public static new unsafe global::Image_ColorBGRF* To (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) {
				return null;
			}
			return (global::Image_ColorBGRF*)instancePtr.ToPointer ();
		}

		public static unsafe Image_ColorBGRF Cast (IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) {
				return null;
			}
			return new Image_ColorBGRF ((global::Image_ColorBGRF*)instance.ToPointer (), deleteOnFinalize);
		}

		public static unsafe Image_ColorBGRF Cast (IntPtr instance)
		{
			if (instance == IntPtr.Zero) {
				return null;
			}
			return new Image_ColorBGRF ((global::Image_ColorBGRF*)instance.ToPointer ());
		}

		/// <summary>
		/// Builds a second wrapper from NativeInstance, passing false as the ownership argument.
		/// </summary>
		public override unsafe object Clone ()
		{
			return new Image_ColorBGRF (NativeInstance, false);
		}
	}
}
