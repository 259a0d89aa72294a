/*
 * Converts raw addresses for the Extrema_PCLocFOfLocEPCOfLocateExtPC2d wrapper. To yields a typed
 * pointer, Cast yields a wrapper, and both yield null for zero; Clone makes a second wrapper over
 * the same native pointer.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class Extrema_PCLocFOfLocEPCOfLocateExtPC2d : math_FunctionWithDerivative
    {
        public new static global::Extrema_PCLocFOfLocEPCOfLocateExtPC2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_PCLocFOfLocEPCOfLocateExtPC2d*) instancePtr;
        }

        /// <summary>
        /// Hands the ownership flag through to the constructor, and returns null for IntPtr.Zero.
        /// </summary>
        public static Extrema_PCLocFOfLocEPCOfLocateExtPC2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCLocFOfLocEPCOfLocateExtPC2d((global::Extrema_PCLocFOfLocEPCOfLocateExtPC2d*) instance, deleteOnFinalize);
        }

        public static Extrema_PCLocFOfLocEPCOfLocateExtPC2d Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_PCLocFOfLocEPCOfLocateExtPC2d((global::Extrema_PCLocFOfLocEPCOfLocateExtPC2d*) instance);
        }

        public override object Clone()
        {
            // Passes the shared pointer with false as the second argument, the deleteOnFinalize
            // slot used by Cast.
            return new Extrema_PCLocFOfLocEPCOfLocateExtPC2d(NativeInstance, false);
        }

    }
}
