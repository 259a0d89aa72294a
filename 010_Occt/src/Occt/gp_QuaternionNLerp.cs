using System;
using opencascade;
using Occt;

using size_t = System.UInt32;
using wchar_t = System.UInt32;

namespace Occt
{
public unsafe partial class gp_QuaternionNLerp : NativeHandles.QuaternionNLerpOwnedBase
{
	/// <summary>
	/// Returns a typed native pointer without taking ownership; IntPtr.Zero maps to null.
	/// </summary>
	public static global::gp_QuaternionNLerp* To(System.IntPtr instancePtr)
	{
		if(instancePtr == System.IntPtr.Zero) return null;
		
		return (global::gp_QuaternionNLerp*)instancePtr.ToPointer();
	}
	
	/// <summary>
	/// Wraps an existing native object; deleteOnFinalize decides whether this wrapper frees it on
	/// dispose or finalization.
	/// </summary>
	public static gp_QuaternionNLerp Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool deleteOnFinalize)
	{
		return(instance == System.IntPtr.Zero) ? null : new gp_QuaternionNLerp((global::gp_QuaternionNLerp*)instance.ToPointer(), deleteOnFinalize);
	}
	
	/// <summary>
	/// The single-argument form leaves the base class to choose ownership; a zero pointer yields
	/// null rather than a wrapper.
	/// </summary>
	public static gp_QuaternionNLerp Cast(System.IntPtr instance)
	{
		return (instance == System.IntPtr.Zero) ? null : new gp_QuaternionNLerp((global::gp_QuaternionNLerp*)instance.ToPointer());
	}
	
	public override object Clone()
	{
		// The new wrapper shares the same native object. The clone does not own it.
		return new gp_QuaternionNLerp(NativeInstance, false);
	}
	
	/// <summary>
	/// Performs interpolation of initialized direction this(t) while 0 &lt;= t &lt;= 1.
	/// </summary>
	public void Interpolate(System.Double theT, gp_Quaternion theResultQ)
	{
		var ref_native_theResultQ = Module1._ToCPP(theResultQ);
		// theResultQ receives the result, so it must be a live wrapper for the duration of the
		// call.
		cpp_exports.gp_QuaternionNLerp_Interpolate_real_out_opencascade_gp_Quaternion(NativeInstance, theT, ref_native_theResultQ);
		// Keeps this wrapper reachable until the native call returns, so the finalizer cannot free
		// NativeInstance mid-call.
		System.GC.KeepAlive(this);
	}
	
	/// <summary>
	/// Initializes the tool with start and end unit quaternions.
	/// </summary>
	public void InitFromUnit(gp_Quaternion theQStart, gp_Quaternion theQEnd)
	{
		var ref_native_theQEnd = Module1._ToCPP(theQEnd);
		var ref_native_theQStart = Module1._ToCPP(theQStart);
		cpp_exports.gp_QuaternionNLerp_InitFromUnit_opencascade_gp_Quaternion_theQStart_opencascade_gp_Quaternion_theQEnd(NativeInstance, ref_native_theQStart, ref_native_theQEnd);
		System.GC.KeepAlive(this);
	}
}
}
