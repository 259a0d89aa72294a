/*
 * Helpers for the Extrema_PCFOfEPCOfExtPC2d wrapper. They cast an IntPtr to its typed pointer or
 * wrap it, return null for zero, and let Clone reuse the current native pointer.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class Extrema_PCFOfEPCOfExtPC2d : math_FunctionWithDerivative
    {
        public new static global::Extrema_PCFOfEPCOfExtPC2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_PCFOfEPCOfExtPC2d*) instancePtr;
        }

        /// <summary>
        /// Yields null instead of a wrapper for IntPtr.Zero, and otherwise uses the caller's
        /// ownership flag.
        /// </summary>
        public static Extrema_PCFOfEPCOfExtPC2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCFOfEPCOfExtPC2d((global::Extrema_PCFOfEPCOfExtPC2d*) instance, deleteOnFinalize);
        }

        public static Extrema_PCFOfEPCOfExtPC2d Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCFOfEPCOfExtPC2d((global::Extrema_PCFOfEPCOfExtPC2d*) instance);
        }

        public override object Clone()
        {
            // Shares the native pointer and passes false where Cast passes deleteOnFinalize.
            return new Extrema_PCFOfEPCOfExtPC2d(NativeInstance, false);
        }

    }
}
