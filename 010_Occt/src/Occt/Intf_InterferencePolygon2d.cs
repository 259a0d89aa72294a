/*
 * Wraps the native Intf_InterferencePolygon2d. To and Cast turn an IntPtr into a pointer or a
 * wrapper, with IntPtr.Zero giving null. DeleteInstance frees the object through its exported
 * class destructor. The two Perform overloads pass polygon wrappers' native pointers to the
 * exported intersection routines. Results stay in the native object; nothing here reads them back.
 */
using System;
using opencascade;
using Occt;

using size_t = System.UInt32;
using wchar_t = System.UInt32;

namespace Occt
{
public unsafe partial class Intf_InterferencePolygon2d : global::Occt.Intf_Interference
{
	public static global::Intf_InterferencePolygon2d* To(System.IntPtr instancePtr)
	{
		if(instancePtr == System.IntPtr.Zero) return null;
		
		return (global::Intf_InterferencePolygon2d*)instancePtr.ToPointer();
	}
	
	public static Intf_InterferencePolygon2d Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool deleteOnFinalize)
	{
		return(instance == System.IntPtr.Zero) ? null : new Intf_InterferencePolygon2d((global::Intf_InterferencePolygon2d*)instance.ToPointer(), deleteOnFinalize);
	}
	
	public static Intf_InterferencePolygon2d Cast(System.IntPtr instance)
	{
		return (instance == System.IntPtr.Zero) ? null : new Intf_InterferencePolygon2d((global::Intf_InterferencePolygon2d*)instance.ToPointer());
	}
	
	public override object Clone()
	{
		// Creates a second wrapper over the same pointer, passing false where Cast passes
		// deleteOnFinalize.
		return new Intf_InterferencePolygon2d(NativeInstance, false);
	}
	
	/// <summary>
	/// Destructor override this method to clear your ressources.
	/// </summary>
	protected override void DeleteInstance()
	{
		var __ref__NativeInstance = NativeInstance;
		System.Boolean isNull__NativeInstance = (0 == (System.UInt32)__ref__NativeInstance);
		// When the pointer is null, nothing is destroyed.
		if (!isNull__NativeInstance)
		{
			var p_this = __ref__NativeInstance;
			cpp_exports.Intf_InterferencePolygon2d_to_class_destructor(p_this, 1u);
			// Cleared after the destructor, so the wrapper no longer holds the freed address.
			this._NativeInstance = null;
		}
	}
	
	/// <summary>
	/// Tests intersections between the 2D-Polygon <paramref name="Obje"/> and Me.
	/// </summary>
	public void Perform(global::Occt.Intf_Polygon2d Obje)
	{
		var p_this = NativeInstance;
		// A null polygon throws NullReferenceException before any native call is made.
		if (object.ReferenceEquals(Obje, null)){
			throw new NullReferenceException();
		}
		
		var ref_native_Obje = Obje.NativeInstance;
		cpp_exports.Intf_InterferencePolygon2d_Perform(p_this, ref_native_Obje);
		// Keeps this wrapper reachable until the native call returns, so finalization cannot free
		// the object mid-call.
		System.GC.KeepAlive(this);
	}
	
	/// <summary>
	/// Tests intersections between the 2D-Polygon <paramref name="Obje1"/> and <paramref name="Obje2"/>
	/// </summary>
	public void Perform(global::Occt.Intf_Polygon2d Obje1, global::Occt.Intf_Polygon2d Obje2)
	{
		var p_this = NativeInstance;
		// Obje2 is checked and read before Obje1, so if both are null the exception comes from the
		// Obje2 check, and no native call is made.
		if (object.ReferenceEquals(Obje2, null)){
			throw new NullReferenceException();
		}
		
		var ref_native_Obje2 = Obje2.NativeInstance;
		if (object.ReferenceEquals(Obje1, null)){
			throw new NullReferenceException();
		}
		
		var ref_native_Obje1 = Obje1.NativeInstance;
		cpp_exports.Intf_InterferencePolygon2d_Perform(p_this, ref_native_Obje1, ref_native_Obje2);
		System.GC.KeepAlive(this);
	}
}
}
