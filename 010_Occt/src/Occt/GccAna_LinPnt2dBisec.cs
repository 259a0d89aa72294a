/*
 * Managed GccAna_LinPnt2dBisec on top of LinPnt2dBisecWrapper. It turns raw IntPtr values into
 * typed pointers or wrappers, and clones by wrapping the same native object without ownership.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using NativeHandles;

    ///<summary>这个包定义在两个元素之间求直线的二维计算。这两个元素是来自几何计算包的点和直线。 直线: - 将用一条或两条边界来计算。它可与直线的垂线重合。 第一次计算结果总是解析结果。 计算所有结果。</summary>
    public unsafe partial class GccAna_LinPnt2dBisec : LinPnt2dBisecWrapper
    {


        #region 类型转换
        /// <summary>
        /// Zero comes back as null. Any other value is cast directly.
        /// </summary>
        public static global::GccAna_LinPnt2dBisec* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GccAna_LinPnt2dBisec*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero handle yields no wrapper at all. Any other handle is wrapped with the ownership
        /// the caller passes.
        /// </summary>
        public static GccAna_LinPnt2dBisec Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new global::Occt.GccAna_LinPnt2dBisec((global::GccAna_LinPnt2dBisec*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Relies on the single-argument constructor for ownership.
        /// </summary>
        public static GccAna_LinPnt2dBisec Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new global::Occt.GccAna_LinPnt2dBisec((global::GccAna_LinPnt2dBisec*)instance.ToPointer());
        }
        #endregion






        #region 函数
        #region Clone
        /// <summary>
        /// The clone is created from NativeInstance with deleteOnFinalize set to false, so
        /// disposing the clone is not meant to free the object.
        /// </summary>
        public override object Clone()
        {
            return new GccAna_LinPnt2dBisec(this.NativeInstance, false);
        }
        #endregion
        #endregion
    }
}
