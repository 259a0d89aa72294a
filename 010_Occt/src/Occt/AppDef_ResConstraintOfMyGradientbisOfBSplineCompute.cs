/*
 * Turns raw IntPtr handles into AppDef_ResConstraintOfMyGradientbisOfBSplineCompute pointers or
 * wrappers. To reinterprets the address only, and each Cast overload wraps it in a new object, one
 * forwarding a deleteOnFinalize flag. Lifetime comes from NativeRefWithDelete and NativeRefBase:
 * releasing an owning wrapper destroys the native object, and Clone yields another wrapper over
 * the same address.
 */
using System;
using NativeHandles;

namespace Occt
{
    public partial class AppDef_ResConstraintOfMyGradientbisOfBSplineCompute : NativeRefWithDelete
    {
        /// <summary>Convert <see cref="IntPtr"/> to a native <c>AppDef_ResConstraintOfMyGradientbisOfBSplineCompute</c> pointer.</summary>
        public unsafe static global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* To(IntPtr instancePtr)
        {
            // Zero maps to null, not a pointer to address zero.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute*)instancePtr.ToPointer();
        }
        /// <summary>Convert <see cref="IntPtr"/> to <see cref="AppDef_ResConstraintOfMyGradientbisOfBSplineCompute"/>.</summary>
        public unsafe static AppDef_ResConstraintOfMyGradientbisOfBSplineCompute Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero handle returns null instead of a wrapper, so the result needs a null check.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // Each call makes a new managed object. Two results over one address compare equal
            // through NativeRefBase.Equals, which compares pointers.
            return new AppDef_ResConstraintOfMyGradientbisOfBSplineCompute((global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>Convert <see cref="IntPtr"/> to <see cref="AppDef_ResConstraintOfMyGradientbisOfBSplineCompute"/>.</summary>
        public unsafe static AppDef_ResConstraintOfMyGradientbisOfBSplineCompute Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AppDef_ResConstraintOfMyGradientbisOfBSplineCompute((global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute*)instance.ToPointer());
        }
        /// <summary>
        /// 克隆。这个方法在cs中没有意义，因为AppDef_ResConstraintOfMyGradientbisOfBSplineCompute是非托管的类。
        /// </summary>
        public unsafe override object Clone()
        {
            // The result points at the same native object, built without owning it.
            return new AppDef_ResConstraintOfMyGradientbisOfBSplineCompute(NativeInstance, false);
        }
    }
}
