/*
 * Maps native math_FunctionSetWithDerivatives addresses to managed wrappers derived from
 * math_FunctionSet; Blend_AppFunction and Blend_FuncInv derive from this class. ToNative gives a
 * typed pointer, and both Cast overloads build a wrapper or return null when the address is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// 类 math_FunctionSetWithDerivatives 的封装类
    /// </summary>
    public partial class math_FunctionSetWithDerivatives : math_FunctionSet
    {
        #region 类型转换
        /// <summary>
        /// 将IntPtr指针转换为math_FunctionSetWithDerivatives对象指针。
        /// <para>如果指针为空则返回空指针。</para>
        /// </summary>
        public static unsafe new global::math_FunctionSetWithDerivatives *ToNative(global::System.IntPtr instancePtr)
        {
            // This hides math_FunctionSet.ToNative, and static binding makes the result type
            // follow the class name used at the call.
            if (instancePtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return (global::math_FunctionSetWithDerivatives*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe math_FunctionSetWithDerivatives Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The address is not checked against the native type, so the caller must pass a
            // matching object. deleteOnFinalize lets the caller decline ownership.
            return (instance == global::System.IntPtr.Zero) ? null : new math_FunctionSetWithDerivatives((global::math_FunctionSetWithDerivatives*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe new math_FunctionSetWithDerivatives Cast(global::System.IntPtr instance)
        {
            // Ownership is left to the one-pointer constructor.
            return (instance == global::System.IntPtr.Zero) ? null : new math_FunctionSetWithDerivatives((global::math_FunctionSetWithDerivatives*)instance.ToPointer());
        }
        #endregion
    }
}
