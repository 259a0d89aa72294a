/*
 * Wraps a native HeaderSection_Protocol as a StepData_Protocol, giving it a type_descriptor read
 * from the native side and a DownCast that prefers registered subclasses.
 */
using System;
using System.Reflection;
using System.Security;
using Occt;
using NativeHandles;

namespace Occt
{
	public class HeaderSection_Protocol : StepData_Protocol
	{
	
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxhz());
			}
		}

		public unsafe HeaderSection_Protocol(global::HeaderSection_Protocol* instance) : base((global::StepData_Protocol*)instance) { }
		
		public HeaderSection_Protocol(NativeInit.InitMode init) : base(init) { }

		/// <summary>
		/// Returns null for a null pointer. Otherwise, it walks the types registered under
		/// HeaderSection_Protocol in classTree.subclassMap and reflectively calls each one's static
		/// DownCast(IntPtr). It returns the first non-null result, and failing that it wraps the
		/// pointer as HeaderSection_Protocol itself.
		/// </summary>
		public static unsafe HeaderSection_Protocol DownCast(global::HeaderSection_Protocol* val)
		{
			if (val == null)
			{
				return null;
			}
			Type childClassType = typeof(HeaderSection_Protocol);
			if (classTree.subclassMap.ContainsKey(childClassType))
			{
				foreach (Type TempType in classTree.subclassMap[childClassType])
				{
					object[] Params1 = new object[1];
					IntPtr Params2 = new IntPtr((void*)val);
					Params1[0] = Params2;
					object RetObj = TempType.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, Params1);
					if (RetObj != null)
					{
						return (HeaderSection_Protocol)RetObj;
					}
				}
			}
			return new HeaderSection_Protocol(val);
		}
		
		public static unsafe HeaderSection_Protocol DownCast(IntPtr val)
		{
			return HeaderSection_Protocol.DownCast((global::HeaderSection_Protocol*)val.ToPointer());
		}
	}
}
