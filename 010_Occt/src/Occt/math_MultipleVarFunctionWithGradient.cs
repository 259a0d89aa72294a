/*
 * Converts between raw addresses and the managed wrapper for a native multi-variable function with
 * gradient, derived from math_MultipleVarFunction. To returns a typed pointer and Cast a new
 * wrapper; IntPtr.Zero gives null in both.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public unsafe partial class math_MultipleVarFunctionWithGradient: math_MultipleVarFunction
    {
        /// <summary>
        /// Declares its own To returning the gradient-function pointer type rather than the
        /// math_MultipleVarFunction one.
        /// </summary>
        public static unsafe global::math_MultipleVarFunctionWithGradient* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::math_MultipleVarFunctionWithGradient*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A new wrapper per call, with deleteOnFinalize forwarded; zero gives null.
        /// </summary>
        public static unsafe math_MultipleVarFunctionWithGradient Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new math_MultipleVarFunctionWithGradient((global::math_MultipleVarFunctionWithGradient*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// The ownership choice is left to the one-argument constructor.
        /// </summary>
        public static unsafe math_MultipleVarFunctionWithGradient Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new math_MultipleVarFunctionWithGradient((global::math_MultipleVarFunctionWithGradient*)instance.ToPointer());
        }
    }
}
