/*
 * Wraps a native IFSelect_SelectRange pointer as a managed IFSelect_SelectExtract subclass.
 * DownCast tries the subclasses registered under this type in turn before falling back to this
 * class.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectRange : IFSelect_SelectExtract
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpt()); } }
		
		

		public IFSelect_SelectRange(global::IFSelect_SelectRange* instance):base((global::IFSelect_SelectExtract*)instance)
		{ }
		public IFSelect_SelectRange(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new IFSelect_SelectRange DownCast(global::IFSelect_SelectRange* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(IFSelect_SelectRange);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	// For example, with two registered types where the first returns null, the
				    	// second's DownCast is tried next. A result that is not an
				    	// IFSelect_SelectRange makes the cast below throw InvalidCastException.
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectRange)obj;
		    		}
		    }
		    return new IFSelect_SelectRange(val);
		}

		static public new IFSelect_SelectRange DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectRange*)val);
		}
	}
}
