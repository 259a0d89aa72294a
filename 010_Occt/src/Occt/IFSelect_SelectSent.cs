/*
 * Wraps a native IFSelect_SelectSent pointer as a managed IFSelect_SelectExtract subclass.
 * DownCast asks each registered subclass to wrap the pointer and builds an IFSelect_SelectSent
 * when none does.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectSent : IFSelect_SelectExtract
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpz()); } }
		
		

		public IFSelect_SelectSent(global::IFSelect_SelectSent* instance):base((global::IFSelect_SelectExtract*)instance)
		{ }
		public IFSelect_SelectSent(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new IFSelect_SelectSent DownCast(global::IFSelect_SelectSent* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(IFSelect_SelectSent);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	// The call passes null for both binder and target because DownCast is
				    	// static. Results are taken in the map's enumeration order, so that order
				    	// decides which wrapper is returned.
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectSent)obj;
		    		}
		    }
		    return new IFSelect_SelectSent(val);
		}

		static public new IFSelect_SelectSent DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectSent*)val);
		}
	}
}
