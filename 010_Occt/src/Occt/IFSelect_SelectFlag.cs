/*
 * Gives a native IFSelect_SelectFlag a managed wrapper derived from IFSelect_SelectExtract, with a
 * type descriptor and a DownCast that prefers a registered subclass wrapper over this class.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectFlag : IFSelect_SelectExtract
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpg()); } }
		
		

		public IFSelect_SelectFlag(global::IFSelect_SelectFlag* instance):base((global::IFSelect_SelectExtract*)instance)
		{ }
		public IFSelect_SelectFlag(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new IFSelect_SelectFlag DownCast(global::IFSelect_SelectFlag* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(IFSelect_SelectFlag);
		    // When the map has no entry for this type, the loop is skipped and the pointer is
		    // wrapped as IFSelect_SelectFlag directly. A null pointer has already returned null
		    // before this point.
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectFlag)obj;
		    		}
		    }
		    return new IFSelect_SelectFlag(val);
		}

		static public new IFSelect_SelectFlag DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectFlag*)val);
		}
	}
}
