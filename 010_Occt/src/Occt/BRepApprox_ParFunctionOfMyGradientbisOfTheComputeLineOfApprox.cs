using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;

namespace Occt
{
    /// <summary>
    /// Declaration of the Class _PrimitiveName_ of BRepApprox
    /// </summary>
    public partial class BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox : math_MultipleVarFunctionWithGradient
    {
        #region static
		/// <summary>
		/// 将IntPtr强制转换成本地C++指针,用于C++/CLI中, <font color="#FF0000">如果是.NET调用端,请不要使用</font>
		/// </summary>
		/// <param name="instancePtr"></param>
		/// <returns></returns>
        public unsafe static global::BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox* To(IntPtr instancePtr)
        {
            // IntPtr.Zero maps to null. Any other value is cast directly to the native function
            // type.
            if(instancePtr == IntPtr.Zero) return null;
            return (global::BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox*)instancePtr.ToPointer();
        }

		/// <summary>
        /// Converts IntPtr to BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox object
        /// </summary>
        /// <param name="instance">Pointer to native class</param>
        /// <param name="deleteOnFinalize">If this is true, The native instance will be deleted when this object gets destructed.</param>
        /// <returns>BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox object</returns>
        public unsafe static new BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero pointer yields null instead of an empty wrapper. The flag decides whether
            // releasing this wrapper frees the native function object.
            return (instance == IntPtr.Zero) ? null : new BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox((global::BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox*)instance.ToPointer(), deleteOnFinalize);
        }

		/// <summary>
        /// Converts IntPtr to BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox object. The Native instance will NOT be deleted with GC
        /// </summary>
        /// <param name="instance">Pointer to native class</param>
        /// <returns>BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox object</returns>
        public unsafe static new BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox Cast(IntPtr instance)
        {
            // Passes false, so the wrapper does not own the native object. A zero pointer still returns
            // null.
            return (instance == IntPtr.Zero) ? null : new BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox((global::BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox*)instance.ToPointer(), false);
        }
		#endregion

		#region 构造函数
		
		/// <summary>
        /// Declaration of the Clone method
        /// </summary>
        /// <returns></returns>
        public override unsafe object Clone()
        {
            // The clone wraps the same native address rather than a separate native copy, so
            // Equals reports the two as equal.
            return new BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox(NativeInstance, false);
        }
		#endregion
    }
}
