/*
 * Wraps a native IFSelect_SelectRootComps pointer as a managed IFSelect_SelectExtract subclass.
 * DownCast returns a wrapper from the first registered subclass that gives one, or else a plain
 * IFSelect_SelectRootComps.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectRootComps : IFSelect_SelectExtract
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpv()); } }
		
		

		public IFSelect_SelectRootComps(global::IFSelect_SelectRootComps* instance):base((global::IFSelect_SelectExtract*)instance)
		{ }
		public IFSelect_SelectRootComps(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new IFSelect_SelectRootComps DownCast(global::IFSelect_SelectRootComps* val)
	   {
		    if (val == null) return null;
		    
		    // The lookup key is this managed type, not the native one, so only subclasses
		    // registered under IFSelect_SelectRootComps in the shared class tree are tried.
		    System.Type key = typeof(IFSelect_SelectRootComps);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectRootComps)obj;
		    		}
		    }
		    return new IFSelect_SelectRootComps(val);
		}

		static public new IFSelect_SelectRootComps DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectRootComps*)val);
		}
	}
}
