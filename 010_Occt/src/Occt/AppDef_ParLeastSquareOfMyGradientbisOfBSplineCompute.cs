using System;
using NativeHandles;

namespace Occt
{
    public partial class AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute : NativeLeastSquare
    {
        /// <summary>Convert <see cref="IntPtr"/> to a native <c>AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute</c> pointer.</summary>
        public unsafe static global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute* To(IntPtr instancePtr)
        {
            // A zero handle maps to a null native pointer, so callers can test the result against
            // null instead of IntPtr.Zero.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute*)instancePtr.ToPointer();
        }
        /// <summary>Convert <see cref="IntPtr"/> to <see cref="AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute"/>.</summary>
        public unsafe static AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero handle yields no wrapper at all, not a wrapper whose IsDisposed is already
            // true.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // deleteOnFinalize chooses whether this wrapper frees the native object when it is
            // disposed; pass false for memory owned elsewhere.
            return new AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute((global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>Convert <see cref="IntPtr"/> to <see cref="AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute"/>.</summary>
        public unsafe static AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // This overload leaves ownership to the single-argument base constructor, which sets
            // DeleteOnFinalize to true, so the wrapper frees the object.
            return new AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute((global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute*)instance.ToPointer());
        }
        /// <summary>
        /// 克隆。这个方法在cs中没有意义，因为AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute是非托管的类。
        /// </summary>
        public unsafe override object Clone()
        {
            // The new wrapper points at the same native object, not a copy but does not own it.
            return new AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute(NativeInstance, false);
        }
    }
}
