/*
 * Exposes a native ChFiDS_ElSpine as an Adaptor3d_Curve subclass and resolves raw pointers to the
 * most specific managed wrapper. DownCast consults Standard_Transient.classTree.subclassMap for
 * types registered under ChFiDS_ElSpine and calls each one's public static DownCast by reflection.
 * The first non-null result wins; if there is none, or nothing is registered, a plain
 * ChFiDS_ElSpine wraps the pointer. type_descriptor passes the result of Module1.buta through
 * Module1._ToNET.
 */
using System;
using NativeHandles;
using System.Xml.Serialization;


namespace Occt
{
    public class ChFiDS_ElSpine : Adaptor3d_Curve
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public unsafe ChFiDS_ElSpine(global::ChFiDS_ElSpine* instance) : base((global::Adaptor3d_Curve*) instance)
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public ChFiDS_ElSpine(NativeInit.InitMode init) : base(init)
		{
		}
		
		
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.buta());
			}
		}
		
		
		
		public static unsafe ChFiDS_ElSpine DownCast(global::ChFiDS_ElSpine* val)
		{
			// A null pointer short-circuits before any reflection.
			if (val == null)
				return null;
			
			object result = null;
			
			Type t1 = typeof(ChFiDS_ElSpine);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(t1))
			{
				// List order decides which subclass wins when several would accept the pointer.
				foreach(Type t2 in Standard_Transient.classTree.subclassMap[t1])
				{
					object[] p = new object[1];
					IntPtr ptr = new IntPtr(val);
					// Pointers cannot be boxed into object[], so the address travels as IntPtr and
					// binds to the subclass's DownCast(IntPtr) overload.
					p[0] = ptr; 
					result = (object)t2.InvokeMember("DownCast",
																System.Reflection.BindingFlags.Static  | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
																null, null, p);
						
					if (null != result)
						break;
				}
				
				// The subclass result must derive from ChFiDS_ElSpine, or this cast throws.
				if (null != result)
					return (ChFiDS_ElSpine)result;
			}
			
			return new ChFiDS_ElSpine(val);
		}
		
		public static unsafe ChFiDS_ElSpine DownCast(IntPtr val)
		{
			// DownCast(IntPtr.Zero) gives a null pointer and so returns null.
			return DownCast((global::ChFiDS_ElSpine*) val.ToPointer());
		}
		
	}
}
