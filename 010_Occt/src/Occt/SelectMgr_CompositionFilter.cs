/*
 * Wraps a native composition filter. Its main job is DownCast, which asks each registered managed
 * subclass, through reflection, to wrap a native pointer and returns the first non-null result. If
 * no subclass produces one, DownCast falls back to a plain wrapper of this class. The IntPtr
 * overload converts the address and forwards to the pointer version.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Collections.Generic;

namespace Occt
{
	public class SelectMgr_CompositionFilter : SelectMgr_Filter
	{
		public unsafe SelectMgr_CompositionFilter(global::SelectMgr_CompositionFilter* instance) : base((global::SelectMgr_Filter*) instance)
		{
		}

		public SelectMgr_CompositionFilter(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}
		
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.SelectMgr_CompositionFilter_get_type_descriptor());
			}
		}

		// Functions
		public static unsafe SelectMgr_CompositionFilter DownCast(global::SelectMgr_CompositionFilter* val)
		{
			if (val == null)
				return null;
		
			var classType = typeof(SelectMgr_CompositionFilter);
			object obj = null;
			// Subclasses are tried only if this type is registered in the class tree, and the list
			// order decides which subclass wins when several accept the pointer.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(classType))
			{
			    foreach (System.Type type in (List<System.Type>)Standard_Transient.classTree.subclassMap[classType])
			    {
			        // Each subclass's public static DownCast is invoked by name with the pointer
			        // boxed as an IntPtr, so a subclass that lacks an overload accepting an IntPtr
			        // makes InvokeMember throw.
			        object instance = type.InvokeMember("DownCast", 
			            System.Reflection.BindingFlags.Static |
			            System.Reflection.BindingFlags.Public |
			            System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] {
			        new System.IntPtr(val)});
			        if (instance != null)
			        {
			            obj = instance; break;
			        }
			    }
			    if (obj != null) return (SelectMgr_CompositionFilter) obj;
			}
			// Reached when this type has no registered subclasses or every subclass returned null.
			return new SelectMgr_CompositionFilter(val);
		}

		public static unsafe SelectMgr_CompositionFilter DownCast(IntPtr val)
		{
			return DownCast((global::SelectMgr_CompositionFilter*) val.ToPointer());
		}
	}
}
