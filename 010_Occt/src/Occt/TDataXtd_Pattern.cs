/*
 * Wraps a native pattern attribute as a managed TDF_Attribute. It exposes its type descriptor, its
 * GUID and a DownCast that returns the most derived registered wrapper for a native pointer.
 */
namespace Occt;

using System;
public class TDataXtd_Pattern : TDF_Attribute
{
	public unsafe TDataXtd_Pattern(global::TDataXtd_Pattern* instance)
		: base((global::TDF_Attribute*)instance)
	{
	}

	public TDataXtd_Pattern(NativeHandles.NativeInit.InitMode init)
		: base(init)
	{
	}

	public unsafe static Standard_Type type_descriptor
	{
		get
		{
			return Module1._ToNET(Module1.cchb());
		}
	}

	/// <summary>
	/// Returns null for a null pointer. Otherwise it asks each registered subclass's static
	/// DownCast in map order and returns the first non-null answer. If none answers, it wraps the
	/// pointer as a plain TDataXtd_Pattern.
	/// </summary>
	public unsafe static TDataXtd_Pattern DownCast(global::TDataXtd_Pattern* val)
	{
		if (val == null)
		{
			return null;
		}
		Type type = Type.GetType("Occt.TDataXtd_Pattern");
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
					return (TDataXtd_Pattern)val1;
				}
			}
		}
		return new TDataXtd_Pattern(val);
	}
	public unsafe static TDataXtd_Pattern DownCast(IntPtr val)
	{
		return DownCast((global::TDataXtd_Pattern*)((void*)val));
	}
	public unsafe static Standard_GUID ID
	{
		get
		{
			return new Standard_GUID(Module1.ccha());
		}
	}
}
