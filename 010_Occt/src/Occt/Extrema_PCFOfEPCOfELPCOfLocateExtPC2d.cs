/*
 * Supplies IntPtr conversion helpers for the Extrema_PCFOfEPCOfELPCOfLocateExtPC2d wrapper. To
 * casts non-zero addresses, Cast wraps them and returns null for zero, and Clone produces another
 * wrapper that shares the native pointer.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class Extrema_PCFOfEPCOfELPCOfLocateExtPC2d : math_FunctionWithDerivative
    {
        public new static global::Extrema_PCFOfEPCOfELPCOfLocateExtPC2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_PCFOfEPCOfELPCOfLocateExtPC2d*) instancePtr;
        }

        public static Extrema_PCFOfEPCOfELPCOfLocateExtPC2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCFOfEPCOfELPCOfLocateExtPC2d((global::Extrema_PCFOfEPCOfELPCOfLocateExtPC2d*) instance, deleteOnFinalize);
        }

        /// <summary>
        /// The one-argument overload leaves ownership to the matching constructor.
        /// </summary>
        public static Extrema_PCFOfEPCOfELPCOfLocateExtPC2d Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCFOfEPCOfELPCOfLocateExtPC2d((global::Extrema_PCFOfEPCOfELPCOfLocateExtPC2d*) instance);
        }

        public override object Clone()
        {
            // Passes false as the second argument, as Cast does for deleteOnFinalize, so the copy
            // reuses the pointer.
            return new Extrema_PCFOfEPCOfELPCOfLocateExtPC2d(NativeInstance, false);
        }

    }
}
