using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	/// Computation of a 2d <a href="http://en.wikipedia.org/wiki/Spline_%28mathematics%29">spline curve</a> passing through a
	/// set of 2d points. Definition of the curve by its point interpolation. <br>
	/// The points must not repeat in the sequence, because the length between them must not be null.
	/// </summary>
	public partial class FairCurve_Batten : NativeHandles.NativeCurveBase
	{
		/// <summary>
		/// 静态转换，将内存地址转换为原生指针<br>
		/// 如果地址是0，返回null </summary>
		public static unsafe global::FairCurve_Batten* To(System.IntPtr instancePtr)
		{
			// Zero maps to null. Any other value is reinterpreted as a FairCurve_Batten pointer
			// with no validation.
			if (instancePtr == IntPtr.Zero) {
				return null;
			}
			global::FairCurve_Batten* __retres = ((global::FairCurve_Batten*)(instancePtr.ToPointer()));
			return __retres;
		}
		/// <summary>
		/// 静态转换，用内存地址构造c#对象<br>
		/// 如果地址是0，返回null</summary>
		/// <param name="instance">native instance</param>
		public static unsafe FairCurve_Batten Cast(IntPtr instance,
			[MarshalAs(UnmanagedType.U1)]
			bool deleteOnFinalize)
		{
			FairCurve_Batten __retres;
			// A zero address gives a null wrapper rather than one that reports IsDisposed.
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				__retres = new FairCurve_Batten(((global::FairCurve_Batten*)(instance.ToPointer())), deleteOnFinalize);
			}
			return __retres;
		}
		/// <summary>
		/// Without the flag, the new wrapper owns the native instance and will delete it on
		/// release.
		/// </summary>
		public static unsafe FairCurve_Batten Cast(IntPtr instance)
		{
			FairCurve_Batten __retres;
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				__retres = new FairCurve_Batten(((global::FairCurve_Batten*)(instance.ToPointer())));
			}
			return __retres;
		}
		public override unsafe object Clone()
		{
			// The copy wraps the same native address, so it is equal to this object and has the
			// same hash. It is built without owning it.
			return new FairCurve_Batten(NativeInstance, false);
		}
	}
}
