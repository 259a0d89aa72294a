/*
 * Wraps a native TDataXtd_PatternStd, which derives from TDataXtd_Pattern, and gives access to
 * three of its fields. Each getter reads memory at a fixed byte offset from Transient. Each setter
 * goes through a native call instead, so reads and writes take different paths to the same data.
 */
namespace Occt;

using System;
using NativeHandles;

public class TDataXtd_PatternStd : TDataXtd_Pattern
{
	public unsafe TDataXtd_PatternStd(global::TDataXtd_PatternStd* instance)
		: base((global::TDataXtd_Pattern*)instance)
	{
	}

	public TDataXtd_PatternStd(NativeInit.InitMode init)
		: base(init)
	{
	}

	public unsafe static Standard_Type type_descriptor
	{
		get
		{
			return Module1._ToNET(Module1.cchi());
		}
	}

	public unsafe static TDataXtd_PatternStd DownCast(global::TDataXtd_PatternStd* val)
	{
		if (val == null)
		{
			return null;
		}
		Type type = Type.GetType("Occt.TDataXtd_PatternStd");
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
					return (TDataXtd_PatternStd)val1;
				}
			}
		}
		return new TDataXtd_PatternStd(val);
	}
	public unsafe static TDataXtd_PatternStd DownCast(IntPtr val)
	{
		return DownCast((global::TDataXtd_PatternStd*)((void*)val));
	}

	public unsafe static Standard_GUID PatternID
	{
		get
		{
			return new Standard_GUID(Module1.cchh());
		}
	}

	/// <summary>
	/// The getter reads a 4-byte int at byte offset 32 of the native object, so it depends on that
	/// layout. GC.KeepAlive keeps the wrapper reachable until the access is done, so a finalizer
	/// cannot release the native object during the read or the native set call.
	/// </summary>
	public unsafe int Signature
	{
		get
		{
			int value_Nati = *((int*)((byte*)this.Transient + 32));
			GC.KeepAlive(this);
			return value_Nati;
		}
		set
		{
			Module1.cchg(this.Transient, value);
			GC.KeepAlive(this);
		}
	}
	/// <summary>
	/// The getter reads the single byte at offset 36 and treats any nonzero value as true. The
	/// setter passes the value to native code, marshalled as one byte.
	/// </summary>
	public unsafe bool Axis1Reversed
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get
		{
			bool value_Nati = (0 != *((byte*)((byte*)this.Transient + 36)));
			GC.KeepAlive(this);
			return value_Nati;
		}
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		set
		{
			Module1.cchf(this.Transient, value);
			GC.KeepAlive(this);
		}
	}
	/// <summary>
	/// Same pattern as Axis1Reversed, but the getter reads the byte at offset 37.
	/// </summary>
	public unsafe bool Axis2Reversed
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get
		{
			bool value_Nati = (0 != *((byte*)((byte*)this.Transient + 37)));
			GC.KeepAlive(this);
			return value_Nati;
		}
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		set
		{
			Module1.cche(this.Transient, value);
			GC.KeepAlive(this);
		}
	}
}
