/*
 * Wraps a native TopOpeBRepDS_Marker pointer as a Standard_Transient. DownCast returns the most
 * specific registered managed wrapper for that pointer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace Occt {
	public class TopOpeBRepDS_Marker : Standard_Transient	{
		public unsafe TopOpeBRepDS_Marker(global::TopOpeBRepDS_Marker* instance) : base((global::Standard_Transient*)(instance))		{
		}
		
		public TopOpeBRepDS_Marker(NativeHandles.NativeInit.InitMode init) : base(init)		{
		}
		
		public static unsafe Standard_Type type_descriptor {
			get {
				return (Standard_Type)(Module1._ToNET(Module1.ccto()));
			}
		}
		
		public static unsafe new TopOpeBRepDS_Marker DownCast(global::TopOpeBRepDS_Marker* val) {
			if (val == null) {
				return null;
			}
			object csRet;
			object[] parameters;
			IntPtr pVal;
			Type t = typeof(TopOpeBRepDS_Marker);
			// Each type listed for this class in classTree.subclassMap has its public static
			// DownCast invoked in order, and the first non-null result is returned. Example: with
			// subclasses A and B, if A returns null then B's result is returned. If both return
			// null, or none are listed, a plain TopOpeBRepDS_Marker wraps the pointer.
			if (classTree.subclassMap.ContainsKey(t)) {
				List<Type>.Enumerator sequenceEnum =  classTree.subclassMap[t].GetEnumerator();
				if (sequenceEnum.MoveNext()) {
					do {
						parameters = new object[1];
						pVal= new IntPtr(val);
						parameters[0]=pVal;
						csRet = sequenceEnum.Current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
					} while (csRet == null && sequenceEnum.MoveNext());
					if (csRet != null) {
						return (TopOpeBRepDS_Marker)csRet;
					}
				}
			}
			return new TopOpeBRepDS_Marker(val);
		}
		
		public static unsafe new TopOpeBRepDS_Marker DownCast(IntPtr val) {
			// IntPtr.Zero becomes a null pointer and therefore yields null.
			return DownCast((global::TopOpeBRepDS_Marker*)val.ToPointer());
		}
}
}
