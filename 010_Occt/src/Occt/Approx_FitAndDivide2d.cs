/*
 * Provides conversions from an IntPtr to a native Approx_FitAndDivide2d pointer or to a fresh
 * managed wrapper, plus a Clone that shares the native object without taking ownership.
 */
using System;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;




namespace Occt
{
	public partial class Approx_FitAndDivide2d : NativeHandles.FitAndDivide2dHandle
	{
		public static unsafe new global::Approx_FitAndDivide2d* To(System.IntPtr instancePtr)
		{
			return (global::Approx_FitAndDivide2d*)(void*)instancePtr;
		}
		
		/// <summary>
		/// No wrapper is created for IntPtr.Zero, so callers get null. The flag decides whether the
		/// wrapper frees the object.
		/// </summary>
		public static unsafe new Approx_FitAndDivide2d Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			Approx_FitAndDivide2d instance_wrap = instance == System.IntPtr.Zero ? null : new Approx_FitAndDivide2d((global::Approx_FitAndDivide2d*)instance, deleteOnFinalize);
			return instance_wrap;
		}
		
		/// <summary>
		/// This overload leaves ownership to the single-argument constructor.
		/// </summary>
		public static unsafe new Approx_FitAndDivide2d Cast(System.IntPtr instance)
		{
			Approx_FitAndDivide2d instance_wrap = instance == System.IntPtr.Zero ? null : new Approx_FitAndDivide2d((global::Approx_FitAndDivide2d*)instance);
			return instance_wrap;
		}
		
		/// <summary>
		/// Shares the native pointer with the original; the clone does not own it.
		/// </summary>
		public override unsafe object Clone ()
		{
			return new Approx_FitAndDivide2d(NativeInstance, false);
		}
		
		
	}
}
