/*
 * Converts between raw addresses and the managed wrapper for the native BFGS optimizer built on
 * the B-spline gradient, extending what math_BFGS supplies. To yields a typed native pointer and
 * Cast yields a new managed wrapper. Both map IntPtr.Zero to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public unsafe partial class AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute: math_BFGS
    {
        /// <summary>
        /// Declares its own To, so callers get the derived native pointer type rather than the
        /// math_BFGS one.
        /// </summary>
        public static unsafe global::AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Each call builds a new wrapper, even for an address already wrapped, and passes
        /// deleteOnFinalize to the constructor. IntPtr.Zero gives null, not a wrapper around a null
        /// pointer.
        /// </summary>
        public static unsafe AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute((global::AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Passes no ownership flag, so the one-argument constructor decides ownership.
        /// </summary>
        public static unsafe AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute((global::AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute*)instance.ToPointer());
        }

        /// <summary>
        /// Builds a second wrapper over the same native instance instead of copying it natively.
        /// The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute(NativeInstance, false);
        }
    }
}
