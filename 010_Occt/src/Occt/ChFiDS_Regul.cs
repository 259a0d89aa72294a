/*
 * Converts IntPtr values to ChFiDS_Regul pointers via To or to wrappers via Cast, with IntPtr.Zero
 * giving null.
 */
using System;
using NativeHandles;
using System.Runtime.InteropServices;
using System.Xml.Serialization;


namespace Occt
{
    public partial class ChFiDS_Regul : NativeHandles.RegulWrapper
    {
		public new static unsafe global::ChFiDS_Regul* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::ChFiDS_Regul*)instancePtr.ToPointer();
		}
		
		public static unsafe ChFiDS_Regul Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// deleteOnFinalize passes straight through, letting the caller choose ownership.
			return  instance == IntPtr.Zero ? null : new ChFiDS_Regul((global::ChFiDS_Regul*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe ChFiDS_Regul Cast (IntPtr instance)
		{
			return  instance == IntPtr.Zero ? null : new ChFiDS_Regul((global::ChFiDS_Regul*)instance.ToPointer());
		}
		
		
		public override unsafe object Clone()
		{
			// The clone shares the native object and requests no ownership, leaving deletion to
			// the original.
			return new ChFiDS_Regul(this.NativeInstance, false);
		}
    }
}
