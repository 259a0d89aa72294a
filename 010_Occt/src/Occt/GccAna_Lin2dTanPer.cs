/*
 * Managed GccAna_Lin2dTanPer built on Lin2dTanPerWrapper. It adds conversions from a raw IntPtr to
 * a typed pointer or a wrapper, and a Clone that wraps the same native object.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using NativeHandles;

    ///<summary>本类定义了二维空间内直线的计算。 直线始终与一个限制条件和一个运算规则相切。 同时还可计算出直线与另一元素之间的数学关系（平行，垂直）。 例如： 直线通过一个已知点并平行于另一条直线。在这一部分中，必须理解： •完成元素的配置 •选择合适的构建算法 有两种方法： •用来自几何计算包中的元素配置规划直线 例如：圆是几何计算包的支持。 与系统中的知识库（如系统库）不同，用GccAna直线或圆构建算法工具包中计算出的直线是一个“临时”对象。它只存在于构建该直线的上下文中。 </summary>
    public unsafe partial class GccAna_Lin2dTanPer : Lin2dTanPerWrapper
    {


        #region 类型转换
        /// <summary>
        /// Hides the base To with the same conversion: zero gives null.
        /// </summary>
        public static global::GccAna_Lin2dTanPer* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GccAna_Lin2dTanPer*)instancePtr.ToPointer();
        }
        /// <summary>
        /// For IntPtr.Zero this returns a null reference rather than an empty wrapper. Otherwise it
        /// passes deleteOnFinalize on to the new wrapper.
        /// </summary>
        public static GccAna_Lin2dTanPer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new global::Occt.GccAna_Lin2dTanPer((global::GccAna_Lin2dTanPer*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Like the overload above, but it leaves ownership to the one-argument constructor.
        /// </summary>
        public static GccAna_Lin2dTanPer Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new global::Occt.GccAna_Lin2dTanPer((global::GccAna_Lin2dTanPer*)instance.ToPointer());
        }
        #endregion






        #region 函数
        #region Clone
        /// <summary>
        /// Builds a second wrapper from NativeInstance with the ownership flag set to false, so the
        /// clone is not the wrapper expected to free the object.
        /// </summary>
        public override object Clone()
        {
            return new GccAna_Lin2dTanPer(this.NativeInstance, false);
        }
        #endregion
        #endregion
    }
}
