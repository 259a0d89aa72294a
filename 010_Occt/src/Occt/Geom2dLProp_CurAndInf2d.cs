/*
 * Adds typed pointer conversion, wrapper creation and cloning for Geom2dLProp_CurAndInf2d, which
 * derives from LProp_CurAndInf. Each conversion maps a zero address to null, and Clone returns a
 * non-owning wrapper over the same native object.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using System.Security;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using FieldOffsetAttribute = System.Runtime.InteropServices.FieldOffsetAttribute;

    /// <summary>
    /// OCCT二维Geom2dLProp_CurAndInf2d类
    /// </summary>
    public unsafe partial class Geom2dLProp_CurAndInf2d : LProp_CurAndInf
    {
        #region 静态函数
        /// <summary>
        /// 类型转换
        /// </summary>
        public static new global::Geom2dLProp_CurAndInf2d* To(IntPtr instancePtr)
        {
            // The new modifier hides LProp_CurAndInf.To, so the result keeps the
            // Geom2dLProp_CurAndInf2d pointer type.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::Geom2dLProp_CurAndInf2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Geom2dLProp_CurAndInf2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Through the flag the caller decides whether disposing this wrapper deletes the
            // native object.
            return instance == IntPtr.Zero ? null : new Geom2dLProp_CurAndInf2d((global::Geom2dLProp_CurAndInf2d*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Geom2dLProp_CurAndInf2d Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Geom2dLProp_CurAndInf2d((global::Geom2dLProp_CurAndInf2d*)instance.ToPointer());
        }
        #endregion

        public override unsafe object Clone()
        {
            // With deletion off, the clone can be disposed without affecting the original.
            return new Geom2dLProp_CurAndInf2d(NativeInstance, false);
        }
    }
}
