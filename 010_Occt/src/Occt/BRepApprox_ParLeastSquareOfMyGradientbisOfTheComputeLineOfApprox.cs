using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
    /// <summary>
    /// Declaration of the Class _PrimitiveName_ of BRepApprox
    /// </summary>
    public partial class BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox : NativeHandles.ApproxGradientbisLeastSquareHandle
    {
        #region static
		/// <summary>
		/// 将IntPtr强制转换成本地C++指针,用于C++/CLI中, <font color="#FF0000">如果是.NET调用端,请不要使用</font>
		/// </summary>
		/// <param name="instancePtr"></param>
		/// <returns></returns>
        public unsafe static global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* To(IntPtr instancePtr)
        {
            // A zero pointer becomes null. Other values are cast to the least-squares native type
            // without a check.
            if(instancePtr == IntPtr.Zero) return null;
            return (global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox*)instancePtr.ToPointer();
        }

		/// <summary>
        /// Converts IntPtr to BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox object
        /// </summary>
        /// <param name="instance">Pointer to native class</param>
        /// <param name="deleteOnFinalize">If this is true, The native instance will be deleted when this object gets destructed.</param>
        /// <returns>BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox object</returns>
        public unsafe static new BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Gives null for IntPtr.Zero. deleteOnFinalize is stored as the ownership flag that
            // ReleaseNative checks.
            return (instance == IntPtr.Zero) ? null : new BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox((global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox*)instance.ToPointer(), deleteOnFinalize);
        }

		/// <summary>
        /// Converts IntPtr to BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox object. The Native instance will NOT be deleted with GC
        /// </summary>
        /// <param name="instance">Pointer to native class</param>
        /// <returns>BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox object</returns>
        public unsafe static new BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox Cast(IntPtr instance)
        {
            // Passes false, so the ownership flag stays off. A zero pointer
            // still returns null.
            return (instance == IntPtr.Zero) ? null : new BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox((global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox*)instance.ToPointer(), false);
        }
		#endregion

		#region 构造函数
		
		/// <summary>
        /// Declaration of the Clone method
        /// </summary>
        /// <returns></returns>
        public override unsafe object Clone()
        {
            // The clone shares this wrapper's native address, so the two compare equal and hash
            // alike.
            return new BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox(NativeInstance, false);
        }
		#endregion
    }
}
