/*
 * Turns raw IntPtr handles into AppDef_ResConstraintOfMyGradientOfCompute pointers or wrappers. To
 * only reinterprets the address; each Cast overload wraps it in a new object, one forwarding a
 * deleteOnFinalize flag. Through NativeWrapperWithDelete and NativeWrapperBase, releasing an
 * owning wrapper destroys the native object.
 */
using System;
using NativeHandles;

namespace Occt
{
    public unsafe partial class AppDef_ResConstraintOfMyGradientOfCompute : NativeWrapperWithDelete
    {
        /// <summary>Convert <see cref="IntPtr"/> to a native <c>AppDef_ResConstraintOfMyGradientOfCompute</c> pointer.</summary>
        public unsafe static global::AppDef_ResConstraintOfMyGradientOfCompute* To(IntPtr instancePtr)
        {
            // Zero maps to null instead of a pointer to address zero.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_ResConstraintOfMyGradientOfCompute*)instancePtr.ToPointer();
        }
        /// <summary>Convert <see cref="IntPtr"/> to <see cref="AppDef_ResConstraintOfMyGradientOfCompute"/>.</summary>
        public unsafe static AppDef_ResConstraintOfMyGradientOfCompute Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero handle gives null, not a wrapper, so callers must check.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // Every call creates a separate wrapper for the same address; Equals still treats them
            // as equal because it compares pointers.
            return new AppDef_ResConstraintOfMyGradientOfCompute((global::AppDef_ResConstraintOfMyGradientOfCompute*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>Convert <see cref="IntPtr"/> to <see cref="AppDef_ResConstraintOfMyGradientOfCompute"/>.</summary>
        public unsafe static AppDef_ResConstraintOfMyGradientOfCompute Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AppDef_ResConstraintOfMyGradientOfCompute((global::AppDef_ResConstraintOfMyGradientOfCompute*)instance.ToPointer());
        }
        /// <summary>
        /// 克隆。这个方法在cs中没有意义，因为AppDef_ResConstraintOfMyGradientOfCompute是非托管的类。
        /// </summary>
        public unsafe override object Clone()
        {
            // The result wraps the same native pointer without owning it.
            return new AppDef_ResConstraintOfMyGradientOfCompute(NativeInstance, false);
        }
    }
}
