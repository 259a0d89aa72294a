/*
 * Wraps native Font_TextFormatter pointers as managed objects derived directly from
 * Standard_Transient. DownCast resolves a raw pointer to the most derived wrapper registered in
 * Standard_Transient.classTree, and type_descriptor exposes the native type.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Occt {
	using NativeHandles;
	public unsafe partial class Font_TextFormatter : Standard_Transient {
		public Font_TextFormatter(global::Font_TextFormatter* instance) : base((global::Standard_Transient*)instance) { }
		public Font_TextFormatter(NativeInit.InitMode init) : base(init) { }

		public static Standard_Type type_descriptor { get { return Module._ToNET(_Font_TextFormatter_type_descriptorNative()); } }
		/// <summary>
		/// Each subclass DownCast is invoked by name through reflection with the pointer as an
		/// IntPtr. The first non-null result is returned, and otherwise a plain Font_TextFormatter
		/// wraps the pointer.
		/// </summary>
		public static Font_TextFormatter DownCast(global::Font_TextFormatter* val) {
			if (val == null) return null;
			Type type = typeof(Font_TextFormatter);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (Font_TextFormatter)result;
				}
			}
			return new Font_TextFormatter(val);
		}
		public static Font_TextFormatter DownCast(IntPtr val) { return DownCast((global::Font_TextFormatter*)val); }
	}
}
