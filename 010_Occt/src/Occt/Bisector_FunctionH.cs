/*
 * Converts between IntPtr values and native Bisector_FunctionH pointers and wraps them as managed
 * objects under math_FunctionWithDerivative.
 */
using NativeHandles;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;

	public unsafe partial class Bisector_FunctionH : math_FunctionWithDerivative
	{
		public static global::Bisector_FunctionH* To (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}


			return (global::Bisector_FunctionH*)instancePtr.ToPointer ();
		}

		/// <summary>
		/// Returns null for a zero pointer. Otherwise deleteOnFinalize is passed with the pointer
		/// to the constructor, which decides whether this wrapper frees it.
		/// </summary>
		public static Bisector_FunctionH Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Bisector_FunctionH ((global::Bisector_FunctionH*) instance.ToPointer (), deleteOnFinalize);
		}

		/// <summary>
		/// Same zero check; ownership is left to the single-argument constructor.
		/// </summary>
		public static Bisector_FunctionH Cast (IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new Bisector_FunctionH ((global::Bisector_FunctionH*) instance.ToPointer ());
		}

		public override object Clone ()
		{
			// The clone shares the same native object. The clone does not own it.
			return new Bisector_FunctionH (NativeInstance, false);
		}
	}
}
