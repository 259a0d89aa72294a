/*
 * Wraps a native IFSelect_SelectPointed pointer as a managed IFSelect_SelectBase subclass.
 * DownCast resolves a raw pointer to a registered subclass wrapper where one accepts it, and to
 * this class otherwise.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectPointed : IFSelect_SelectBase
	{
		/// <summary>
		/// Each read converts the result of a native call into a managed Standard_Type through
		/// _ToNET. The new modifier hides the inherited property, so a read through this class uses
		/// this class's native call.
		/// </summary>
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpr()); } }
		
		

		public IFSelect_SelectPointed(global::IFSelect_SelectPointed* instance):base((global::IFSelect_SelectBase*)instance)
		{ }
		public IFSelect_SelectPointed(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new IFSelect_SelectPointed DownCast(global::IFSelect_SelectPointed* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(IFSelect_SelectPointed);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectPointed)obj;
		    		}
		    }
		    return new IFSelect_SelectPointed(val);
		}

		static public new IFSelect_SelectPointed DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectPointed*)val);
		}
	}
}
