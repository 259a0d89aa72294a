using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
    /// <summary>
    /// Declaration of the Class _PrimitiveName_ of BRepApprox
    /// </summary>
    public partial class BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox : math_MultipleVarFunctionWithGradient
    {
        #region static
		/// <summary>
		/// 将IntPtr强制转换成本地C++指针,用于C++/CLI中, <font color="#FF0000">如果是.NET调用端,请不要使用</font>
		/// </summary>
		/// <param name="instancePtr"></param>
		/// <returns></returns>
        public unsafe static global::BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox* To(IntPtr instancePtr)
        {
            // A zero IntPtr gives null. Otherwise the value is reinterpreted as the native Bezier
            // function type.
            if(instancePtr == IntPtr.Zero) return null;
            return (global::BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox*)instancePtr.ToPointer();
        }

		/// <summary>
        /// Converts IntPtr to BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox object
        /// </summary>
        /// <param name="instance">Pointer to native class</param>
        /// <param name="deleteOnFinalize">If this is true, The native instance will be deleted when this object gets destructed.</param>
        /// <returns>BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox object</returns>
        public unsafe static new BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Returns null for a zero pointer. Otherwise it wraps the pointer, and
            // deleteOnFinalize sets whether the wrapper owns it.
            return (instance == IntPtr.Zero) ? null : new BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox((global::BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox*)instance.ToPointer(), deleteOnFinalize);
        }

		/// <summary>
        /// Converts IntPtr to BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox object. The Native instance will NOT be deleted with GC
        /// </summary>
        /// <param name="instance">Pointer to native class</param>
        /// <returns>BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox object</returns>
        public unsafe static new BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox Cast(IntPtr instance)
        {
            // Passes false, so the wrapper does not own the native object. Zero still
            // gives null.
            return (instance == IntPtr.Zero) ? null : new BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox((global::BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox*)instance.ToPointer(), false);
        }
		#endregion

		#region 构造函数
		
		/// <summary>
        /// Declaration of the Clone method
        /// </summary>
        /// <returns></returns>
        public override unsafe object Clone()
        {
            // Both wrappers hold one native address after cloning, so Equals returns true between
            // them.
            return new BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox(NativeInstance, false);
        }
		#endregion
    }
}
