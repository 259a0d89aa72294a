/*
 * Wraps a native TopOpeBRepDS_SolidSurfaceInterference pointer as a TopOpeBRepDS_Interference.
 * DownCast picks the most specific registered managed wrapper for a given pointer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace Occt {
	public class TopOpeBRepDS_SolidSurfaceInterference : TopOpeBRepDS_Interference	{
		public unsafe TopOpeBRepDS_SolidSurfaceInterference(global::TopOpeBRepDS_SolidSurfaceInterference* instance) : base((global::TopOpeBRepDS_Interference*)(instance))		{
		}
		
		public TopOpeBRepDS_SolidSurfaceInterference(NativeHandles.NativeInit.InitMode init) : base(init)		{
		}
		
		public static unsafe Standard_Type type_descriptor {
			get {
				return (Standard_Type)(Module1._ToNET(Module1.ccts()));
			}
		}
		
		public static unsafe new TopOpeBRepDS_SolidSurfaceInterference DownCast(global::TopOpeBRepDS_SolidSurfaceInterference* val) {
			if (val == null) {
				return null;
			}
			object csRet;
			object[] parameters;
			IntPtr pVal;
			Type t = typeof(TopOpeBRepDS_SolidSurfaceInterference);
			// Registered subclasses of this type are tried in list order, and the first one whose
			// DownCast returns non-null supplies the result. Example: with subclasses A and B, a
			// null from A moves on to B. When every call returns null, or no subclass is
			// registered, a wrapper of this class is created.
			if (classTree.subclassMap.ContainsKey(t)) {
				List<Type>.Enumerator sequenceEnum =  classTree.subclassMap[t].GetEnumerator();
				if (sequenceEnum.MoveNext()) {
					do {
						parameters = new object[1];
						// The pointer is boxed as an IntPtr so the reflective call binds to each
						// subclass's DownCast(IntPtr) overload.
						pVal= new IntPtr(val);
						parameters[0]=pVal;
						csRet = sequenceEnum.Current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
					} while (csRet == null && sequenceEnum.MoveNext());
					if (csRet != null) {
						return (TopOpeBRepDS_SolidSurfaceInterference)csRet;
					}
				}
			}
			return new TopOpeBRepDS_SolidSurfaceInterference(val);
		}
		
		public static unsafe new TopOpeBRepDS_SolidSurfaceInterference DownCast(IntPtr val) {
			// IntPtr.Zero turns into a null pointer, so the result is null.
			return DownCast((global::TopOpeBRepDS_SolidSurfaceInterference*)val.ToPointer());
		}
	}
}
