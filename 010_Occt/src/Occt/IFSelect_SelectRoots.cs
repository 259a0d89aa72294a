/*
 * Wraps a native IFSelect_SelectRoots pointer as a managed IFSelect_SelectExtract subclass. Its
 * DownCast overloads turn a pointer or IntPtr into the most specific registered wrapper, falling
 * back to this class.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe class IFSelect_SelectRoots : IFSelect_SelectExtract
	{
		static public new Standard_Type type_descriptor { get { return _ToNET(bxpx()); } }
		
		

		public IFSelect_SelectRoots(global::IFSelect_SelectRoots* instance):base((global::IFSelect_SelectExtract*)instance)
		{ }
		public IFSelect_SelectRoots(NativeHandles.NativeInit.InitMode init) : base(init)
		{ }
		
		/// <summary>
		/// Returns null for a null pointer instead of a wrapper. Otherwise it consults
		/// Standard_Transient.classTree, which holds the subclass lists this search reads.
		/// </summary>
		static public new IFSelect_SelectRoots DownCast(global::IFSelect_SelectRoots* val)
	   {
		    if (val == null) return null;
		    
		    System.Type key = typeof(IFSelect_SelectRoots);
		    if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
		    {
		    		foreach (System.Type t in Standard_Transient.classTree.subclassMap[key])
		    		{
				    	object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
				    	if (obj != null)
							return (IFSelect_SelectRoots)obj;
		    		}
		    }
		    return new IFSelect_SelectRoots(val);
		}

		static public new IFSelect_SelectRoots DownCast(IntPtr val)
	   {
	   	return DownCast((global::IFSelect_SelectRoots*)val);
		}
	}
}
