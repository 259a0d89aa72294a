/*
 * Turns raw IntPtr handles into AppDef_ParLeastSquareOfTheGradient pointers or wrappers. To only
 * reinterprets the address; each Cast overload wraps it in a new object, one passing the
 * deleteOnFinalize flag through. Clone builds a second wrapper over the same native object.
 */
using System;
using NativeHandles;

namespace Occt
{
    public unsafe partial class AppDef_ParLeastSquareOfTheGradient : NativeHandleWithDelete
    {
        /// <summary>Convert <see cref="IntPtr"/> to a native <c>AppDef_ParLeastSquareOfTheGradient</c> pointer.</summary>
        public unsafe static global::AppDef_ParLeastSquareOfTheGradient* To(IntPtr instancePtr)
        {
            // Zero maps to null, not a pointer to address zero.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_ParLeastSquareOfTheGradient*)instancePtr.ToPointer();
        }
        /// <summary>Convert <see cref="IntPtr"/> to <see cref="AppDef_ParLeastSquareOfTheGradient"/>.</summary>
        public unsafe static AppDef_ParLeastSquareOfTheGradient Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Zero gives a null wrapper, so the result needs a null check.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AppDef_ParLeastSquareOfTheGradient((global::AppDef_ParLeastSquareOfTheGradient*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>Convert <see cref="IntPtr"/> to <see cref="AppDef_ParLeastSquareOfTheGradient"/>.</summary>
        public unsafe static AppDef_ParLeastSquareOfTheGradient Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AppDef_ParLeastSquareOfTheGradient((global::AppDef_ParLeastSquareOfTheGradient*)instance.ToPointer());
        }
        /// <summary>
        /// 克隆。这个方法在cs中没有意义，因为AppDef_ParLeastSquareOfTheGradient是非托管的类。
        /// </summary>
        public unsafe override object Clone()
        {
            // Passes false in the position Cast uses for deleteOnFinalize, and reuses the pointer
            // from NativeInstance instead of making a new native object.
            return new AppDef_ParLeastSquareOfTheGradient(NativeInstance, false);
        }
    }
}
