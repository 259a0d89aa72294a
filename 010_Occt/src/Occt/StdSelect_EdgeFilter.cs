/*
 * Wraps native StdSelect_EdgeFilter pointers as managed SelectMgr_Filter subclasses and picks the
 * most derived registered managed wrapper for each pointer. DownCast tries, by reflection, the
 * DownCast of each subclass listed for this type in Standard_Transient.classTree. If none returns
 * a wrapper, it builds a StdSelect_EdgeFilter itself.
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
	public class StdSelect_EdgeFilter : SelectMgr_Filter
	{
		/// <summary>
		/// The pointer is passed to the base wrapper as its native base type.
		/// </summary>
		public unsafe StdSelect_EdgeFilter(global::StdSelect_EdgeFilter* instance) : base((global::SelectMgr_Filter*)instance)
		{
		}

		public StdSelect_EdgeFilter(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Every access repeats the native call and converts its result into a managed
				// Standard_Type.
				return Module1._ToNET(Module1.cbcf());
			}
		}

		public new static unsafe StdSelect_EdgeFilter DownCast(global::StdSelect_EdgeFilter* val)
		{
			if (val == null)
			{
				return null;
			}
			Type typeFromHandle = typeof(StdSelect_EdgeFilter);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeFromHandle))
			{
				// The first subclass whose DownCast returns non-null decides the result, so the
				// map's order matters. Each subclass must expose a public static DownCast taking
				// an IntPtr, or InvokeMember throws.
				foreach (Type type in Standard_Transient.classTree.subclassMap[typeFromHandle])
				{
					object obj = type.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, new object[]
					{
						new IntPtr((void*)val)
					});
					if (obj != null)
					{
						// The returned object must derive from StdSelect_EdgeFilter, or this cast
						// throws InvalidCastException.
						return (StdSelect_EdgeFilter)obj;
					}
				}
			}
			// Reached when no registered subclass gave a wrapper, so the pointer is wrapped as
			// this exact type.
			return new StdSelect_EdgeFilter(val);
		}

		public new static unsafe StdSelect_EdgeFilter DownCast(IntPtr val)
		{
			// A zero address becomes a null pointer and yields null.
			return StdSelect_EdgeFilter.DownCast((global::StdSelect_EdgeFilter*)((void*)val));
		}
	}
}
