/*
 * Wraps HLRBRep_PolyHLRToShape with pointer conversion, cloning and two flag setters, while
 * deletion comes from PolyHlrToShapeOwner. Show and Hide write directly into the native object's
 * memory instead of calling an export, so they depend on its layout.
 */
using System;
using opencascade;
using Occt;

using size_t = System.UInt32;
using wchar_t = System.UInt32;

namespace Occt
{
public unsafe partial class HLRBRep_PolyHLRToShape : NativeHandles.PolyHlrToShapeOwner
{
	public static global::HLRBRep_PolyHLRToShape* To(System.IntPtr instancePtr)
	{
		if(instancePtr == System.IntPtr.Zero) return null;
		
		return (global::HLRBRep_PolyHLRToShape*)instancePtr.ToPointer();
	}
	
	public static HLRBRep_PolyHLRToShape Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool deleteOnFinalize)
	{
		return(instance == System.IntPtr.Zero) ? null : new HLRBRep_PolyHLRToShape((global::HLRBRep_PolyHLRToShape*)instance.ToPointer(), deleteOnFinalize);
	}
	
	public static HLRBRep_PolyHLRToShape Cast(System.IntPtr instance)
	{
		return (instance == System.IntPtr.Zero) ? null : new HLRBRep_PolyHLRToShape((global::HLRBRep_PolyHLRToShape*)instance.ToPointer());
	}
	
	public override object Clone()
	{
		// The clone shares the native object but does not own it.
		return new HLRBRep_PolyHLRToShape(NativeInstance, false);
	}
	
	/// <summary>
	/// Show 3d Rpz
	/// </summary>
	public void Show()
	{
		*(System.SByte*)((System.UInt32)NativeInstance + 44) = 0;
		// KeepAlive holds the wrapper until after the write, so its finalizer cannot delete the
		// native object while the address is still in use.
		System.GC.KeepAlive(this);
	}
	
	/// <summary>
	/// Hide 3d Rpz
	/// </summary>
	public void Hide()
	{
		*(System.SByte*)((System.UInt32)NativeInstance + 44) = 1;
		// Hide writes 1 where Show writes 0, at the same offset 44.
		System.GC.KeepAlive(this);
	}
}
}
