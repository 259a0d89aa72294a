/*
 * Conversion helpers for the Extrema_POnSurf wrapper. To and Cast map an IntPtr to a typed pointer
 * or a wrapper, and map zero to null; Clone wraps the existing pointer again.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class Extrema_POnSurf : NativeHandles.PointOnSurfaceHandle
    {
        public new static global::Extrema_POnSurf* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_POnSurf*) instancePtr;
        }

        /// <summary>
        /// Returns null for zero, and otherwise wraps the address with the given ownership flag.
        /// </summary>
        public static Extrema_POnSurf Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_POnSurf((global::Extrema_POnSurf*) instance, deleteOnFinalize);
        }

        public static Extrema_POnSurf Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_POnSurf((global::Extrema_POnSurf*) instance);
        }

        public override object Clone()
        {
            // The clone shares the native pointer and gets false as its second argument.
            return new Extrema_POnSurf(NativeInstance, false);
        }

    }
}
