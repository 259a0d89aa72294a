/*
 * Wraps a native presentation attribute as a TDF_Attribute. It provides DownCast to the most
 * derived registered wrapper, the type descriptor, the GUID, and a static Unset that acts on a
 * TDF_Label through native code.
 */
namespace Occt;

using System;
public class TDataXtd_Presentation : TDF_Attribute
{
	public unsafe TDataXtd_Presentation(global::TDataXtd_Presentation* instance)
		: base((global::TDF_Attribute*)instance)
	{
	}

	public TDataXtd_Presentation(NativeHandles.NativeInit.InitMode init)
		: base(init)
	{
	}

	public unsafe static Standard_Type type_descriptor
	{
		get
		{
			return Module1._ToNET(Module1.ccig());
		}
	}

	/// <summary>
	/// Returns null for null. Otherwise it tries each subclass mapped under this type by reflecting
	/// on its static DownCast with an IntPtr, returns the first non-null object, and else wraps the
	/// pointer as TDataXtd_Presentation.
	/// </summary>
	public unsafe static TDataXtd_Presentation DownCast(global::TDataXtd_Presentation* val)
	{
		if (val == null)
		{
			return null;
		}
		Type type = Type.GetType("Occt.TDataXtd_Presentation");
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
					return (TDataXtd_Presentation)val1;
				}
			}
		}
		return new TDataXtd_Presentation(val);
	}
	public unsafe static TDataXtd_Presentation DownCast(IntPtr val)
	{
		return DownCast((global::TDataXtd_Presentation*)((void*)val));
	}

	/// <summary>
	/// Only the label's native pointer is passed, and no result comes back to the caller.
	/// </summary>
	public unsafe static void Unset(TDF_Label theLabel)
	{
		Module1.ccid(Module1._ToCPP(theLabel));
	}

	public unsafe static Standard_GUID ID
	{
		get
		{
			return new Standard_GUID(Module1.ccif());
		}
	}
}
