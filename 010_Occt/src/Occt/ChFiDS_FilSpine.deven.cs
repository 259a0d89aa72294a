/*
 * Wraps a native ChFiDS_FilSpine as a ChFiDS_Spine subclass and maps raw pointers to the most
 * derived registered wrapper. DownCast walks the subclasses recorded for ChFiDS_FilSpine in
 * Standard_Transient.classTree.subclassMap and invokes each one's public static DownCast by
 * reflection. It stops at the first non-null result, and otherwise wraps the pointer as a plain
 * ChFiDS_FilSpine. type_descriptor returns Module1._ToNET applied to Module1.butc.
 */
using System;
using NativeHandles;
using System.Xml.Serialization;


namespace Occt
{
	public class ChFiDS_FilSpine : ChFiDS_Spine
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public unsafe ChFiDS_FilSpine(global::ChFiDS_FilSpine* instance) : base((global::ChFiDS_Spine*) instance)
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public ChFiDS_FilSpine(NativeInit.InitMode init) : base(init)
		{
		}
		
		
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.butc());
			}
		}
		
		
		
		public static unsafe ChFiDS_FilSpine DownCast(global::ChFiDS_FilSpine* val)
		{
			// A null input returns null without touching the subclass map.
			if (val == null)
				return null;
			
			object result = null;
			
			Type t1 = typeof(ChFiDS_FilSpine);
			// Types with no registered subclasses skip straight to the plain wrapper.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(t1))
			{
				foreach(Type t2 in Standard_Transient.classTree.subclassMap[t1])
				{
					object[] p = new object[1];
					IntPtr ptr = new IntPtr(val);
					// The address is boxed as IntPtr because a raw pointer cannot be stored in
					// object[].
					p[0] = ptr; 
					result = (object)t2.InvokeMember("DownCast",
																System.Reflection.BindingFlags.Static  | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
																null, null, p);
						
					// A null from one subclass moves the search on to the next.
					if (null != result)
						break;
				}
				
				if (null != result)
					return (ChFiDS_FilSpine)result;
			}
			
			return new ChFiDS_FilSpine(val);
		}
		
		public static unsafe ChFiDS_FilSpine DownCast(IntPtr val)
		{
			// IntPtr.Zero converts to a null pointer, which yields null.
			return DownCast((global::ChFiDS_FilSpine*) val.ToPointer());
		}
		
	}
}
