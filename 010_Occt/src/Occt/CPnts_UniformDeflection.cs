/*
 * Managed face of the native CPnts_UniformDeflection. It inherits pointer storage, ownership and
 * release from CPntsUniformDeflectionOwningHandle, and adds pointer conversion, factory casts and
 * a non-owning Clone.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security;

namespace Occt
{
    public partial class CPnts_UniformDeflection : NativeHandles.CPntsUniformDeflectionOwningHandle
    {
        #region 静态方法
        /// <summary>
        /// 转换。
        /// </summary>
        public unsafe static global::CPnts_UniformDeflection* To(System.IntPtr instancePtr)
        {
            // Zero gives null; any other address is reinterpreted as is.
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::CPnts_UniformDeflection*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// 转换。
        /// </summary>
        public unsafe static CPnts_UniformDeflection Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle yields null rather than an empty wrapper. Otherwise the caller decides
            // whether the new wrapper frees the native object when it is released.
            return (instance == System.IntPtr.Zero) ? (CPnts_UniformDeflection)null : new CPnts_UniformDeflection((global::CPnts_UniformDeflection*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 转换。
        /// </summary>
        public unsafe static CPnts_UniformDeflection Cast(System.IntPtr instance)
        {
            // Uses the one-argument constructor, so ownership is whatever that constructor sets.
            return (instance == System.IntPtr.Zero) ? (CPnts_UniformDeflection)null : new CPnts_UniformDeflection((global::CPnts_UniformDeflection*)instance.ToPointer());
        }

        #endregion


        #region IClonable接口方法

        /// <summary>
        /// 生成当前实例的拷贝。
        /// </summary>
        public override unsafe object Clone()
        {
            // The copy shares the same native pointer but does not own it.
            return new CPnts_UniformDeflection(NativeInstance, false);
        }

        #endregion
    }
}
