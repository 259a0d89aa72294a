using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
    /// <summary>
    /// Declaration of the Class _PrimitiveName_ of BRepApprox
    /// </summary>
    public partial class BRepApprox_MyGradientOfTheComputeLineBezierOfApprox : NativeHandles.NativeGradientBezierHandle
    {
        #region static
		/// <summary>
		/// 将IntPtr强制转换成本地C++指针,用于C++/CLI中, <font color="#FF0000">如果是.NET调用端,请不要使用</font>
		/// </summary>
		/// <param name="instancePtr"></param>
		/// <returns></returns>
        public unsafe static global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* To(IntPtr instancePtr)
        {
            // A zero pointer maps to null instead of being cast.
            if(instancePtr == IntPtr.Zero) return null;
            return (global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox*)instancePtr.ToPointer();
        }

		/// <summary>
        /// Converts IntPtr to BRepApprox_MyGradientOfTheComputeLineBezierOfApprox object
        /// </summary>
        /// <param name="instance">Pointer to native class</param>
        /// <param name="deleteOnFinalize">If this is true, The native instance will be deleted when this object gets destructed.</param>
        /// <returns>BRepApprox_MyGradientOfTheComputeLineBezierOfApprox object</returns>
        public unsafe static new BRepApprox_MyGradientOfTheComputeLineBezierOfApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Returns null for IntPtr.Zero rather than a wrapper around a null pointer.
            // deleteOnFinalize decides whether this wrapper frees the native object.
            return (instance == IntPtr.Zero) ? null : new BRepApprox_MyGradientOfTheComputeLineBezierOfApprox((global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox*)instance.ToPointer(), deleteOnFinalize);
        }

		/// <summary>
        /// Converts IntPtr to BRepApprox_MyGradientOfTheComputeLineBezierOfApprox object. The Native instance will NOT be deleted with GC
        /// </summary>
        /// <param name="instance">Pointer to native class</param>
        /// <returns>BRepApprox_MyGradientOfTheComputeLineBezierOfApprox object</returns>
        public unsafe static new BRepApprox_MyGradientOfTheComputeLineBezierOfApprox Cast(IntPtr instance)
        {
            // Passes false, so the wrapper does not own the native object. Zero
            // still yields null.
            return (instance == IntPtr.Zero) ? null : new BRepApprox_MyGradientOfTheComputeLineBezierOfApprox((global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox*)instance.ToPointer(), false);
        }
		#endregion

		#region 构造函数
		
		/// <summary>
        /// Declaration of the Clone method
        /// </summary>
        /// <returns></returns>
        public override unsafe object Clone()
        {
            // The new wrapper points at the same native address as this one, so the two compare
            // equal under Equals.
            return new BRepApprox_MyGradientOfTheComputeLineBezierOfApprox(NativeInstance, false);
        }
		#endregion
    }
}
