using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
    /// <summary>
    /// Declaration of the Class _PrimitiveName_ of BRepApprox
    /// </summary>
    public partial class BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox : NativeHandles.NativeBezierLeastSquareHandle
    {
        #region static
		/// <summary>
		/// 将IntPtr强制转换成本地C++指针,用于C++/CLI中, <font color="#FF0000">如果是.NET调用端,请不要使用</font>
		/// </summary>
		/// <param name="instancePtr"></param>
		/// <returns></returns>
        public unsafe static global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* To(IntPtr instancePtr)
        {
            // IntPtr.Zero maps to null. Any other value is cast straight to the Bezier
            // least-squares native type.
            if(instancePtr == IntPtr.Zero) return null;
            return (global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox*)instancePtr.ToPointer();
        }

		/// <summary>
        /// Converts IntPtr to BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox object
        /// </summary>
        /// <param name="instance">Pointer to native class</param>
        /// <param name="deleteOnFinalize">If this is true, The native instance will be deleted when this object gets destructed.</param>
        /// <returns>BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox object</returns>
        public unsafe static new BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer returns null. deleteOnFinalize becomes the ownership flag that
            // decides whether ReleaseNative frees the object.
            return (instance == IntPtr.Zero) ? null : new BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox((global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox*)instance.ToPointer(), deleteOnFinalize);
        }

		/// <summary>
        /// Converts IntPtr to BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox object. The Native instance will NOT be deleted with GC
        /// </summary>
        /// <param name="instance">Pointer to native class</param>
        /// <returns>BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox object</returns>
        public unsafe static new BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox Cast(IntPtr instance)
        {
            // Passes false, so this wrapper does not take ownership. Zero
            // still yields null.
            return (instance == IntPtr.Zero) ? null : new BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox((global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox*)instance.ToPointer(), false);
        }
		#endregion

		#region 构造函数
		
		/// <summary>
        /// Declaration of the Clone method
        /// </summary>
        /// <returns></returns>
        public override unsafe object Clone()
        {
            // The new wrapper holds the same native address, so Equals and GetHashCode treat it as
            // identical to this one.
            return new BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox(NativeInstance, false);
        }
		#endregion
    }
}
