using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public unsafe partial class Approx_Curve2d : NativeHandles.NativeCurve2dBase
	{
		public static global::Approx_Curve2d* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::Approx_Curve2d*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Zero gives null rather than an empty wrapper; otherwise the caller chooses whether the
		/// wrapper frees the native object on release.
		/// </summary>
		public static Approx_Curve2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Approx_Curve2d((global::Approx_Curve2d*)instance.ToPointer(), deleteOnFinalize);
		}

		public static Approx_Curve2d Cast(IntPtr instance)
		{
			// Without the flag the wrapper owns the pointer.
			return instance == IntPtr.Zero ? null : new Approx_Curve2d((global::Approx_Curve2d*)instance.ToPointer());
		}

		/// <summary>
		/// 复制一个新的对象
		/// </summary>
		/// <returns></returns>
		public override unsafe object Clone()
		{
			// The clone wraps the same native pointer without owning it and does not copy the
			// object, so Equals reports the two as equal.
			return new Approx_Curve2d(this.NativeInstance, false);
		}
	}
}
