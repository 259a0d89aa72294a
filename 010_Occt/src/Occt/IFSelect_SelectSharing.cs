/*
 * Wraps a native IFSelect_SelectSharing pointer as a managed IFSelect_SelectDeduct subclass. Its
 * two DownCast overloads funnel into one search over the subclasses registered for this type, with
 * this class as the fallback.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectSharing : IFSelect_SelectDeduct
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxqd()); } }
		
		

		public IFSelect_SelectSharing(global::IFSelect_SelectSharing* instance):base((global::IFSelect_SelectDeduct*)instance)
		{ }
		public IFSelect_SelectSharing(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new IFSelect_SelectSharing DownCast(global::IFSelect_SelectSharing* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(IFSelect_SelectSharing);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectSharing)obj;
		    		}
		    }
		    return new IFSelect_SelectSharing(val);
		}

		/// <summary>
		/// The IntPtr overload only reinterprets the value as an IFSelect_SelectSharing pointer.
		/// This is also the overload that the parent's reflective DownCast call binds to.
		/// </summary>
		static public new IFSelect_SelectSharing DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectSharing*)val);
		}
	}
}
