/*
 * Wraps a native Interface_Protocol as a Standard_Transient, with a type_descriptor fetched from
 * native code on every read. StepData_Protocol derives from it.
 */
using System;
using System.Reflection;
using System.Security;
using Occt;
using NativeHandles;

namespace Occt
{
	public class Interface_Protocol : Standard_Transient
	{
		
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxib());
			}
		}

		public unsafe Interface_Protocol(global::Interface_Protocol* instance) : base((global::Standard_Transient*)instance) { }
		
		public Interface_Protocol(NativeInit.InitMode init) : base(init) { }

		/// <summary>
		/// A null pointer returns null at once. Each type registered for Interface_Protocol in
		/// classTree.subclassMap has its public static DownCast invoked reflectively with the
		/// pointer as IntPtr. The first non-null reply is returned, cast to Interface_Protocol;
		/// otherwise a plain Interface_Protocol wraps the pointer.
		/// </summary>
		public static unsafe Interface_Protocol DownCast(global::Interface_Protocol* val)
		{
			if (val == null)
			{
				return null;
			}
			Type childClassType = typeof(Interface_Protocol);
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
						return (Interface_Protocol)RetObj;
					}
				}
			}
			return new Interface_Protocol(val);
		}
		
		public static unsafe Interface_Protocol DownCast(IntPtr val)
		{
			return Interface_Protocol.DownCast((global::Interface_Protocol*)val.ToPointer());
		}
	}
}
