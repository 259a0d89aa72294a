/*
 * Managed GccAna_Pnt2dBisec extending Pnt2dBisecWrapper. It offers IntPtr conversions and a Clone
 * that shares the native object instead of owning it.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using NativeHandles;

    ///<summary>这个包定义在两个元素之间求直线的二维计算。这两个元素是来自几何计算包的点。 直线: - 将用一条或两条边界来计算。 第一次计算结果总是解析结果。 计算所有结果。</summary>
    public unsafe partial class GccAna_Pnt2dBisec : Pnt2dBisecWrapper
    {


        #region 类型转换
        /// <summary>
        /// Returns null for zero. Otherwise it returns the address as a typed pointer.
        /// </summary>
        public static global::GccAna_Pnt2dBisec* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GccAna_Pnt2dBisec*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero handle gives a null wrapper reference. Any other handle is wrapped with the given
        /// ownership.
        /// </summary>
        public static GccAna_Pnt2dBisec Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new global::Occt.GccAna_Pnt2dBisec((global::GccAna_Pnt2dBisec*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Same as the overload above, with ownership left to the one-argument constructor.
        /// </summary>
        public static GccAna_Pnt2dBisec Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new global::Occt.GccAna_Pnt2dBisec((global::GccAna_Pnt2dBisec*)instance.ToPointer());
        }
        #endregion






        #region 函数
        #region Clone
        /// <summary>
        /// Passes NativeInstance with deleteOnFinalize set to false, so the returned wrapper is
        /// non-owning.
        /// </summary>
        public override object Clone()
        {
            return new GccAna_Pnt2dBisec(this.NativeInstance, false);
        }
        #endregion
        #endregion
    }
}
