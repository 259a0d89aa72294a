/*
 * Wraps native StdSelect_BRepOwner pointers as managed SelectMgr_EntityOwner subclasses and
 * returns the most specific registered managed type for a given pointer. DownCast first asks each
 * subclass registered for this type in Standard_Transient.classTree to wrap the pointer. If none
 * returns a wrapper, it falls back to a plain StdSelect_BRepOwner.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Reflection;
using Microsoft.Win32.SafeHandles;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using Occt;
namespace Occt
{
	public class StdSelect_BRepOwner : SelectMgr_EntityOwner
	{
		/// <summary>
		/// The pointer is cast to the base native type, and the base wrapper stores it.
		/// </summary>
		public unsafe StdSelect_BRepOwner(global::StdSelect_BRepOwner* instance) : base((global::SelectMgr_EntityOwner*)instance)
		{
		}

		public StdSelect_BRepOwner(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Each read makes a new native call and converts the result into a managed
				// Standard_Type.
				return Module1._ToNET(Module1.cbcb());
			}
		}

		public new static unsafe StdSelect_BRepOwner DownCast(global::StdSelect_BRepOwner* val)
		{
			if (val == null)
			{
				return null;
			}
			Type typeFromHandle = typeof(StdSelect_BRepOwner);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeFromHandle))
			{
				// Subclasses are tried in the map's order, and the first non-null result wins.
				// Each one needs a public static DownCast that accepts an IntPtr, or InvokeMember
				// throws.
				foreach (Type type in Standard_Transient.classTree.subclassMap[typeFromHandle])
				{
					object obj = type.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, new object[]
					{
						new IntPtr((void*)val)
					});
					if (obj != null)
					{
						return (StdSelect_BRepOwner)obj;
					}
				}
			}
			// Reached when no subclass is registered or none accepted the pointer, so a wrapper of
			// this exact type is made.
			return new StdSelect_BRepOwner(val);
		}

		public new static unsafe StdSelect_BRepOwner DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, so the result is null.
			return StdSelect_BRepOwner.DownCast((global::StdSelect_BRepOwner*)((void*)val));
		}
	}
}
