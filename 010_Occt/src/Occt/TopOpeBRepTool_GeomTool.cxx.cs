/*
 * Wraps the native TopOpeBRepTool_HBoxTool as a Standard_Transient, and resolves a raw pointer to
 * a registered subclass wrapper when one accepts it.
 */
using System;

using NativeHandles;

namespace Occt
{
	public class TopOpeBRepTool_HBoxTool : Standard_Transient
	{
		public unsafe TopOpeBRepTool_HBoxTool(global::TopOpeBRepTool_HBoxTool* instance)
			: base((global::Standard_Transient*)instance)
		{
		}

		public TopOpeBRepTool_HBoxTool(NativeInit.InitMode init)
			: base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				// Converts the result of Module1.ccuk to a managed Standard_Type through
				// Module1._ToNET.
				return Module1._ToNET(Module1.ccuk());
			}
		}

		public static unsafe TopOpeBRepTool_HBoxTool DownCast(global::TopOpeBRepTool_HBoxTool* val)
		{
			if (val == null)
				return null;
			System.Type realType = typeof(TopOpeBRepTool_HBoxTool);
			// Each registered subclass's public static DownCast(IntPtr) is tried by reflection in
			// map order, and the first non-null result is returned; if none is found, a plain
			// TopOpeBRepTool_HBoxTool wraps the pointer.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(realType))
			{
				foreach (var subType in Standard_Transient.classTree.subclassMap[realType])
				{
					var tmp = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (tmp != null)
						return (TopOpeBRepTool_HBoxTool)tmp;
				}
			}
			return new TopOpeBRepTool_HBoxTool(val);
		}

		public static unsafe TopOpeBRepTool_HBoxTool DownCast(IntPtr val)
		{
			return DownCast((global::TopOpeBRepTool_HBoxTool*)val);
		}
	}
}
