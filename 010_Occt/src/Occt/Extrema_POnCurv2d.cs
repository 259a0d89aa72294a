/*
 * Lets callers turn an IntPtr into an Extrema_POnCurv2d pointer or wrapper, with null for zero.
 * Clone makes another wrapper around the same native point.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class Extrema_POnCurv2d : NativeHandles.PointOnCurve2dHandleBase
    {
        /// <summary>
        /// Hides the base To and adds an explicit zero check that returns null.
        /// </summary>
        public new static global::Extrema_POnCurv2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_POnCurv2d*) instancePtr;
        }

        /// <summary>
        /// A zero address yields null, and the flag is passed through unchanged.
        /// </summary>
        public static Extrema_POnCurv2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_POnCurv2d((global::Extrema_POnCurv2d*) instance, deleteOnFinalize);
        }

        public static Extrema_POnCurv2d Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_POnCurv2d((global::Extrema_POnCurv2d*) instance);
        }

        public override object Clone()
        {
            // Reuses the pointer and passes false for the second argument.
            return new Extrema_POnCurv2d(NativeInstance, false);
        }

    }
}
