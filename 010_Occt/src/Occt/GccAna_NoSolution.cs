/*
 * Managed GccAna_NoSolution over NoSolutionWrapper. It converts raw IntPtr values to typed
 * pointers or wrappers and provides a non-owning Clone.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using NativeHandles;

    ///<summary>此异常类型通过完美命中机制叠加产生的问题实例进行实例化。 例如： llissol::Perform和mccissol::Perform Methods异常NoSolution</summary>
    public unsafe partial class GccAna_NoSolution : NoSolutionWrapper
    {


        #region 类型转换
        /// <summary>
        /// Maps zero to a null pointer. Any other value is reinterpreted as the native type.
        /// </summary>
        public static global::GccAna_NoSolution* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GccAna_NoSolution*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Gives null for a zero handle instead of an empty wrapper. Otherwise ownership follows
        /// deleteOnFinalize.
        /// </summary>
        public static GccAna_NoSolution Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new global::Occt.GccAna_NoSolution((global::GccAna_NoSolution*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Single-argument variant. The constructor decides ownership.
        /// </summary>
        public static GccAna_NoSolution Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new global::Occt.GccAna_NoSolution((global::GccAna_NoSolution*)instance.ToPointer());
        }
        #endregion






        #region 函数
        #region Clone
        /// <summary>
        /// Wraps NativeInstance again with the ownership flag false, leaving release to the
        /// original wrapper.
        /// </summary>
        public override object Clone()
        {
            return new GccAna_NoSolution(this.NativeInstance, false);
        }
        #endregion
        #endregion
    }
}
