/*
 * Wraps a native placement attribute that derives from TDataStd_GenericEmpty. It provides a type
 * descriptor, a GUID and a DownCast that prefers the most derived registered wrapper.
 */
namespace Occt;

using System;

public class TDataXtd_Placement : TDataStd_GenericEmpty
{
	public unsafe TDataXtd_Placement(global::TDataXtd_Placement* instance)
		: base((global::TDataStd_GenericEmpty*)instance)
	{
	}

	public TDataXtd_Placement(NativeHandles.NativeInit.InitMode init)
		: base(init)
	{
	}

	public unsafe static Standard_Type type_descriptor
	{
		get
		{
			return Module1._ToNET(Module1.cchm());
		}
	}

	/// <summary>
	/// Null gives null. Each subclass mapped under this type is tried through its public static
	/// DownCast with an IntPtr, and the first non-null result is returned. If no subclass returns
	/// an object, a plain TDataXtd_Placement wrapper is created around the pointer.
	/// </summary>
	public unsafe static TDataXtd_Placement DownCast(global::TDataXtd_Placement* val)
	{
		if (val == null)
		{
			return null;
		}
		Type type = Type.GetType("Occt.TDataXtd_Placement");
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
					return (TDataXtd_Placement)val1;
				}
			}
		}
		return new TDataXtd_Placement(val);
	}
	public unsafe static TDataXtd_Placement DownCast(IntPtr val)
	{
		return DownCast((global::TDataXtd_Placement*)((void*)val));
	}
	public unsafe static Standard_GUID ID
	{
		get
		{
			return new Standard_GUID(Module1.cchl());
		}
	}
}
