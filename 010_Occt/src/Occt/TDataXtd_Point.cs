/*
 * Wraps a native point attribute derived from TDataStd_GenericEmpty. It exposes the type
 * descriptor, the GUID and a DownCast that picks the most derived registered wrapper.
 */
namespace Occt;

using System;

public class TDataXtd_Point : TDataStd_GenericEmpty
{
	public unsafe TDataXtd_Point(global::TDataXtd_Point* instance)
		: base((global::TDataStd_GenericEmpty*)instance)
	{
	}

	public TDataXtd_Point(NativeHandles.NativeInit.InitMode init)
		: base(init)
	{
	}

	public unsafe static Standard_Type type_descriptor
	{
		get
		{
			return Module1._ToNET(Module1.cchu());
		}
	}

	/// <summary>
	/// A null pointer returns null. Otherwise registered subclasses are tried in map order through
	/// their IntPtr DownCast, the first non-null object wins, and the fallback is a new
	/// TDataXtd_Point around the same pointer.
	/// </summary>
	public unsafe static TDataXtd_Point DownCast(global::TDataXtd_Point* val)
	{
		if (val == null)
		{
			return null;
		}
		Type type = Type.GetType("Occt.TDataXtd_Point");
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
					return (TDataXtd_Point)val1;
				}
			}
		}
		return new TDataXtd_Point(val);
	}
	public unsafe static TDataXtd_Point DownCast(IntPtr val)
	{
		return DownCast((global::TDataXtd_Point*)((void*)val));
	}
	public unsafe static Standard_GUID ID
	{
		get
		{
			return new Standard_GUID(Module1.ccht());
		}
	}
}
