/*
 * Converts between IntPtr values and native Bisector_Bisec pointers and wraps them as managed
 * objects. Freeing the native object is inherited from BisectorNativeDeleter.
 */
using NativeHandles;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;

	public unsafe partial class Bisector_Bisec : BisectorNativeDeleter
	{
		public static global::Bisector_Bisec* To (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}


			return (global::Bisector_Bisec*)instancePtr.ToPointer ();
		}

		/// <summary>
		/// A zero pointer gives null rather than an empty wrapper. deleteOnFinalize is handed to
		/// the constructor together with the pointer to set ownership.
		/// </summary>
		public static Bisector_Bisec Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Bisector_Bisec ((global::Bisector_Bisec*) instance.ToPointer (), deleteOnFinalize);
		}

		/// <summary>
		/// The same null rule applies; ownership is left to the single-argument constructor.
		/// </summary>
		public static Bisector_Bisec Cast (IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new Bisector_Bisec ((global::Bisector_Bisec*) instance.ToPointer ());
		}

		public override object Clone ()
		{
			// The clone wraps the same native object but does not own it.
			return new Bisector_Bisec (NativeInstance, false);
		}
	}
}
