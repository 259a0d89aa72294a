/*
 * Converts raw IntPtr values into ChFiDS_CommonPoint pointers or wrappers. To yields a typed
 * pointer and Cast builds a wrapper, and IntPtr.Zero gives null from each.
 */
using System;
using NativeHandles;
using System.Runtime.InteropServices;
using System.Xml.Serialization;


namespace Occt
{
    public partial class ChFiDS_CommonPoint : NativeHandles.CommonPointWrapper
    {
		public new static unsafe global::ChFiDS_CommonPoint* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::ChFiDS_CommonPoint*)instancePtr.ToPointer();
		}
		
		public static unsafe ChFiDS_CommonPoint Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// The caller's deleteOnFinalize decides whether the new wrapper may delete the object.
			return  instance == IntPtr.Zero ? null : new ChFiDS_CommonPoint((global::ChFiDS_CommonPoint*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe ChFiDS_CommonPoint Cast (IntPtr instance)
		{
			return  instance == IntPtr.Zero ? null : new ChFiDS_CommonPoint((global::ChFiDS_CommonPoint*)instance.ToPointer());
		}
		
		
		public override unsafe object Clone()
		{
			// The clone wraps the same native pointer with deleteOnFinalize false, so disposing it
			// is not asked to delete the shared object.
			return new ChFiDS_CommonPoint(this.NativeInstance, false);
		}
    }
}
