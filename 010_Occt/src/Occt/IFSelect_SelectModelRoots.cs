/*
 * Wraps a native IFSelect_SelectModelRoots pointer as a managed IFSelect_SelectBase subclass.
 * DownCast returns the first registered subclass wrapper that accepts the pointer, or a plain
 * IFSelect_SelectModelRoots.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectModelRoots : IFSelect_SelectBase
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpp()); } }
		
		

		/// <summary>
		/// The pointer is upcast to the base native type so that the IFSelect_SelectBase
		/// constructor can take it. The init constructor below forwards its mode unchanged.
		/// </summary>
		public IFSelect_SelectModelRoots(global::IFSelect_SelectModelRoots* instance):base((global::IFSelect_SelectBase*)instance)
		{ }
		public IFSelect_SelectModelRoots(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new IFSelect_SelectModelRoots DownCast(global::IFSelect_SelectModelRoots* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(IFSelect_SelectModelRoots);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectModelRoots)obj;
		    		}
		    }
		    return new IFSelect_SelectModelRoots(val);
		}

		static public new IFSelect_SelectModelRoots DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectModelRoots*)val);
		}
	}
}
