/*
 * Maps native Blend_Function addresses to managed wrappers derived from Blend_AppFunction.
 * ToNative reinterprets an IntPtr as a typed pointer, and the Cast overloads build a wrapper
 * around it. IntPtr.Zero becomes null rather than an empty wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// 类 Blend_Function 的封装类
    /// </summary>
    public partial class Blend_Function : Blend_AppFunction
    {
        #region 类型转换
        /// <summary>
        /// 将IntPtr指针转换为Blend_Function对象指针。
        /// <para>如果指针为空则返回空指针。</para>
        /// </summary>
        public static unsafe new global::Blend_Function *ToNative(global::System.IntPtr instancePtr)
        {
            // This hides Blend_AppFunction.ToNative, so the pointer type follows the class named
            // at the call.
            if (instancePtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return (global::Blend_Function*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe Blend_Function Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The address is taken as given with no type check. deleteOnFinalize tells the
            // constructor whether this wrapper may delete the object.
            return (instance == global::System.IntPtr.Zero) ? null : new Blend_Function((global::Blend_Function*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe new Blend_Function Cast(global::System.IntPtr instance)
        {
            // Ownership is set by the one-pointer constructor.
            return (instance == global::System.IntPtr.Zero) ? null : new Blend_Function((global::Blend_Function*)instance.ToPointer());
        }
        #endregion
    }
}
