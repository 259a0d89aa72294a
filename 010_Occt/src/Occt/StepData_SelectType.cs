/*
 * Converts an IntPtr into either a typed native StepData_SelectType pointer or a new managed
 * StepData_SelectType wrapper, and every method maps IntPtr.Zero to null.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    // Class StepData_SelectType;
    public partial class StepData_SelectType : NativeSelectBase
    {
        public static unsafe global::StepData_SelectType* To(IntPtr instancePtr)
        {
            if (instancePtr == null || instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::StepData_SelectType*)instancePtr.ToPointer();
        }
        //! 将指针转换成类
        public static unsafe StepData_SelectType Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // deleteOnFinalize reaches the two-argument constructor unchanged; MarshalAs U1
            // marshals it as a one-byte value in native calls.
            return instance == null || instance == IntPtr.Zero ? 
                null : 
                new StepData_SelectType((global::StepData_SelectType*)instance.ToPointer(), deleteOnFinalize);
        }

        //! 将指针转换成类
        public static unsafe StepData_SelectType Cast(IntPtr instance)
        {
            // No ownership flag is passed, so the one-argument constructor's default applies.
            return instance == null || instance == IntPtr.Zero ? 
                null : 
                new StepData_SelectType((global::StepData_SelectType*)instance.ToPointer());
        }
    }
}
