/*
 * Wraps a native IFSelect_SelectInList pointer under the managed name SelectInList, deriving from
 * IFSelect_SelectAnyList. DownCast tries registered subclasses of SelectInList before wrapping the
 * pointer itself.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class SelectInList : IFSelect_SelectAnyList
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpj()); } }
		
		

		public SelectInList(global::IFSelect_SelectInList* instance):base((global::IFSelect_SelectAnyList*)instance)
		{ }
		public SelectInList(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new SelectInList DownCast(global::IFSelect_SelectInList* val)
	   {
		    if (val == null) return null;
		    
		    // The key is the managed SelectInList type rather than the native
		    // IFSelect_SelectInList, so subclasses must be registered under SelectInList to be
		    // tried.
		    System.Type key = typeof(SelectInList);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (SelectInList)obj;
		    		}
		    }
		    return new SelectInList(val);
		}

		static public new SelectInList DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectInList*)val);
		}
	}
}
