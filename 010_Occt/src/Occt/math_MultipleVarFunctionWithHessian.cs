using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	/// This class describes the signature of a multiple <br>
	/// variable function with Hessian.<br>
	/// It allows the computation of the function, its gradient, and<br>
	/// its Hessian. Note that Gradient_Value calls Values.</summary>
	public partial class math_MultipleVarFunctionWithHessian : math_MultipleVarFunctionWithGradient
	{
		/// <summary>
		/// 静态转换，将内存地址转换为原生指针<br>
		/// 如果地址是0，返回null </summary>
		public static unsafe global::math_MultipleVarFunctionWithHessian* To(System.IntPtr instancePtr)
		{
			// Zero maps to null. Any other value is reinterpreted as a
			// math_MultipleVarFunctionWithHessian pointer with no validation.
			if (instancePtr == IntPtr.Zero) {
				return null;
			}
			global::math_MultipleVarFunctionWithHessian* __retres = ((global::math_MultipleVarFunctionWithHessian*)(instancePtr.ToPointer()));
			return __retres;
		}
		/// <summary>
		/// 静态转换，用内存地址构造c#对象<br>
		/// 如果地址是0，返回null</summary>
		/// <param name="instance">native instance</param>
		public static unsafe math_MultipleVarFunctionWithHessian Cast(IntPtr instance,
			[MarshalAs(UnmanagedType.U1)]
			bool deleteOnFinalize)
		{
			math_MultipleVarFunctionWithHessian __retres;
			// A zero address gives a null wrapper instead of an empty one.
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				__retres = new math_MultipleVarFunctionWithHessian(((global::math_MultipleVarFunctionWithHessian*)(instance.ToPointer())), deleteOnFinalize);
			}
			return __retres;
		}
		/// <summary>
		/// Without the flag, the new wrapper owns the native instance and will delete it on
		/// release.
		/// </summary>
		public static unsafe math_MultipleVarFunctionWithHessian Cast(IntPtr instance)
		{
			math_MultipleVarFunctionWithHessian __retres;
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				__retres = new math_MultipleVarFunctionWithHessian(((global::math_MultipleVarFunctionWithHessian*)(instance.ToPointer())));
			}
			return __retres;
		}
	}
}
