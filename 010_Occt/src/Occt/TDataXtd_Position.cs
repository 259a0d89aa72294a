/*
 * Wraps a native position attribute and offers static Set and Get helpers that move a gp_Pnt
 * between managed code and a TDF_Label through native calls. It also provides DownCast, which
 * returns the most derived registered wrapper, along with the type descriptor and the GUID.
 */
namespace Occt;

using System;
using NativeHandles;

public class TDataXtd_Position : TDF_Attribute
{
	public unsafe TDataXtd_Position(global::TDataXtd_Position* instance)
		: base((global::TDF_Attribute*)instance)
	{
	}

	public TDataXtd_Position(NativeInit.InitMode init)
		: base(init)
	{
	}

	public unsafe static Standard_Type type_descriptor
	{
		get
		{
			return Module1._ToNET(Module1.ccib());
		}
	}

	/// <summary>
	/// Null in, null out. Each registered subclass's static DownCast gets the pointer as an IntPtr,
	/// and the first non-null result is returned. Otherwise the pointer is wrapped as
	/// TDataXtd_Position.
	/// </summary>
	public unsafe static TDataXtd_Position DownCast(global::TDataXtd_Position* val)
	{
		if (val == null)
		{
			return null;
		}
		Type type = Type.GetType("Occt.TDataXtd_Position");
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
					return (TDataXtd_Position)val1;
				}
			}
		}
		return new TDataXtd_Position(val);
	}
	public unsafe static TDataXtd_Position DownCast(IntPtr val)
	{
		return DownCast((global::TDataXtd_Position*)((void*)val));
	}

	/// <summary>
	/// Converts both the label and the point to native pointers and passes them to a single native
	/// call, which returns nothing.
	/// </summary>
	public unsafe static void Set(TDF_Label aLabel, gp_Pnt aPos)
	{
		global::gp_Pnt* aPos_Nati = Module1._ToCPP(aPos);
		Module1.cchx(Module1._ToCPP(aLabel), aPos_Nati);
	}

	/// <summary>
	/// aPos is always assigned a new gp_Pnt first, so it is set even when the call returns false.
	/// Its native pointer goes to the native call, whose bool is marshalled as one byte.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool Get(TDF_Label aLabel, out gp_Pnt aPos)
	{
		aPos = new gp_Pnt();
		global::gp_Pnt* aPos_Nati = Module1._ToCPP(aPos);
		return Module1.cchw(Module1._ToCPP(aLabel), aPos_Nati);
	}
	public unsafe static Standard_GUID ID
	{
		get
		{
			return new Standard_GUID(Module1.ccia());
		}
	}
}
