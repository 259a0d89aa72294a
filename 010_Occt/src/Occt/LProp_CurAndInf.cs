/*
 * Exposes the native LProp_CurAndInf through CurAndInfDisposingBase, whose DeleteInstance releases
 * an owned object with bccq. This part adds typed pointer conversion, wrapper creation from an
 * address, and a clone that shares the native object without owning it.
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
    /// OCCT二维LProp_CurAndInf类
    /// </summary>
    public unsafe partial class LProp_CurAndInf : NativeHandles.CurAndInfDisposingBase
    {
        #region 静态函数
        /// <summary>
        /// 类型转换
        /// </summary>
        public static new global::LProp_CurAndInf* To(IntPtr instancePtr)
        {
            // Hides the base's static To; a zero address gives null.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::LProp_CurAndInf*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new LProp_CurAndInf Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Null for zero, so callers must check; otherwise the flag is passed on to the new
            // wrapper.
            return instance == IntPtr.Zero ? null : new LProp_CurAndInf((global::LProp_CurAndInf*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new LProp_CurAndInf Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new LProp_CurAndInf((global::LProp_CurAndInf*)instance.ToPointer());
        }
        #endregion

        #region 函数
        /// <summary>
        /// 克隆
        /// </summary>
        public override Object Clone()
        {
            // With deletion off, disposing the clone leaves the original's object intact.
            return new LProp_CurAndInf(NativeInstance, false);
        }
        #endregion
    }
}
