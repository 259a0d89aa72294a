/*
 * Wraps a native IFSelect_SelectIncorrectEntities pointer under the managed name
 * SelectIncorrectEntities, as a subclass of the IFSelect_SelectFlag wrapper. DownCast tries
 * registered subclasses first and otherwise returns a SelectIncorrectEntities.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class SelectIncorrectEntities : IFSelect_SelectFlag
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpi()); } }
		
		

		/// <summary>
		/// The native pointer is upcast to IFSelect_SelectFlag* because the base wrapper's
		/// constructor takes that type.
		/// </summary>
		public SelectIncorrectEntities(global::IFSelect_SelectIncorrectEntities* instance):base((global::IFSelect_SelectFlag*)instance)
		{ }
		public SelectIncorrectEntities(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		static public new SelectIncorrectEntities DownCast(global::IFSelect_SelectIncorrectEntities* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(SelectIncorrectEntities);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (SelectIncorrectEntities)obj;
		    		}
		    }
		    // For any non-null pointer that no registered subclass accepted, this line returns a
		    // new SelectIncorrectEntities, so a non-null pointer never yields null.
		    return new SelectIncorrectEntities(val);
		}

		static public new SelectIncorrectEntities DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectIncorrectEntities*)val);
		}
	}
}
