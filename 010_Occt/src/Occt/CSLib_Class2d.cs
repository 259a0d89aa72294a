/*
 * Managed face of the native CSLib_Class2d. It gets pointer storage, ownership and release from
 * NativeOwnedObject2d, and adds pointer conversion, two Cast factories and a Clone that shares the
 * native object without owning it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security;

namespace Occt
{
    public partial class CSLib_Class2d : NativeHandles.NativeOwnedObject2d
    {
        #region 静态方法
        /// <summary>
        /// 转换。
        /// </summary>
        public unsafe static global::CSLib_Class2d* To(System.IntPtr instancePtr)
        {
            // Zero maps to null; other addresses are reinterpreted unchanged.
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::CSLib_Class2d*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// 转换。
        /// </summary>
        public unsafe static CSLib_Class2d Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero gives null instead of a wrapper around nothing. Otherwise the caller
            // chooses whether the new wrapper frees the native object.
            return (instance == System.IntPtr.Zero) ? (CSLib_Class2d)null : new CSLib_Class2d((global::CSLib_Class2d*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 转换。
        /// </summary>
        public unsafe static CSLib_Class2d Cast(System.IntPtr instance)
        {
            // Relies on the one-argument constructor for ownership, so the result owns the object
            // only if that constructor makes it so.
            return (instance == System.IntPtr.Zero) ? (CSLib_Class2d)null : new CSLib_Class2d((global::CSLib_Class2d*)instance.ToPointer());
        }

        #endregion


        #region IClonable接口方法

        /// <summary>
        /// 生成当前实例的拷贝。
        /// </summary>
        public override unsafe object Clone()
        {
            // The copy points at the same native object but does not own it.
            return new CSLib_Class2d(NativeInstance, false);
        }

        #endregion
    }
}
