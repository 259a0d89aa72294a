using NativeHandles;
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace Occt
{
    /// <summary>
    /// Wrapper class for native instance XSControl_Utils
    /// </summary>
	public partial class XSControl_Utils : NativeUtilsWrapper
	{
		/// <summary>
		/// Get instance pointer of type XSControl_Utils from intPtr
		/// </summary>
		public new static unsafe global::XSControl_Utils* To(System.IntPtr instancePtr)
		{
			// Zero maps to a null pointer. Any other address is cast directly.
			global::XSControl_Utils* instance;
			
			if (instancePtr==System.IntPtr.Zero) {
				instance=null;
			}
			else {
				instance=(global::XSControl_Utils*)instancePtr.ToPointer();
			}
			
			return instance;
		}
		
		/// <summary>
		/// Cast from NativeInstancePtr to XSControl_Utils, choosing whether the native instance is deleted on finalize
		/// </summary>
		public static unsafe XSControl_Utils Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// Zero gives null. The flag decides whether finalizing this wrapper frees the native
			// object.
			XSControl_Utils returnInstance;
			
			if (instance==System.IntPtr.Zero) {
				returnInstance=null;
			}
			else {
				returnInstance=new XSControl_Utils((global::XSControl_Utils*)instance.ToPointer(),deleteOnFinalize);
			}
			
			return returnInstance;
		}
		
		/// <summary>
		/// Cast from NativeInstancePtr to XSControl_Utils
		/// </summary>
		public static unsafe XSControl_Utils Cast(System.IntPtr instance)
		{
			// Zero gives null. Ownership is whatever the single-argument constructor sets.
			XSControl_Utils returnInstance;
			
			if (instance==System.IntPtr.Zero) {
				returnInstance=null;
			}
			else {
				returnInstance=new XSControl_Utils((global::XSControl_Utils*)instance.ToPointer());
			}
			
			return returnInstance;
		}
		
		
		/// <summary>
		/// Create and return copy of instance
		/// </summary>
		public override unsafe object Clone()
		{
			// The new wrapper shares the same native pointer. No native copy is made.
			XSControl_Utils returnInstance=new XSControl_Utils(NativeInstance, false);
			return returnInstance;
		}
		
	}

}
