/*
 * Managed GccEnt_BadQualifier deriving from BadQualifierWrapper. It offers raw pointer conversions
 * and a Clone that does not take ownership.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public unsafe partial class GccEnt_BadQualifier : BadQualifierWrapper
    {


        #region 类型转换
        /// <summary>
        /// Zero becomes null, and any other value is cast to the native type.
        /// </summary>
        public static global::GccEnt_BadQualifier* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GccEnt_BadQualifier*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null when the handle is zero. Otherwise it wraps the handle with the requested
        /// ownership.
        /// </summary>
        public static GccEnt_BadQualifier Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new global::Occt.GccEnt_BadQualifier((global::GccEnt_BadQualifier*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Leaves ownership to the one-argument constructor.
        /// </summary>
        public static GccEnt_BadQualifier Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new global::Occt.GccEnt_BadQualifier((global::GccEnt_BadQualifier*)instance.ToPointer());
        }
        #endregion






        #region 函数
        #region Clone
        /// <summary>
        /// Makes a new wrapper over NativeInstance with ownership off, so only the original is
        /// expected to release it.
        /// </summary>
        public override object Clone()
        {
            return new GccEnt_BadQualifier(this.NativeInstance, false);
        }
        #endregion
        #endregion
    }
}
