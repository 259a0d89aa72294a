/*
 * Concrete FuncShape wrapper with static helpers, together with a static XSControl_Functions.Init
 * entry point. Cast turns a non-zero IntPtr into a new wrapper, owning by default or as the caller
 * chooses, and zero into null. Clone returns a second wrapper over NativeInstance that is created
 * without ownership.
 */
using NativeHandles;
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace Occt
{
    /// <summary>
    /// Wrapper class for native instance XSControl_FuncShape
    /// </summary>
	public partial class XSControl_FuncShape : NativeFuncShapeWrapper
	{
		/// <summary>
		/// Zero maps to null; other values are reinterpreted unchecked.
		/// </summary>
		public new static unsafe global::XSControl_FuncShape* To(System.IntPtr instancePtr)
		{
			global::XSControl_FuncShape* instance;
			
			if (instancePtr==System.IntPtr.Zero) {
				instance=null;
			}
			else {
				instance=(global::XSControl_FuncShape*)instancePtr.ToPointer();
			}
			
			return instance;
		}
		
		public static unsafe XSControl_FuncShape Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			XSControl_FuncShape returnInstance;
			
			if (instance==System.IntPtr.Zero) {
				returnInstance=null;
			}
			else {
				returnInstance=new XSControl_FuncShape((global::XSControl_FuncShape*)instance.ToPointer(),deleteOnFinalize);
			}
			
			return returnInstance;
		}
		
		/// <summary>
		/// The wrapper created here owns the pointer; use the two-argument overload with false for
		/// a borrowed one.
		/// </summary>
		public static unsafe XSControl_FuncShape Cast(System.IntPtr instance)
		{
			XSControl_FuncShape returnInstance;
			
			if (instance==System.IntPtr.Zero) {
				returnInstance=null;
			}
			else {
				returnInstance=new XSControl_FuncShape((global::XSControl_FuncShape*)instance.ToPointer());
			}
			
			return returnInstance;
		}
		
		
		
		public override unsafe object Clone()
		{
			// deleteOnFinalize is false, so disposing the copy never releases the native object.
			XSControl_FuncShape returnInstance=new XSControl_FuncShape(NativeInstance, false);
			return returnInstance;
		}
		
	}

    /// <summary>
    /// Wrapper class for native instance XSControl_Functions
    /// </summary>
	public class XSControl_Functions
	{
		
		public static void Init()
		{
			// Calls Module1.cdyk without arguments; nothing is returned or stored.
			Occt.Module1.cdyk();
			
		}

		
	}

}
