/*
 * Maps native Blend_AppFunction addresses to managed wrappers derived from
 * math_FunctionSetWithDerivatives. ToNative reinterprets an IntPtr as a typed pointer, and the two
 * Cast overloads build a wrapper around it. A zero address yields null on every path.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// 类 Blend_AppFunction 的封装类
    /// </summary>
    public partial class Blend_AppFunction : math_FunctionSetWithDerivatives
    {
        #region 类型转换
        /// <summary>
        /// 将IntPtr指针转换为Blend_AppFunction对象指针。
        /// <para>如果指针为空则返回空指针。</para>
        /// </summary>
        public static unsafe new global::Blend_AppFunction *ToNative(global::System.IntPtr instancePtr)
        {
            // This hides the parent's ToNative, so the returned pointer type depends on which
            // class name the caller uses.
            if (instancePtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return (global::Blend_AppFunction*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe Blend_AppFunction Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The pointer is wrapped without a type check. deleteOnFinalize is passed through so
            // the caller decides ownership.
            return (instance == global::System.IntPtr.Zero) ? null : new Blend_AppFunction((global::Blend_AppFunction*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe new Blend_AppFunction Cast(global::System.IntPtr instance)
        {
            // Ownership comes from the one-pointer constructor here.
            return (instance == global::System.IntPtr.Zero) ? null : new Blend_AppFunction((global::Blend_AppFunction*)instance.ToPointer());
        }
        #endregion
    }
}
