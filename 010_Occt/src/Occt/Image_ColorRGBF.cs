/*
 * Binds the managed Image_ColorRGBF to native Image_ColorRGBF pointers on top of
 * RgbfNativeHandle's ownership rules. The static To hides the inherited one with the same
 * behaviour. To and both Cast overloads return null for IntPtr.Zero; otherwise Cast wraps the
 * pointer, forwarding deleteOnFinalize when given.
 */
using System;
using NativeHandles;

namespace Occt
{
	public partial class Image_ColorRGBF : RgbfNativeHandle
	{
		public static new unsafe global::Image_ColorRGBF* To (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) {
				return null;
			}
			return (global::Image_ColorRGBF*)instancePtr.ToPointer ();
		}

		public static unsafe Image_ColorRGBF Cast (IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) {
				return null;
			}
			return new Image_ColorRGBF ((global::Image_ColorRGBF*)instance.ToPointer (), deleteOnFinalize);
		}

		public static unsafe Image_ColorRGBF Cast (IntPtr instance)
		{
			if (instance == IntPtr.Zero) {
				return null;
			}
			return new Image_ColorRGBF ((global::Image_ColorRGBF*)instance.ToPointer ());
		}

		/// <summary>
		/// Builds a second wrapper from NativeInstance, passing false as the ownership argument.
		/// </summary>
		public override unsafe object Clone ()
		{
			return new Image_ColorRGBF (NativeInstance, false);
		}
	}
}
