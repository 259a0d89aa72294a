/*
 * Turns IntPtr values into native graph pointers or managed Interface_Graph wrappers, and
 * IntPtr.Zero gives null in every case. Ownership and release follow OwnedGraphHandle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace Occt
{
    public partial class Interface_Graph : NativeHandles.OwnedGraphHandle
    {
	 	
		public static unsafe global::Interface_Graph * To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				{ return null; }
			else
				{ return (global::Interface_Graph *)instancePtr.ToPointer(); }
		}
	
		/// <summary>
		/// A zero pointer gives null, not a wrapper around null. The ownership flag goes to the
		/// constructor as given.
		/// </summary>
		public static unsafe Interface_Graph Cast(IntPtr instance, bool deleteOnFinalize)
		{
			Interface_Graph ret;
			if (instance == IntPtr.Zero)
				ret = null;
			else  
				ret = new Interface_Graph((global::Interface_Graph *)instance.ToPointer(), deleteOnFinalize);
			return ret;
		}
		
		public static unsafe Interface_Graph Cast(IntPtr instance)
		{
			Interface_Graph ret;
			if (instance == IntPtr.Zero)
				ret = null;
			else  
				ret = new Interface_Graph((global::Interface_Graph *)instance.ToPointer());
			return ret;
		}
			
		public override unsafe object Clone()
		{
			// The clone wraps the same native pointer. The clone does not own it.
			return new Interface_Graph(NativeInstance, false);
		}
    }
}
