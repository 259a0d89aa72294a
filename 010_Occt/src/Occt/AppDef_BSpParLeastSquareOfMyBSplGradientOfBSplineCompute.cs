/*
 * Converts between raw addresses and the managed wrapper for the native least-square solver.
 * Deletion comes from NativeLeastSquareBase. To returns a typed pointer and Cast a new wrapper,
 * each giving null for IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public unsafe partial class AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute: NativeHandles.NativeLeastSquareBase
    {
        /// <summary>
        /// Returns this class's own native pointer type, which is the same type
        /// NativeLeastSquareHandle stores.
        /// </summary>
        public static unsafe global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Each call creates a separate wrapper and forwards deleteOnFinalize. Two owning wrappers
        /// over one address would both reach DeleteInstance when released, so at most one should
        /// own it.
        /// </summary>
        public static unsafe AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute((global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Relies on the one-argument constructor for the ownership choice; a zero address returns
        /// null.
        /// </summary>
        public static unsafe AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute((global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute*)instance.ToPointer());
        }

        /// <summary>
        /// Shares the native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute(NativeInstance, false);
        }
    }
}
