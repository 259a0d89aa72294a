/*
 * Gives managed access to native AIS_TextLabel objects as AIS_InteractiveObject subtypes. It
 * offers pointer and InitMode constructors, a type descriptor, and a DownCast that searches
 * registered subclasses before wrapping the pointer itself.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Occt {
	using NativeHandles;
	public unsafe partial class AIS_TextLabel : AIS_InteractiveObject {
		public AIS_TextLabel(global::AIS_TextLabel* instance) : base((global::AIS_InteractiveObject*)instance) { }
		public AIS_TextLabel(NativeInit.InitMode init) : base(init) { }

		/// <summary>
		/// Each read calls the native descriptor function and converts its result with
		/// Module._ToNET; nothing is cached here.
		/// </summary>
		public static Standard_Type type_descriptor { get { return Module._ToNET(_AIS_TextLabel_type_descriptorNative()); } }
		public static AIS_TextLabel DownCast(global::AIS_TextLabel* val) {
			if (val == null) return null;
			Type type = typeof(AIS_TextLabel);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (AIS_TextLabel)result;
				}
			}
			return new AIS_TextLabel(val);
		}
		public static AIS_TextLabel DownCast(IntPtr val) { return DownCast((global::AIS_TextLabel*)val); }
	}
}
