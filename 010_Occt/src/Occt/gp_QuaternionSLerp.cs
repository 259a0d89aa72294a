/*
 * Wraps gp_QuaternionSLerp, whose native memory is freed by NativeHeapHandle. InitFromUnit is
 * called first to give the native object its start and end unit quaternions. Interpolate then
 * computes the quaternion at theT and writes it into the caller's theResultQ. To and both Cast
 * overloads map IntPtr.Zero to null.
 */
using System;
using opencascade;
using Occt;

using size_t = System.UInt32;
using wchar_t = System.UInt32;

namespace Occt
{
public unsafe partial class gp_QuaternionSLerp : NativeHandles.NativeHeapHandle
{
	public static global::gp_QuaternionSLerp* To(System.IntPtr instancePtr)
	{
		if(instancePtr == System.IntPtr.Zero) return null;
		
		return (global::gp_QuaternionSLerp*)instancePtr.ToPointer();
	}
	
	public static gp_QuaternionSLerp Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool deleteOnFinalize)
	{
		return(instance == System.IntPtr.Zero) ? null : new gp_QuaternionSLerp((global::gp_QuaternionSLerp*)instance.ToPointer(), deleteOnFinalize);
	}
	
	public static gp_QuaternionSLerp Cast(System.IntPtr instance)
	{
		return (instance == System.IntPtr.Zero) ? null : new gp_QuaternionSLerp((global::gp_QuaternionSLerp*)instance.ToPointer());
	}
	
	public override object Clone()
	{
		// Creates a second wrapper over the same pointer, passing false where Cast passes
		// deleteOnFinalize.
		return new gp_QuaternionSLerp(NativeInstance, false);
	}
	
	/// <summary>
	/// Performs interpolation of initialized direction this(t) while 0 &lt;= t &lt;= 1.
	/// </summary>
	public void Interpolate(System.Double theT, gp_Quaternion theResultQ)
	{
		// The result comes back only through theResultQ after conversion by Module1._ToCPP; the
		// method itself returns nothing.
		var ref_native_theResultQ = Module1._ToCPP(theResultQ);
		cpp_exports.gp_QuaternionSLerp_Interpolate_real_out_opencascade_gp_Quaternion(NativeInstance, theT, ref_native_theResultQ);
		System.GC.KeepAlive(this);
	}
	
	/// <summary>
	/// Initializes the tool with start and end unit quaternions.
	/// </summary>
	public void InitFromUnit(gp_Quaternion theQStart, gp_Quaternion theQEnd)
	{
		// theQEnd is converted before theQStart, but the export still receives them in start, end
		// order.
		var ref_native_theQEnd = Module1._ToCPP(theQEnd);
		var ref_native_theQStart = Module1._ToCPP(theQStart);
		cpp_exports.gp_QuaternionSLerp_InitFromUnit_opencascade_gp_Quaternion_theQStart_opencascade_gp_Quaternion_theQEnd(NativeInstance, ref_native_theQStart, ref_native_theQEnd);
		System.GC.KeepAlive(this);
	}
}
}
