using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	/// Distribution of energy when applying<br>
	/// the minimization of the distribution of the specified quantity</summary>
	public partial class FairCurve_DistributionOfSagging : FairCurve_DistributionOfEnergy
	{
		/// <summary>
		/// 静态转换，将内存地址转换为原生指针<br>
		/// 如果地址是0，返回null </summary>
		public static unsafe global::FairCurve_DistributionOfSagging* ToNative(System.IntPtr instancePtr)
		{
			// Zero maps to null. Any other value is reinterpreted as a
			// FairCurve_DistributionOfSagging pointer with no validation.
			if (instancePtr == IntPtr.Zero) {
				return null;
			}
			global::FairCurve_DistributionOfSagging* __retres = ((global::FairCurve_DistributionOfSagging*)(instancePtr.ToPointer()));
			return __retres;
		}
		/// <summary>
		/// 静态转换，用内存地址构造c#对象<br>
		/// 如果地址是0，返回null</summary>
		/// <param name="instance">native instance</param>
		public static unsafe FairCurve_DistributionOfSagging Cast(IntPtr instance,
			[MarshalAs(UnmanagedType.U1)]
			bool deleteOnFinalize)
		{
			FairCurve_DistributionOfSagging __retres;
			// A zero address gives a null wrapper instead of an empty one.
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				__retres = new FairCurve_DistributionOfSagging(((global::FairCurve_DistributionOfSagging*)(instance.ToPointer())), deleteOnFinalize);
			}
			return __retres;
		}
		/// <summary>
		/// Without the flag, the new wrapper owns the native instance and will delete it on
		/// release.
		/// </summary>
		public static unsafe FairCurve_DistributionOfSagging Cast(IntPtr instance)
		{
			FairCurve_DistributionOfSagging __retres;
			if (IntPtr.Zero == instance) {
				__retres = null;
			} else {
				__retres = new FairCurve_DistributionOfSagging(((global::FairCurve_DistributionOfSagging*)(instance.ToPointer())));
			}
			return __retres;
		}
		public override unsafe object Clone()
		{
			// The copy wraps the same native address, so it is equal to this object. It is created
			// without owning it.
			return new FairCurve_DistributionOfSagging(NativeInstance, false);
		}
	}
}
