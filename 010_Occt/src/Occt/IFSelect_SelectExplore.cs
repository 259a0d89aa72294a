/*
 * Wraps a native IFSelect_SelectExplore pointer as a managed IFSelect_SelectDeduct subclass.
 * DownCast turns a raw pointer into a wrapper from a subclass registered under this type when one
 * accepts it, and otherwise into a plain IFSelect_SelectExplore.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectExplore : IFSelect_SelectDeduct
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpe()); } }
		
		

		public IFSelect_SelectExplore(global::IFSelect_SelectExplore* instance):base((global::IFSelect_SelectDeduct*)instance)
		{ }
		public IFSelect_SelectExplore(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new IFSelect_SelectExplore DownCast(global::IFSelect_SelectExplore* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(IFSelect_SelectExplore);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	// Each registered subclass's public static DownCast is called through
				    	// reflection. The argument is a boxed IntPtr, so reflection binds the
				    	// IntPtr overload, and the first non-null result is returned.
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectExplore)obj;
		    		}
		    }
		    return new IFSelect_SelectExplore(val);
		}

		static public new IFSelect_SelectExplore DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectExplore*)val);
		}
	}
}
