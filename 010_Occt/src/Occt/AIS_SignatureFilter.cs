/*
 * Wraps a native AIS_SignatureFilter pointer as a managed AIS_TypeFilter subtype, passing the
 * pointer up cast to the base native type. Raw pointers become managed objects through DownCast,
 * which prefers a registered subclass wrapper over a plain one.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Occt {
	using NativeHandles;
	public unsafe partial class AIS_SignatureFilter : AIS_TypeFilter {
		public AIS_SignatureFilter(global::AIS_SignatureFilter* instance) : base((global::AIS_TypeFilter*)instance) { }
		public AIS_SignatureFilter(NativeInit.InitMode init) : base(init) { }

		public static Standard_Type type_descriptor { get { return Module._ToNET(_AIS_SignatureFilter_type_descriptorNative()); } }
		/// <summary>
		/// The subclass call goes through reflection with the pointer boxed as an IntPtr, so it
		/// binds to that subclass's IntPtr overload. If the map has no entry for this type, a new
		/// AIS_SignatureFilter is built directly.
		/// </summary>
		public static AIS_SignatureFilter DownCast(global::AIS_SignatureFilter* val) {
			if (val == null) return null;
			Type type = typeof(AIS_SignatureFilter);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (AIS_SignatureFilter)result;
				}
			}
			return new AIS_SignatureFilter(val);
		}
		public static AIS_SignatureFilter DownCast(IntPtr val) { return DownCast((global::AIS_SignatureFilter*)val); }
	}
}
