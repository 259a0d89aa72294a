/*
 * Wraps a native IFSelect_SelectIntersection pointer as a managed IFSelect_SelectCombine subclass.
 * DownCast asks each subclass registered under this type to wrap the pointer, and uses this class
 * when none does.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectIntersection : IFSelect_SelectCombine
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpl()); } }
		
		

		public IFSelect_SelectIntersection(global::IFSelect_SelectIntersection* instance):base((global::IFSelect_SelectCombine*)instance)
		{ }
		public IFSelect_SelectIntersection(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new IFSelect_SelectIntersection DownCast(global::IFSelect_SelectIntersection* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(IFSelect_SelectIntersection);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectIntersection)obj;
		    		}
		    }
		    // This is the fallback when no registered subclass produced a wrapper. It builds a new
		    // IFSelect_SelectIntersection over the same pointer, so every call yields a fresh
		    // managed object even for a pointer seen before.
		    return new IFSelect_SelectIntersection(val);
		}

		static public new IFSelect_SelectIntersection DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectIntersection*)val);
		}
	}
}
