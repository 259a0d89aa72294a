/*
 * Adds static helpers to the managed Approx_FitAndDivide wrapper for converting an IntPtr into a
 * native pointer or into a new wrapper, and adds a Clone that wraps the same native object.
 */
using System;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;




namespace Occt
{
	public partial class Approx_FitAndDivide : NativeHandles.FitAndDivideHandle
	{
		/// <summary>
		/// This is only a reinterpretation: no check is made, and IntPtr.Zero gives a null pointer.
		/// </summary>
		public static unsafe new global::Approx_FitAndDivide* To(System.IntPtr instancePtr)
		{
			return (global::Approx_FitAndDivide*)(void*)instancePtr;
		}
		
		public static unsafe new Approx_FitAndDivide Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			// A zero address returns null instead of a wrapper. Ownership follows
			// deleteOnFinalize.
			Approx_FitAndDivide instance_wrap = instance == System.IntPtr.Zero ? null : new Approx_FitAndDivide((global::Approx_FitAndDivide*)instance, deleteOnFinalize);
			return instance_wrap;
		}
		
		public static unsafe new Approx_FitAndDivide Cast(System.IntPtr instance)
		{
			Approx_FitAndDivide instance_wrap = instance == System.IntPtr.Zero ? null : new Approx_FitAndDivide((global::Approx_FitAndDivide*)instance);
			return instance_wrap;
		}
		
		/// <summary>
		/// The clone shares the native pointer. The clone does not own it.
		/// </summary>
		public override unsafe object Clone ()
		{
			return new Approx_FitAndDivide(NativeInstance, false);
		}
		
		
	}
}
