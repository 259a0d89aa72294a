/*
 * Exposes the native StdSelect_FaceFilter as a SelectMgr_Filter subclass, with its type descriptor
 * and a DownCast that can hand back a registered subclass wrapper.
 */
using System;

namespace Occt
{
    public class StdSelect_FaceFilter : SelectMgr_Filter
    {
        public unsafe StdSelect_FaceFilter(global::StdSelect_FaceFilter* instance) : base((global::SelectMgr_Filter*)instance) { }
        public StdSelect_FaceFilter(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor {
         get {
            // Each read calls cbcj and converts the result with _ToNET.
            return Module1._ToNET(Module1.cbcj());
        }}
        /// <summary>
        /// A null pointer gives null. If classTree.subclassMap has an entry for this type, each
        /// listed subclass's public static DownCast is invoked by reflection with the pointer boxed
        /// as IntPtr. The first non-null result is returned in map order; with no entry, or when
        /// every call gives null, a plain StdSelect_FaceFilter wrapper is built.
        /// </summary>
        public static unsafe StdSelect_FaceFilter DownCast(global::StdSelect_FaceFilter* val)
        {
            if (val == null) {
                return null;
            }
            object obj;
            System.Type t = typeof(StdSelect_FaceFilter);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var sub in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parameters = new object[1];
                    var valPtr = new System.IntPtr(val);
                    parameters[0] = valPtr;
                    obj = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (StdSelect_FaceFilter)obj;
                    }
                }
            }
            return new StdSelect_FaceFilter(val);
        }
        /// <summary>
        /// This is the overload the reflective search finds; IntPtr.Zero becomes a null pointer and
        /// so null.
        /// </summary>
        public static unsafe StdSelect_FaceFilter DownCast(System.IntPtr val)
        {
            return DownCast((global::StdSelect_FaceFilter*)val.ToPointer());
        }
    }
}
