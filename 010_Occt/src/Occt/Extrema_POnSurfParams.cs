/*
 * Maps raw addresses to Extrema_POnSurfParams pointers and wrappers, returning null for zero.
 * Clone builds another wrapper around the same native instance.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class Extrema_POnSurfParams : NativeHandles.SurfaceParamsHandle
    {
        public new static global::Extrema_POnSurfParams* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_POnSurfParams*) instancePtr;
        }

        /// <summary>
        /// Null for IntPtr.Zero, and otherwise a wrapper that carries the caller's flag.
        /// </summary>
        public static Extrema_POnSurfParams Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_POnSurfParams((global::Extrema_POnSurfParams*) instance, deleteOnFinalize);
        }

        public static Extrema_POnSurfParams Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_POnSurfParams((global::Extrema_POnSurfParams*) instance);
        }

        public override object Clone()
        {
            // Passes the current pointer with false in the position where Cast passes
            // deleteOnFinalize.
            return new Extrema_POnSurfParams(NativeInstance, false);
        }

    }
}
