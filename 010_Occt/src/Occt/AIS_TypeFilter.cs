/*
 * Wraps native AIS_TypeFilter pointers as managed SelectMgr_Filter subtypes. DownCast picks the
 * most derived registered wrapper for a raw pointer.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Occt {
	using NativeHandles;
	public unsafe partial class AIS_TypeFilter : SelectMgr_Filter {
		public AIS_TypeFilter(global::AIS_TypeFilter* instance) : base((global::SelectMgr_Filter*)instance) { }
		public AIS_TypeFilter(NativeInit.InitMode init) : base(init) { }

		public static Standard_Type type_descriptor { get { return Module._ToNET(_AIS_TypeFilter_type_descriptorNative()); } }
		/// <summary>
		/// If the map lists AIS_SignatureFilter under this type, its DownCast runs first, and an
		/// AIS_SignatureFilter result is returned typed as AIS_TypeFilter.
		/// </summary>
		public static AIS_TypeFilter DownCast(global::AIS_TypeFilter* val) {
			if (val == null) return null;
			Type type = typeof(AIS_TypeFilter);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (AIS_TypeFilter)result;
				}
			}
			return new AIS_TypeFilter(val);
		}
		public static AIS_TypeFilter DownCast(IntPtr val) { return DownCast((global::AIS_TypeFilter*)val); }
	}
}
