/*
 * Turns raw addresses into BiTgte_Blend wrappers. To yields a typed native pointer, Cast builds a
 * managed wrapper around one, and Clone builds a second wrapper over the same native object. A
 * zero address maps to null rather than to an empty wrapper, so callers test the result.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// 类 BiTgte_Blend 的封装类
    /// </summary>
    public partial class BiTgte_Blend : global::NativeHandles.BlendNativeHandle
    {
        #region 类型转换
        /// <summary>
        /// 将IntPtr指针转换为BiTgte_Blend对象指针。
        /// <para>如果指针为空则返回空指针。</para>
        /// </summary>
        public static unsafe new global::BiTgte_Blend *To(global::System.IntPtr instancePtr)
        {
            // This hides the inherited static To with the same zero check.
            if (instancePtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BiTgte_Blend*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe BiTgte_Blend Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The flag goes to the constructor; in BlendNativeHandleBase it decides whether
            // Dispose or the finalizer calls DeleteInstance.
            return (instance == global::System.IntPtr.Zero) ? null : new BiTgte_Blend((global::BiTgte_Blend*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe new BiTgte_Blend Cast(global::System.IntPtr instance)
        {
            return (instance == global::System.IntPtr.Zero) ? null : new BiTgte_Blend((global::BiTgte_Blend*)instance.ToPointer());
        }
        #endregion

        #region 实例方法
        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        public override unsafe object Clone()
        {
            // With false the clone never deletes the shared object, and because Equals compares
            // pointers, clone and original compare equal.
            return new BiTgte_Blend(NativeInstance, false);
        }
        #endregion
    }
}
