/*
 * Converts between IntPtr and the Extrema_PCFOfEPCOfELPCOfLocateExtPC wrapper. To checks for zero
 * before casting, Cast builds a wrapper or returns null, and Clone wraps the existing native
 * pointer again.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class Extrema_PCFOfEPCOfELPCOfLocateExtPC : math_FunctionWithDerivative
    {
        public new static global::Extrema_PCFOfEPCOfELPCOfLocateExtPC* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_PCFOfEPCOfELPCOfLocateExtPC*) instancePtr;
        }

        /// <summary>
        /// Returns null for a zero address, and otherwise forwards the caller's ownership flag.
        /// </summary>
        public static Extrema_PCFOfEPCOfELPCOfLocateExtPC Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCFOfEPCOfELPCOfLocateExtPC((global::Extrema_PCFOfEPCOfELPCOfLocateExtPC*) instance, deleteOnFinalize);
        }

        public static Extrema_PCFOfEPCOfELPCOfLocateExtPC Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCFOfEPCOfELPCOfLocateExtPC((global::Extrema_PCFOfEPCOfELPCOfLocateExtPC*) instance);
        }

        public override object Clone()
        {
            // The copy points at the same native object, with false in the deleteOnFinalize
            // position.
            return new Extrema_PCFOfEPCOfELPCOfLocateExtPC(NativeInstance, false);
        }

    }
}
