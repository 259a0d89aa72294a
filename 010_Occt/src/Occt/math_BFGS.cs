/*
 * Converts between raw addresses and the managed BFGS wrapper, derived from BfgsBase. To gives a
 * typed pointer and Cast a new wrapper; IntPtr.Zero maps to null in both.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public unsafe partial class math_BFGS: BfgsBase
    {
        public static unsafe global::math_BFGS* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::math_BFGS*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A new wrapper is created per call with deleteOnFinalize forwarded; a zero address
        /// returns null instead of a wrapper.
        /// </summary>
        public static unsafe math_BFGS Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new math_BFGS((global::math_BFGS*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Ownership is left to the one-argument constructor.
        /// </summary>
        public static unsafe math_BFGS Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new math_BFGS((global::math_BFGS*)instance.ToPointer());
        }

        /// <summary>
        /// The copy shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new math_BFGS(NativeInstance, false);
        }
    }
}
