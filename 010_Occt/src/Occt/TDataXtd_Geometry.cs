/*
 * Wraps a native geometry attribute as a managed TDF_Attribute and adds static helpers that take a
 * TDF_Label. GetType turns a native integer into TDataXtd_GeometryEnum. Point, Axis, Line, Circle,
 * Ellipse, Plane and Cylinder each create a fresh managed value, pass its native pointer with the
 * label to a native call, and return that call's bool. DownCast builds the most derived managed
 * wrapper for a native pointer.
 */
namespace Occt;

using System;
using NativeHandles;

public class TDataXtd_Geometry : TDF_Attribute
{
	public unsafe TDataXtd_Geometry(global::TDataXtd_Geometry* instance)
		: base((global::TDF_Attribute*)instance)
	{
	}

	public TDataXtd_Geometry(NativeInit.InitMode init)
		: base(init)
	{
	}

	public unsafe static Standard_Type type_descriptor
	{
		get
		{
			return Module1._ToNET(Module1.ccgw());
		}
	}

	/// <summary>
	/// A null pointer gives null. Otherwise each subclass registered under this type in
	/// Standard_Transient.classTree.subclassMap is offered the pointer as an IntPtr through its
	/// public static DownCast, and the first non-null result is returned. That makes the map's
	/// order decide when more than one subclass matches. If no subclass returns an object, the
	/// pointer is wrapped as this class.
	/// </summary>
	public unsafe static TDataXtd_Geometry DownCast(global::TDataXtd_Geometry* val)
	{
		if (val == null)
		{
			return null;
		}
		Type type = Type.GetType("Occt.TDataXtd_Geometry");
		if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
		{
			foreach (Type item in Standard_Transient.classTree.subclassMap[type])
			{
				object[] objs = new object[1];
				IntPtr intPtr = new IntPtr(val);
				objs[0] = intPtr;
				object val1 = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
					(System.Reflection.Binder)null, null, objs);
				if (val1 != null)
				{
					return (TDataXtd_Geometry)val1;
				}
			}
		}
		return new TDataXtd_Geometry(val);
	}
	public unsafe static TDataXtd_Geometry DownCast(IntPtr val)
	{
		return DownCast((global::TDataXtd_Geometry*)((void*)val));
	}

	/// <summary>
	/// C# enum casts do not check the value, so an integer outside the enum's named members is
	/// returned unchanged.
	/// </summary>
	public unsafe static TDataXtd_GeometryEnum GetType(TDF_Label L)
	{
		return (TDataXtd_GeometryEnum)Module1.ccgq(Module1._ToCPP(L));
	}

	/// <summary>
	/// G is assigned a new gp_Pnt before the native call, so the caller gets a value even when the
	/// result is false. The native side receives the pointer from _ToCPP(G), and U1 marshals the
	/// bool as one byte. The other shape helpers below follow the same steps with their own types.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool Point(TDF_Label L, out gp_Pnt G)
	{
		G = new gp_Pnt();
		global::gp_Pnt* aG = Module1._ToCPP(G);
		return Module1.ccgp(Module1._ToCPP(L), aG);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool Axis(TDF_Label L, out gp_Ax1 G)
	{
		G = new gp_Ax1();
		global::gp_Ax1* aG = Module1._ToCPP(G);
		return Module1.ccgo(Module1._ToCPP(L), aG);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool Line(TDF_Label L, out gp_Lin G)
	{
		G = new gp_Lin();
		global::gp_Lin* aG = Module1._ToCPP(G);
		return Module1.ccgn(Module1._ToCPP(L), aG);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool Circle(TDF_Label L, out gp_Circ G)
	{
		G = new gp_Circ();
		global::gp_Circ* aG = Module1._ToCPP(G);
		return Module1.ccgm(Module1._ToCPP(L), aG);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool Ellipse(TDF_Label L, out gp_Elips G)
	{
		G = new gp_Elips();
		global::gp_Elips* aG = Module1._ToCPP(G);
		return Module1.ccgl(Module1._ToCPP(L), aG);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool Plane(TDF_Label L, out gp_Pln G)
	{
		G = new gp_Pln();
		global::gp_Pln* aG = Module1._ToCPP(G);
		return Module1.ccgk(Module1._ToCPP(L), aG);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool Cylinder(TDF_Label L, out gp_Cylinder G)
	{
		G = new gp_Cylinder();
		global::gp_Cylinder* aG = Module1._ToCPP(G);
		return Module1.ccgj(Module1._ToCPP(L), aG);
	}

	public unsafe static Standard_GUID ID
	{
		get
		{
			return new Standard_GUID(Module1.ccgv());
		}
	}
}
