/*
 * Turns raw addresses into Bisector_PolyBis wrappers. To gives a typed native pointer, and both
 * Cast overloads build a wrapper or return null for a zero address. Clone wraps the same native
 * object again.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// 类 Bisector_PolyBis 的封装类
    /// </summary>
    public partial class Bisector_PolyBis : global::NativeHandles.BisectorPolyBisHandle
    {
        #region 类型转换
        /// <summary>
        /// 将IntPtr指针转换为Bisector_PolyBis对象指针。
        /// <para>如果指针为空则返回空指针。</para>
        /// </summary>
        public static unsafe new global::Bisector_PolyBis *To(global::System.IntPtr instancePtr)
        {
            if (instancePtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return (global::Bisector_PolyBis*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe Bisector_PolyBis Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A non-zero address is wrapped as given, with no check that it points to a
            // Bisector_PolyBis. The caller's flag says whether this wrapper may delete the object.
            return (instance == global::System.IntPtr.Zero) ? null : new Bisector_PolyBis((global::Bisector_PolyBis*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe new Bisector_PolyBis Cast(global::System.IntPtr instance)
        {
            // The single-pointer constructor chooses ownership here, so use the two-argument
            // overload when it must be explicit.
            return (instance == global::System.IntPtr.Zero) ? null : new Bisector_PolyBis((global::Bisector_PolyBis*)instance.ToPointer());
        }
        #endregion

        #region 实例方法
        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone shares the pointer and is told not to delete it, so releasing the clone
            // leaves the object with its current owner.
            return new Bisector_PolyBis(NativeInstance, false);
        }
        #endregion
    }
}
