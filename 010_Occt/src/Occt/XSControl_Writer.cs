/*
 * Gives the native XSControl_Writer a managed wrapper type that inherits ownership and release
 * from the owned base. It adds helpers that turn raw IntPtr values into typed pointers or
 * wrappers, and a method that forwards a transfer-statistics request to native code.
 */
namespace Occt
{
    using System;
    using System.Security;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;

    using static Module1;

    /// <summary>
    /// Provides  tools to write a transferred and mixed models, <br></br>complete file or part of a file (<br></br>required for STEP only)
    /// </summary>
    public unsafe partial class XSControl_Writer : NativeHandles.OwnedNativeXSControlWriterObject
    {
		#region Methods

        public static unsafe global::XSControl_Writer* To(IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) 
            {
           		return (global::XSControl_Writer*)0;
            }
            return (global::XSControl_Writer*)(instancePtr).ToPointer();
        }
        
        public static unsafe XSControl_Writer Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            // Zero yields null rather than a wrapper around a null pointer.
            return (instance == System.IntPtr.Zero) ? (XSControl_Writer)null : new XSControl_Writer((global::XSControl_Writer*)instance.ToPointer(), deleteOnFinalize);
        }
        
        public static unsafe XSControl_Writer Cast(IntPtr instance)
        {
            return (instance == System.IntPtr.Zero) ? (XSControl_Writer)null : new XSControl_Writer((global::XSControl_Writer*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone shares the same native object; passing false in the slot that Cast fills
            // with deleteOnFinalize keeps the copy from deleting what the original may own.
            return new XSControl_Writer(this.NativeInstance, false);
        }
        #endregion
		
		#region XSControl_Writer Methods
		   
		
        // Method PrintStatsTransfer
		public void PrintStatsTransfer(int what)
		{
			// The one-argument overload passes 0 as mode; KeepAlive keeps the wrapper from being
			// finalized while the native call still uses its pointer.
			cdzi(this.NativeInstance, what, 0);
			GC.KeepAlive(this);
		}

        // Method PrintStatsTransfer
		public void PrintStatsTransfer(int what, int mode)
		{
			cdzi(this.NativeInstance, what, mode);
			GC.KeepAlive(this);
		}
        #endregion

		
    }
}
