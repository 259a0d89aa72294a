/*
 * Provides To, Cast and Clone for the Extrema_PCFOfEPCOfExtPC wrapper. They turn a raw address
 * into a typed pointer or a wrapper, and yield null when the address is zero.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class Extrema_PCFOfEPCOfExtPC : math_FunctionWithDerivative
    {
        public new static global::Extrema_PCFOfEPCOfExtPC* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_PCFOfEPCOfExtPC*) instancePtr;
        }

        /// <summary>
        /// A zero address gives null, and any other address gets a new wrapper with the given flag.
        /// </summary>
        public static Extrema_PCFOfEPCOfExtPC Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCFOfEPCOfExtPC((global::Extrema_PCFOfEPCOfExtPC*) instance, deleteOnFinalize);
        }

        public static Extrema_PCFOfEPCOfExtPC Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCFOfEPCOfExtPC((global::Extrema_PCFOfEPCOfExtPC*) instance);
        }

        public override object Clone()
        {
            // Wraps the same native pointer again and passes false for the second argument.
            return new Extrema_PCFOfEPCOfExtPC(NativeInstance, false);
        }

    }
}
