/*
 * Converts between raw addresses and the managed wrapper for the native B-spline compute object,
 * whose deletion comes from NativeBSplineComputeHandle. To gives a typed pointer and Cast a new
 * wrapper, each null for IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public unsafe partial class AppDef_BSplineCompute: NativeHandles.NativeBSplineComputeHandle
    {
        public static unsafe global::AppDef_BSplineCompute* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_BSplineCompute*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Builds a new wrapper on every call and forwards deleteOnFinalize; a zero address yields
        /// null rather than a wrapper.
        /// </summary>
        public static unsafe AppDef_BSplineCompute Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new AppDef_BSplineCompute((global::AppDef_BSplineCompute*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// No flag is passed, so the one-argument constructor settles ownership.
        /// </summary>
        public static unsafe AppDef_BSplineCompute Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new AppDef_BSplineCompute((global::AppDef_BSplineCompute*)instance.ToPointer());
        }

        /// <summary>
        /// Shares the native pointer rather than copying it. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new AppDef_BSplineCompute(NativeInstance, false);
        }
    }
}
