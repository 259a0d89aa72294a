/*
 * Wraps native AIS_TrihedronOwner pointers as SelectMgr_EntityOwner subtypes, handing each pointer
 * to the base cast to the owner's native type. DownCast maps a raw pointer to the most derived
 * wrapper registered in Standard_Transient.classTree.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Occt {
	using NativeHandles;
	public unsafe partial class AIS_TrihedronOwner : SelectMgr_EntityOwner {
		public AIS_TrihedronOwner(global::AIS_TrihedronOwner* instance) : base((global::SelectMgr_EntityOwner*)instance) { }
		public AIS_TrihedronOwner(NativeInit.InitMode init) : base(init) { }

		public static Standard_Type type_descriptor { get { return Module._ToNET(_AIS_TrihedronOwner_type_descriptorNative()); } }
		/// <summary>
		/// Null in gives null out. Otherwise any registered subclass DownCast that returns non-null
		/// wins, and the fallback is a fresh AIS_TrihedronOwner around the same pointer.
		/// </summary>
		public static AIS_TrihedronOwner DownCast(global::AIS_TrihedronOwner* val) {
			if (val == null) return null;
			Type type = typeof(AIS_TrihedronOwner);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (AIS_TrihedronOwner)result;
				}
			}
			return new AIS_TrihedronOwner(val);
		}
		public static AIS_TrihedronOwner DownCast(IntPtr val) { return DownCast((global::AIS_TrihedronOwner*)val); }
	}
}
