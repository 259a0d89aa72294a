/*
 * Converts between raw addresses and the managed wrapper for the native gradient function of the
 * B-spline fit, on top of math_MultipleVarFunctionWithGradient. To returns a typed pointer and
 * Cast returns a new wrapper. Both return null for IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public unsafe partial class AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute: math_MultipleVarFunctionWithGradient
    {
        /// <summary>
        /// Declares its own To with the derived pointer type, so callers need no further cast.
        /// </summary>
        public static unsafe global::AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Makes a fresh wrapper per call and forwards deleteOnFinalize unchanged; a zero address
        /// yields null instead of an empty wrapper.
        /// </summary>
        public static unsafe AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute((global::AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// With no flag given, ownership is left to the one-argument constructor.
        /// </summary>
        public static unsafe AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;

            return new AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute((global::AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native object but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute(NativeInstance, false);
        }
    }
}
