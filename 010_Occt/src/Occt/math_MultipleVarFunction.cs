/*
 * Converts between raw addresses and the managed wrapper for a native multi-variable function,
 * derived from NativeVarFunctionBase. To yields a typed pointer and Cast a new wrapper, with
 * IntPtr.Zero giving null.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public unsafe partial class math_MultipleVarFunction: NativeHandles.NativeVarFunctionBase
    {
        public static unsafe global::math_MultipleVarFunction* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::math_MultipleVarFunction*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Each call builds a separate wrapper and passes deleteOnFinalize through; zero yields
        /// null.
        /// </summary>
        public static unsafe math_MultipleVarFunction Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new math_MultipleVarFunction((global::math_MultipleVarFunction*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Leaves ownership to the one-argument constructor.
        /// </summary>
        public static unsafe math_MultipleVarFunction Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new math_MultipleVarFunction((global::math_MultipleVarFunction*)instance.ToPointer());
        }
    }
}
