/*
 * Wraps a native AIS_RubberBand pointer as a managed object derived from AIS_InteractiveObject,
 * handing the pointer to the base cast to its native base type. DownCast turns a raw pointer into
 * the most derived wrapper registered in Standard_Transient.classTree, and type_descriptor exposes
 * the native type through Module._ToNET.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Occt {
	using NativeHandles;
	public unsafe partial class AIS_RubberBand : AIS_InteractiveObject {
		public AIS_RubberBand(global::AIS_RubberBand* instance) : base((global::AIS_InteractiveObject*)instance) { }
		public AIS_RubberBand(NativeInit.InitMode init) : base(init) { }

		public static Standard_Type type_descriptor { get { return Module._ToNET(_AIS_RubberBand_type_descriptorNative()); } }
		/// <summary>
		/// A null pointer yields null. Otherwise each registered subclass's public static DownCast
		/// is tried in map order, and the first non-null result is returned as an AIS_RubberBand.
		/// </summary>
		public static AIS_RubberBand DownCast(global::AIS_RubberBand* val) {
			if (val == null) return null;
			Type type = typeof(AIS_RubberBand);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (AIS_RubberBand)result;
				}
			}
			return new AIS_RubberBand(val);
		}
		public static AIS_RubberBand DownCast(IntPtr val) { return DownCast((global::AIS_RubberBand*)val); }
	}
}
