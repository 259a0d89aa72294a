/*
 * Wraps a native AIS_Triangulation pointer in a managed AIS_InteractiveObject subtype, casting it
 * to the base native type for the base constructor. A raw pointer reaches the most derived
 * registered wrapper through DownCast.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Occt {
	using NativeHandles;
	public unsafe partial class AIS_Triangulation : AIS_InteractiveObject {
		public AIS_Triangulation(global::AIS_Triangulation* instance) : base((global::AIS_InteractiveObject*)instance) { }
		public AIS_Triangulation(NativeInit.InitMode init) : base(init) { }

		public static Standard_Type type_descriptor { get { return Module._ToNET(_AIS_Triangulation_type_descriptorNative()); } }
		public static AIS_Triangulation DownCast(global::AIS_Triangulation* val) {
			if (val == null) return null;
			Type type = typeof(AIS_Triangulation);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (AIS_Triangulation)result;
				}
			}
			return new AIS_Triangulation(val);
		}
		/// <summary>
		/// Casts the IntPtr to the native pointer type and delegates. IntPtr.Zero casts to a null
		/// pointer, so this overload returns null.
		/// </summary>
		public static AIS_Triangulation DownCast(IntPtr val) { return DownCast((global::AIS_Triangulation*)val); }
	}
}
