using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	/// Defines an Energy. <br>
	/// The energy is defined as being the sum of all Fi(Xi) where Fi<br>
	/// is a [MultipleVarFunctionWithHessian] from math and Xi is <br>
	/// the value of the ith variable of the energy.</summary>
	public partial class FairCurve_Energy : math_MultipleVarFunctionWithHessian
	{
		/// <summary>
		/// 静态转换，将内存地址转换为原生指针<br>
		/// 如果地址是0，返回null </summary>
		public static unsafe global::FairCurve_Energy* To(System.IntPtr instancePtr)
		{
			// Zero maps to null. Any other value is reinterpreted as a FairCurve_Energy pointer
			// with no validation.
			if (instancePtr == IntPtr.Zero) {
				return null;
			}
			global::FairCurve_Energy* __retres = ((global::FairCurve_Energy*)(instancePtr.ToPointer()));
			return __retres;
		}
		/// <summary>
		/// 静态转换，用内存地址构造c#对象<br>
		/// 如果地址是0，返回null</summary>
		/// <param name="instance">native instance</param>
		public static unsafe FairCurve_Energy Cast(IntPtr instance,
			[MarshalAs(UnmanagedType.U1)]
			bool deleteOnFinalize)
		{
			FairCurve_Energy __retres;
			// A zero address gives a null wrapper instead of an empty one.
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				__retres = new FairCurve_Energy(((global::FairCurve_Energy*)(instance.ToPointer())), deleteOnFinalize);
			}
			return __retres;
		}
		/// <summary>
		/// Without the flag, the new wrapper owns the native instance and will delete it on
		/// release.
		/// </summary>
		public static unsafe FairCurve_Energy Cast(IntPtr instance)
		{
			FairCurve_Energy __retres;
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				__retres = new FairCurve_Energy(((global::FairCurve_Energy*)(instance.ToPointer())));
			}
			return __retres;
		}
	}
}
