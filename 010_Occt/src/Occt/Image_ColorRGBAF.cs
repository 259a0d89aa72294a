/*
 * Binds the managed Image_ColorRGBAF to native Image_ColorRGBAF pointers on top of
 * RgbafNativeHandle's ownership rules. The static To hides the inherited one with the same
 * behaviour. To and both Cast overloads return null for IntPtr.Zero; otherwise Cast wraps the
 * pointer, forwarding deleteOnFinalize when given.
 */
using System;
using NativeHandles;

namespace Occt
{
	public partial class Image_ColorRGBAF : RgbafNativeHandle
	{
		public static new unsafe global::Image_ColorRGBAF* To (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) {
				return null;
			}
			return (global::Image_ColorRGBAF*)instancePtr.ToPointer ();
		}

		public static unsafe Image_ColorRGBAF Cast (IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) {
				return null;
			}
			return new Image_ColorRGBAF ((global::Image_ColorRGBAF*)instance.ToPointer (), deleteOnFinalize);
		}

		public static unsafe Image_ColorRGBAF Cast (IntPtr instance)
		{
			if (instance == IntPtr.Zero) {
				return null;
			}
			return new Image_ColorRGBAF ((global::Image_ColorRGBAF*)instance.ToPointer ());
		}

		/// <summary>
		/// Builds a second wrapper from NativeInstance, passing false as the ownership argument.
		/// </summary>
		public override unsafe object Clone ()
		{
			return new Image_ColorRGBAF (NativeInstance, false);
		}
	}
}
