/*
 * Wraps a native IFSelect_SelectModelEntities pointer as a managed IFSelect_SelectBase subclass. A
 * pointer overload and an IntPtr overload of DownCast share one path that tries registered
 * subclasses before this class.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectModelEntities : IFSelect_SelectBase
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpn()); } }
		
		

		public IFSelect_SelectModelEntities(global::IFSelect_SelectModelEntities* instance):base((global::IFSelect_SelectBase*)instance)
		{ }
		public IFSelect_SelectModelEntities(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new IFSelect_SelectModelEntities DownCast(global::IFSelect_SelectModelEntities* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(IFSelect_SelectModelEntities);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectModelEntities)obj;
		    		}
		    }
		    return new IFSelect_SelectModelEntities(val);
		}

		/// <summary>
		/// IntPtr.Zero casts to a null pointer, so DownCast(IntPtr.Zero) returns null. Any other
		/// value takes the same subclass search as the pointer overload.
		/// </summary>
		static public new IFSelect_SelectModelEntities DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectModelEntities*)val);
		}
	}
}
