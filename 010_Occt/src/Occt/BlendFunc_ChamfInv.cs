/*
 * Maps native BlendFunc_ChamfInv addresses to managed wrappers built on Blend_FuncInv. ToNative
 * reinterprets an IntPtr as a typed pointer, the two Cast overloads wrap it in a new object, and
 * Clone makes another wrapper over the same pointer. Every path turns a zero address into null.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// 类 BlendFunc_ChamfInv 的封装类
    /// </summary>
    public partial class BlendFunc_ChamfInv : Blend_FuncInv
    {
        #region 类型转换
        /// <summary>
        /// 将IntPtr指针转换为BlendFunc_ChamfInv对象指针。
        /// <para>如果指针为空则返回空指针。</para>
        /// </summary>
        public static unsafe new global::BlendFunc_ChamfInv *ToNative(global::System.IntPtr instancePtr)
        {
            // The new keyword hides Blend_FuncInv.ToNative, so the result type follows the class
            // name used at the call site.
            if (instancePtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BlendFunc_ChamfInv*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe BlendFunc_ChamfInv Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Each call allocates a fresh wrapper, so two casts of one address are two managed
            // objects over one native instance. The flag tells the constructor whether this
            // wrapper may delete it.
            return (instance == global::System.IntPtr.Zero) ? null : new BlendFunc_ChamfInv((global::BlendFunc_ChamfInv*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换。
        /// </summary>
        public static unsafe new BlendFunc_ChamfInv Cast(global::System.IntPtr instance)
        {
            // The one-pointer constructor decides ownership for this overload.
            return (instance == global::System.IntPtr.Zero) ? null : new BlendFunc_ChamfInv((global::BlendFunc_ChamfInv*)instance.ToPointer());
        }
        #endregion

        #region 实例方法
        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        public override unsafe object Clone()
        {
            // The copy is built without owning it.
            return new BlendFunc_ChamfInv(NativeInstance, false);
        }
        #endregion
    }
}
