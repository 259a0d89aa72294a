/*
 * Converts between IntPtr values and native Bisector_FunctionInter pointers and builds managed
 * wrappers for them under math_FunctionWithDerivative.
 */
using NativeHandles;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;

	public unsafe partial class Bisector_FunctionInter : math_FunctionWithDerivative
	{
		public static global::Bisector_FunctionInter* To (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}


			return (global::Bisector_FunctionInter*)instancePtr.ToPointer ();
		}

		/// <summary>
		/// A zero IntPtr gives null instead of a wrapper. deleteOnFinalize goes to the constructor
		/// together with the pointer to set ownership.
		/// </summary>
		public static Bisector_FunctionInter Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Bisector_FunctionInter ((global::Bisector_FunctionInter*) instance.ToPointer (), deleteOnFinalize);
		}

		/// <summary>
		/// The same zero rule applies; the single-argument constructor settles ownership.
		/// </summary>
		public static Bisector_FunctionInter Cast (IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new Bisector_FunctionInter ((global::Bisector_FunctionInter*) instance.ToPointer ());
		}

		public override object Clone ()
		{
			// Shares the native object instead of copying it; the clone does not own it.
			return new Bisector_FunctionInter (NativeInstance, false);
		}
	}
}
