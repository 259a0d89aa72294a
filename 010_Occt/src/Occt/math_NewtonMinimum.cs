using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	/// This class describes the root virtual methods<br>
	/// needed to find a minimum of a function using Newton-Raphson <br>
	/// algorithm.<br>
	/// F(X) is the multiple variable function.<br>
	/// The minimum is given by the formula :<br>
	/// X(k+1) = X(k) + P(k)<br>
	/// where P(k) is the solution of [H(k)] * P(k) = - Grad(F(X(k)))<br>
	/// with :<br>
	/// [H(k)] the Hessian matrix at the point X(k) <br>
	/// Grad(F(X(k)) the gradient vector at the point X(k)</summary>
	public partial class math_NewtonMinimum : NativeHandles.NativeOptimizerBase
	{
		/// <summary>
		/// 静态转换，将内存地址转换为原生指针<br>
		/// 如果地址是0，返回null </summary>
		public static unsafe global::math_NewtonMinimum* To(System.IntPtr instancePtr)
		{
			// Zero maps to null. Any other value is reinterpreted as a math_NewtonMinimum pointer
			// with no validation.
			if (instancePtr == IntPtr.Zero) {
				return null;
			}
			global::math_NewtonMinimum* __retres = ((global::math_NewtonMinimum*)(instancePtr.ToPointer()));
			return __retres;
		}
		/// <summary>
		/// 静态转换，用内存地址构造c#对象<br>
		/// 如果地址是0，返回null</summary>
		/// <param name="instance">native instance</param>
		public static unsafe math_NewtonMinimum Cast(IntPtr instance,
			[MarshalAs(UnmanagedType.U1)]
			bool deleteOnFinalize)
		{
			math_NewtonMinimum __retres;
			// A zero address gives a null wrapper rather than one that reports IsDisposed.
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				__retres = new math_NewtonMinimum(((global::math_NewtonMinimum*)(instance.ToPointer())), deleteOnFinalize);
			}
			return __retres;
		}
		/// <summary>
		/// Without the flag, the new wrapper owns the native instance and will delete it on
		/// release.
		/// </summary>
		public static unsafe math_NewtonMinimum Cast(IntPtr instance)
		{
			math_NewtonMinimum __retres;
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				__retres = new math_NewtonMinimum(((global::math_NewtonMinimum*)(instance.ToPointer())));
			}
			return __retres;
		}
		public override unsafe object Clone()
		{
			// The copy wraps the same native address, so it is equal to this object and has the
			// same hash. It is created without owning it.
			return new math_NewtonMinimum(NativeInstance, false);
		}
	}
}
