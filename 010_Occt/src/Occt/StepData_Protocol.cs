/*
 * Wraps a native StepData_Protocol as an Interface_Protocol. A registered subclass whose DownCast
 * follows this same pattern searches its own subclasses in turn, so a lookup can reach several
 * levels down, e.g. Interface_Protocol to StepData_Protocol to HeaderSection_Protocol.
 */
using System;
using System.Reflection;
using System.Security;
using Occt;
using NativeHandles;

namespace Occt
{
	public class StepData_Protocol : Interface_Protocol
	{
		
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxia());
			}
		}

		public unsafe StepData_Protocol(global::StepData_Protocol* instance) : base((global::Interface_Protocol*)instance) { }
		
		public StepData_Protocol(NativeInit.InitMode init) : base(init) { }

		/// <summary>
		/// Returns null for null. It otherwise asks each type registered under StepData_Protocol in
		/// classTree.subclassMap, by reflection and with an IntPtr argument, and takes the first
		/// non-null answer. If there is none, it wraps the pointer directly.
		/// </summary>
		public static unsafe StepData_Protocol DownCast(global::StepData_Protocol* val)
		{
			if (val == null)
			{
				return null;
			}
			Type childClassType = typeof(StepData_Protocol);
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
						return (StepData_Protocol)RetObj;
					}
				}
			}
			return new StepData_Protocol(val);
		}
		
		public static unsafe StepData_Protocol DownCast(IntPtr val)
		{
			return StepData_Protocol.DownCast((global::StepData_Protocol*)val.ToPointer());
		}
	}
}
