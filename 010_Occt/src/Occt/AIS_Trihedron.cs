/*
 * Managed wrapper for native AIS_Trihedron objects, derived from AIS_InteractiveObject. The type
 * descriptor comes from a native call, and DownCast tries registered subclasses before falling
 * back to this type.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Occt {
	using NativeHandles;
	public unsafe partial class AIS_Trihedron : AIS_InteractiveObject {
		public AIS_Trihedron(global::AIS_Trihedron* instance) : base((global::AIS_InteractiveObject*)instance) { }
		public AIS_Trihedron(NativeInit.InitMode init) : base(init) { }

		public static Standard_Type type_descriptor { get { return Module._ToNET(_AIS_Trihedron_type_descriptorNative()); } }
		/// <summary>
		/// Subclasses are tried in the order the map stores them, so when two could both accept the
		/// pointer, the earlier one decides the returned type.
		/// </summary>
		public static AIS_Trihedron DownCast(global::AIS_Trihedron* val) {
			if (val == null) return null;
			Type type = typeof(AIS_Trihedron);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (AIS_Trihedron)result;
				}
			}
			return new AIS_Trihedron(val);
		}
		public static AIS_Trihedron DownCast(IntPtr val) { return DownCast((global::AIS_Trihedron*)val); }
	}
}
