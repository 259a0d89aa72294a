/*
 * Supplies IntPtr conversion helpers for the managed Approx_SameParameter wrapper: a raw cast to
 * the native pointer, and factories that build a wrapper.
 */
using System;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;




namespace Occt
{
	public partial class Approx_SameParameter : NativeHandles.SameParameterHandle
	{
		public static unsafe new global::Approx_SameParameter* To(System.IntPtr instancePtr)
		{
			return (global::Approx_SameParameter*)(void*)instancePtr;
		}
		
		/// <summary>
		/// A zero address returns null. Any other address is wrapped, with its ownership set by
		/// deleteOnFinalize.
		/// </summary>
		public static unsafe new Approx_SameParameter Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			Approx_SameParameter instance_wrap = instance == System.IntPtr.Zero ? null : new Approx_SameParameter((global::Approx_SameParameter*)instance, deleteOnFinalize);
			return instance_wrap;
		}
		
		/// <summary>
		/// Ownership is whatever the single-argument constructor assigns.
		/// </summary>
		public static unsafe new Approx_SameParameter Cast(System.IntPtr instance)
		{
			Approx_SameParameter instance_wrap = instance == System.IntPtr.Zero ? null : new Approx_SameParameter((global::Approx_SameParameter*)instance);
			return instance_wrap;
		}
		
	}
}
