/*
 * Wraps native OpenGl_Buffer pointers and, through DownCast, picks the most specific registered
 * managed wrapper for one. A null pointer gives null. Otherwise the subclasses recorded in
 * Standard_Transient.classTree.subclassMap are tried in order, and a plain OpenGl_Buffer wrapper
 * is the fallback.
 */
using System;

namespace Occt {
    public class OpenGl_Buffer : OpenGl_Resource {
        public static unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bzfh());
            }
        }
        public unsafe OpenGl_Buffer(global::OpenGl_Buffer* instance) : base((global::OpenGl_Resource*)instance) { }
        public OpenGl_Buffer(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe OpenGl_Buffer DownCast(global::OpenGl_Buffer* val) {
            OpenGl_Buffer result = null;
            if (val == null) {
                return result;
            }
            if (!Standard_Transient.classTree.subclassMap.ContainsKey(typeof(OpenGl_Buffer))) {
                return new OpenGl_Buffer(val);
            }
            // Each subclass needs a public static DownCast that takes an IntPtr; the first
            // non-null result wins, and a result that is not an OpenGl_Buffer throws on the cast.
            foreach (Type type in Standard_Transient.classTree.subclassMap[typeof(OpenGl_Buffer)]) {
                result = (OpenGl_Buffer)type.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, new object[] {
                    (IntPtr)val
                });
                if (result != null) {
                    return result;
                }
            }
            return new OpenGl_Buffer(val);
        }
        public static unsafe OpenGl_Buffer DownCast(IntPtr val) {
            return DownCast((global::OpenGl_Buffer*)val.ToPointer());
        }
    }
}
