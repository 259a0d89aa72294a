/*
 * Represents a native ChFiDS_Stripe as a Standard_Transient subclass and resolves pointers to the
 * most specific managed wrapper. DownCast looks up the subclasses registered for ChFiDS_Stripe in
 * Standard_Transient.classTree.subclassMap, calls each one's public static DownCast through
 * reflection, and returns the first non-null result. Without a match it wraps the pointer as a
 * plain ChFiDS_Stripe. type_descriptor passes Module1.butf through Module1._ToNET.
 */
using System;
using NativeHandles;
using System.Xml.Serialization;


namespace Occt
{
    public class ChFiDS_Stripe : Standard_Transient
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public unsafe ChFiDS_Stripe(global::ChFiDS_Stripe* instance) : base((global::Standard_Transient*) instance)
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public ChFiDS_Stripe(NativeInit.InitMode init) : base(init)
		{
		}
		
		
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.butf());
			}
		}
		
		
		
		public static unsafe ChFiDS_Stripe DownCast(global::ChFiDS_Stripe* val)
		{
			// A null pointer is returned as null with no lookup.
			if (val == null)
				return null;
			
			object result = null;
			
			Type t1 = typeof(ChFiDS_Stripe);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(t1))
			{
				// Subclasses are tried in list order, and the first non-null result ends the loop.
				foreach(Type t2 in Standard_Transient.classTree.subclassMap[t1])
				{
					object[] p = new object[1];
					IntPtr ptr = new IntPtr(val);
					p[0] = ptr; 
					// InvokeMember throws if a registered type lacks a public static DownCast that
					// accepts IntPtr.
					result = (object)t2.InvokeMember("DownCast",
																System.Reflection.BindingFlags.Static  | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
																null, null, p);
						
					if (null != result)
						break;
				}
				
				// The result must be assignable to ChFiDS_Stripe, or the cast throws.
				if (null != result)
					return (ChFiDS_Stripe)result;
			}
			
			return new ChFiDS_Stripe(val);
		}
		
		public static unsafe ChFiDS_Stripe DownCast(IntPtr val)
		{
			// IntPtr.Zero ends as a null pointer, so the result is null.
			return DownCast((global::ChFiDS_Stripe*) val.ToPointer());
		}
		
	}
}
