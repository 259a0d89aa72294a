/*
 * Wraps native AIS_TexturedShape pointers as managed objects derived from AIS_Shape. DownCast
 * resolves a raw pointer to the most specific wrapper listed in
 * Standard_Transient.classTree.subclassMap.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Occt {
	using NativeHandles;
	public unsafe partial class AIS_TexturedShape : AIS_Shape {
		public AIS_TexturedShape(global::AIS_TexturedShape* instance) : base((global::AIS_Shape*)instance) { }
		public AIS_TexturedShape(NativeInit.InitMode init) : base(init) { }

		public static Standard_Type type_descriptor { get { return Module._ToNET(_AIS_TexturedShape_type_descriptorNative()); } }
		/// <summary>
		/// If no subclass returns a wrapper, for example when the map has no key for this type, the
		/// pointer is wrapped as a plain AIS_TexturedShape. A non-null pointer therefore never
		/// gives null.
		/// </summary>
		public static AIS_TexturedShape DownCast(global::AIS_TexturedShape* val) {
			if (val == null) return null;
			Type type = typeof(AIS_TexturedShape);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (AIS_TexturedShape)result;
				}
			}
			return new AIS_TexturedShape(val);
		}
		public static AIS_TexturedShape DownCast(IntPtr val) { return DownCast((global::AIS_TexturedShape*)val); }
	}
}
