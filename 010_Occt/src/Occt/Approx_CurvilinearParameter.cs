/*
 * Adds static conversion helpers to the managed Approx_CurvilinearParameter wrapper, turning an
 * IntPtr into a native pointer or into a new wrapper, and adds a Clone that shares the native
 * object.
 */
using System;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;




namespace Occt
{
	public partial class Approx_CurvilinearParameter : NativeHandles.NativeCurvilinearBase
	{
		public static unsafe new global::Approx_CurvilinearParameter* To(System.IntPtr instancePtr)
		{
			return (global::Approx_CurvilinearParameter*)(void*)instancePtr;
		}
		
		/// <summary>
		/// IntPtr.Zero yields null rather than a wrapper. deleteOnFinalize sets whether the new
		/// wrapper frees the object.
		/// </summary>
		public static unsafe new Approx_CurvilinearParameter Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			Approx_CurvilinearParameter instance_wrap = instance == System.IntPtr.Zero ? null : new Approx_CurvilinearParameter((global::Approx_CurvilinearParameter*)instance, deleteOnFinalize);
			return instance_wrap;
		}
		
		public static unsafe new Approx_CurvilinearParameter Cast(System.IntPtr instance)
		{
			Approx_CurvilinearParameter instance_wrap = instance == System.IntPtr.Zero ? null : new Approx_CurvilinearParameter((global::Approx_CurvilinearParameter*)instance);
			return instance_wrap;
		}
		
		public override unsafe object Clone ()
		{
			// The clone wraps the same native object but does not own it, so disposing the clone
			// leaves the object for the original to free.
			return new Approx_CurvilinearParameter(NativeInstance, false);
		}
		
		
	}
}
