/*
 * Gives the HLRBRep_HLRToShape wrapper its pointer conversions and cloning, while deletion comes
 * from HlrToShapeOwner. To and both Cast overloads map IntPtr.Zero to null, so a zero pointer
 * never produces a wrapper.
 */
using System;
using opencascade;
using Occt;

using size_t = System.UInt32;
using wchar_t = System.UInt32;

namespace Occt
{
public unsafe partial class HLRBRep_HLRToShape : NativeHandles.HlrToShapeOwner
{
	public static global::HLRBRep_HLRToShape* To(System.IntPtr instancePtr)
	{
		if(instancePtr == System.IntPtr.Zero) return null;
		
		return (global::HLRBRep_HLRToShape*)instancePtr.ToPointer();
	}
	
	public static HLRBRep_HLRToShape Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool deleteOnFinalize)
	{
		// With false, the wrapper leaves the native object for someone else to free on Dispose or
		// finalization.
		return(instance == System.IntPtr.Zero) ? null : new HLRBRep_HLRToShape((global::HLRBRep_HLRToShape*)instance.ToPointer(), deleteOnFinalize);
	}
	
	public static HLRBRep_HLRToShape Cast(System.IntPtr instance)
	{
		// Unlike the overload above, no ownership flag is passed here.
		return (instance == System.IntPtr.Zero) ? null : new HLRBRep_HLRToShape((global::HLRBRep_HLRToShape*)instance.ToPointer());
	}
	
	public override object Clone()
	{
		// Both wrappers point at one native object. The clone does not own it.
		return new HLRBRep_HLRToShape(NativeInstance, false);
	}
}
}
