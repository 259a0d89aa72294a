/*
 * Gives the Geom2dLProp_CLProps2d wrapper typed conversions and a clone on top of
 * CLProps2dDisposingBase, which supplies its release logic. Cast wraps a nonzero address and
 * returns null for zero. Clone shares the native object without taking ownership.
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
    /// Geom2dLProp_CLProps2d
    /// 在二维几何中局部属性
    /// </summary>
    public unsafe partial class Geom2dLProp_CLProps2d : NativeHandles.CLProps2dDisposingBase
    {
        #region 静态函数
        /// <summary>
        /// 类型转换
        /// </summary>
        public static new global::Geom2dLProp_CLProps2d* To(IntPtr instancePtr)
        {
            // Hides the base's static To and returns the same pointer under this class's name.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::Geom2dLProp_CLProps2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Geom2dLProp_CLProps2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Example: Cast(IntPtr.Zero, true) returns null, so callers must check before use.
            return instance == IntPtr.Zero ? null : new Geom2dLProp_CLProps2d((global::Geom2dLProp_CLProps2d*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Geom2dLProp_CLProps2d Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Geom2dLProp_CLProps2d((global::Geom2dLProp_CLProps2d*)instance.ToPointer());
        }
        #endregion

        #region 函数
        /// <summary>
        /// 克隆
        /// </summary>
        public override Object Clone()
        {
            // The false flag keeps the clone from deleting the object the original may own.
            return new Geom2dLProp_CLProps2d(NativeInstance, false);
        }
        #endregion
    }
}
