/*
 * Wraps a native IFSelect_SelectShared pointer as a managed IFSelect_SelectDeduct subclass.
 * DownCast resolves a raw pointer to a registered subclass wrapper if one is produced, and to this
 * class otherwise.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectShared : IFSelect_SelectDeduct
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxqb()); } }
		
		

		public IFSelect_SelectShared(global::IFSelect_SelectShared* instance):base((global::IFSelect_SelectDeduct*)instance)
		{ }
		/// <summary>
		/// This constructor takes no pointer and hands the init mode straight to the
		/// IFSelect_SelectDeduct constructor. The pointer constructor above upcasts before passing
		/// the pointer down.
		/// </summary>
		public IFSelect_SelectShared(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new IFSelect_SelectShared DownCast(global::IFSelect_SelectShared* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(IFSelect_SelectShared);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectShared)obj;
		    		}
		    }
		    return new IFSelect_SelectShared(val);
		}

		static public new IFSelect_SelectShared DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectShared*)val);
		}
	}
}
