/*
 * Turns raw IntPtr handles into AppDef_ParLeastSquareOfMyGradientOfCompute pointers or managed
 * wrappers. To only reinterprets the address, the two Cast overloads build a new wrapper around
 * it, one with an explicit deleteOnFinalize flag, and Clone makes a second wrapper over the same
 * native object.
 */
using System;
using NativeHandles;

namespace Occt
{
    public unsafe partial class AppDef_ParLeastSquareOfMyGradientOfCompute : GradientLeastSquareNativeOwner
    {
        /// <summary>Convert <see cref="IntPtr"/> to a native <c>AppDef_ParLeastSquareOfMyGradientOfCompute</c> pointer.</summary>
        public unsafe static global::AppDef_ParLeastSquareOfMyGradientOfCompute* To(IntPtr instancePtr)
        {
            // A zero handle yields null instead of a pointer to address zero.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_ParLeastSquareOfMyGradientOfCompute*)instancePtr.ToPointer();
        }
        /// <summary>Convert <see cref="IntPtr"/> to <see cref="AppDef_ParLeastSquareOfMyGradientOfCompute"/>.</summary>
        public unsafe static AppDef_ParLeastSquareOfMyGradientOfCompute Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Zero returns null rather than a wrapper, so callers must null-check the result.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // Each call makes a distinct managed object, so two Casts of one handle are different
            // references over the same native object.
            return new AppDef_ParLeastSquareOfMyGradientOfCompute((global::AppDef_ParLeastSquareOfMyGradientOfCompute*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>Convert <see cref="IntPtr"/> to <see cref="AppDef_ParLeastSquareOfMyGradientOfCompute"/>.</summary>
        public unsafe static AppDef_ParLeastSquareOfMyGradientOfCompute Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AppDef_ParLeastSquareOfMyGradientOfCompute((global::AppDef_ParLeastSquareOfMyGradientOfCompute*)instance.ToPointer());
        }
        /// <summary>
        /// 克隆。这个方法在cs中没有意义，因为AppDef_ParLeastSquareOfMyGradientOfCompute是非托管的类。
        /// </summary>
        public unsafe override object Clone()
        {
            // The result wraps the same native pointer without owning it.
            return new AppDef_ParLeastSquareOfMyGradientOfCompute(NativeInstance, false);
        }
    }
}
