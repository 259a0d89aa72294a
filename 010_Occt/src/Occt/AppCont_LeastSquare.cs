/*
 * Converts raw native AppCont_LeastSquare addresses into typed pointers or managed wrappers, with
 * IntPtr.Zero giving null, and clones a wrapper without copying the native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Computation of ChebyshevSeries approximation.
	/// </summary>
	public partial class AppCont_LeastSquare : LeastSquareHandle
	{
		public static unsafe global::AppCont_LeastSquare* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::AppCont_LeastSquare*)instancePtr.ToPointer();
		}

		/// <summary>
		/// A zero address returns null before any wrapper exists, so callers must check the result.
		/// </summary>
		public static unsafe AppCont_LeastSquare Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new AppCont_LeastSquare((global::AppCont_LeastSquare*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe AppCont_LeastSquare Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new AppCont_LeastSquare((global::AppCont_LeastSquare*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the native pointer. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			// Both wrappers hold one pointer, so whatever the original does to the native object,
			// the clone sees too.
			return new AppCont_LeastSquare(NativeInstance, false);
		}
	}
}
