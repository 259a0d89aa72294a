/*
 * Adds address helpers to the Extrema_PCLocFOfLocEPCOfLocateExtPC wrapper. To turns a non-zero
 * IntPtr into a typed pointer, Cast wraps it or returns null, and Clone wraps the same native
 * object once more.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class Extrema_PCLocFOfLocEPCOfLocateExtPC : math_FunctionWithDerivative
    {
        public new static global::Extrema_PCLocFOfLocEPCOfLocateExtPC* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_PCLocFOfLocEPCOfLocateExtPC*) instancePtr;
        }

        /// <summary>
        /// Null comes back for a zero address, so a caller must check before using the result.
        /// </summary>
        public static Extrema_PCLocFOfLocEPCOfLocateExtPC Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCLocFOfLocEPCOfLocateExtPC((global::Extrema_PCLocFOfLocEPCOfLocateExtPC*) instance, deleteOnFinalize);
        }

        public static Extrema_PCLocFOfLocEPCOfLocateExtPC Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCLocFOfLocEPCOfLocateExtPC((global::Extrema_PCLocFOfLocEPCOfLocateExtPC*) instance);
        }

        public override object Clone()
        {
            // The copy reuses NativeInstance and receives false in the deleteOnFinalize position.
            return new Extrema_PCLocFOfLocEPCOfLocateExtPC(NativeInstance, false);
        }

    }
}
