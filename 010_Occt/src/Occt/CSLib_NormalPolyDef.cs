/*
 * Managed face of the native CSLib_NormalPolyDef, built on math_FunctionWithDerivative. It adds
 * pointer conversion, two Cast factories and a Clone that wraps the same native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security;

namespace Occt
{
    public partial class CSLib_NormalPolyDef : math_FunctionWithDerivative
    {
        #region 静态方法
        /// <summary>
        /// 转换。
        /// </summary>
        public unsafe static global::CSLib_NormalPolyDef* To(System.IntPtr instancePtr)
        {
            // Zero maps to null; other addresses are reinterpreted unchanged.
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::CSLib_NormalPolyDef*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// 转换。
        /// </summary>
        public unsafe static CSLib_NormalPolyDef Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle yields null; otherwise the flag decides whether the new wrapper frees
            // the native object.
            return (instance == System.IntPtr.Zero) ? (CSLib_NormalPolyDef)null : new CSLib_NormalPolyDef((global::CSLib_NormalPolyDef*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 转换。
        /// </summary>
        public unsafe static CSLib_NormalPolyDef Cast(System.IntPtr instance)
        {
            // Ownership is left to the one-argument constructor.
            return (instance == System.IntPtr.Zero) ? (CSLib_NormalPolyDef)null : new CSLib_NormalPolyDef((global::CSLib_NormalPolyDef*)instance.ToPointer());
        }

        #endregion


        #region IClonable接口方法

        /// <summary>
        /// 生成当前实例的拷贝。
        /// </summary>
        public override unsafe object Clone()
        {
            // Passes false in the slot Cast fills with deleteOnFinalize, so the copy points at the
            // same native object and the original remains the one expected to free it.
            return new CSLib_NormalPolyDef(NativeInstance, false);
        }

        #endregion
    }
}
