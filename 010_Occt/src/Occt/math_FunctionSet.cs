/*
 * Maps native math_FunctionSet addresses to managed wrappers on FunctionSetBase; the other
 * function-set and blend wrappers here derive from this class. ToNative reinterprets an IntPtr as
 * a typed pointer, and the Cast overloads wrap it in a new object or return null for a zero
 * address.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// 类 math_FunctionSet 的封装类
    /// </summary>
    public partial class math_FunctionSet : global::NativeHandles.FunctionSetBase
    {
        #region 类型转换
        /// <summary>
        /// 将IntPtr指针转换为math_FunctionSet对象指针。
        /// <para>如果指针为空则返回空指针。</para>
        /// </summary>
        public static unsafe global::math_FunctionSet *ToNative(global::System.IntPtr instancePtr)
        {
            // Unlike the derived classes, this ToNative hides nothing, so it carries no new
            // keyword.
            if (instancePtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return (global::math_FunctionSet*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe math_FunctionSet Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Example: Cast(IntPtr.Zero, false) returns null. A non-zero address yields a fresh
            // wrapper on each call, whose ownership follows the flag.
            return (instance == global::System.IntPtr.Zero) ? null : new math_FunctionSet((global::math_FunctionSet*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe new math_FunctionSet Cast(global::System.IntPtr instance)
        {
            // The one-pointer constructor chooses ownership for this overload.
            return (instance == global::System.IntPtr.Zero) ? null : new math_FunctionSet((global::math_FunctionSet*)instance.ToPointer());
        }
        #endregion
    }
}
