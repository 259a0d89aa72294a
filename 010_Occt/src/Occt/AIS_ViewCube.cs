/*
 * Three managed wrappers for view cube native types: AIS_ViewCube and its sealed subclass
 * AIS_ViewCubeEx as interactive objects, and AIS_ViewCubeOwner as a selection entity owner. Each
 * pairs a pointer constructor, which casts to the native base type before calling base, with a
 * DownCast that consults Standard_Transient.classTree so a pointer gets the most derived
 * registered wrapper. AIS_ViewCube also forwards three orientation classification queries straight
 * to native functions.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt {
	using NativeHandles;
	public unsafe partial class AIS_ViewCube : AIS_InteractiveObject {
		public AIS_ViewCube(global::AIS_ViewCube* instance) : base((global::AIS_InteractiveObject*)instance) { }
		public AIS_ViewCube(NativeInit.InitMode init) : base(init) { }

		public static Standard_Type type_descriptor { get { return Module._ToNET(_AIS_ViewCube_type_descriptorNative()); } }
		/// <summary>
		/// If the map lists AIS_ViewCubeEx under AIS_ViewCube, its DownCast runs before the
		/// fallback, so an AIS_ViewCube pointer can come back as an AIS_ViewCubeEx instance.
		/// </summary>
		public static AIS_ViewCube DownCast(global::AIS_ViewCube* val) {
			if (val == null) return null;
			Type type = typeof(AIS_ViewCube);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (AIS_ViewCube)result;
				}
			}
			return new AIS_ViewCube(val);
		}
		public static AIS_ViewCube DownCast(IntPtr val) { return DownCast((global::AIS_ViewCube*)val); }

		/// <summary>
		/// These three queries pass the V3d_TypeOfOrientation value unchanged to the native side
		/// and marshal the one-byte native result as a bool. They hold no state and need no
		/// instance.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsBoxSide(V3d_TypeOfOrientation theOrient) { return _AIS_ViewCube_isBoxSideNative(theOrient); }
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsBoxEdge(V3d_TypeOfOrientation theOrient) { return _AIS_ViewCube_isBoxEdgeNative(theOrient); }
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsBoxCorner(V3d_TypeOfOrientation theOrient) { return _AIS_ViewCube_isBoxCornerNative(theOrient); }
	}

	public unsafe partial class AIS_ViewCubeOwner : SelectMgr_EntityOwner {
		public AIS_ViewCubeOwner(global::AIS_ViewCubeOwner* instance) : base((global::SelectMgr_EntityOwner*)instance) { }
		public AIS_ViewCubeOwner(NativeInit.InitMode init) : base(init) { }

		public static Standard_Type type_descriptor { get { return Module._ToNET(_AIS_ViewCubeOwner_type_descriptorNative()); } }
		/// <summary>
		/// The owner type searches its own map entry, independent of AIS_ViewCube, and falls back
		/// to a plain AIS_ViewCubeOwner.
		/// </summary>
		public static AIS_ViewCubeOwner DownCast(global::AIS_ViewCubeOwner* val) {
			if (val == null) return null;
			Type type = typeof(AIS_ViewCubeOwner);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (AIS_ViewCubeOwner)result;
				}
			}
			return new AIS_ViewCubeOwner(val);
		}
		public static AIS_ViewCubeOwner DownCast(IntPtr val) { return DownCast((global::AIS_ViewCubeOwner*)val); }
	}

	public sealed unsafe partial class AIS_ViewCubeEx : AIS_ViewCube {
		public AIS_ViewCubeEx(global::AIS_ViewCubeEx* instance) : base((global::AIS_ViewCube*)instance) { }
		public AIS_ViewCubeEx(NativeInit.InitMode init) : base(init) { }

		public static Standard_Type type_descriptor { get { return Module._ToNET(_AIS_ViewCubeEx_type_descriptorNative()); } }
		/// <summary>
		/// Because the class is sealed, no managed class derives from it. The map lookup still
		/// runs, though, and ends in a new AIS_ViewCubeEx when nothing registered returns a result.
		/// </summary>
		public static AIS_ViewCubeEx DownCast(global::AIS_ViewCubeEx* val) {
			if (val == null) return null;
			Type type = typeof(AIS_ViewCubeEx);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type]) {
					object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (result != null) return (AIS_ViewCubeEx)result;
				}
			}
			return new AIS_ViewCubeEx(val);
		}
		public static AIS_ViewCubeEx DownCast(IntPtr val) { return DownCast((global::AIS_ViewCubeEx*)val); }
	}
}
