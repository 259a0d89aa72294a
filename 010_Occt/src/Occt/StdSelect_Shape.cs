/*
 * Exposes the native StdSelect_Shape as a PrsMgr_PresentableObject subclass, with its type
 * descriptor and a DownCast that looks for a registered subclass wrapper before building its own.
 */
using System;

namespace Occt
{
    public class StdSelect_Shape : PrsMgr_PresentableObject
    {
        public unsafe StdSelect_Shape(global::StdSelect_Shape* instance) : base((global::PrsMgr_PresentableObject*)instance) { }
        public StdSelect_Shape(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor {
         get {
            // Each read calls cbcl and converts the native type with _ToNET.
            return Module1._ToNET(Module1.cbcl());
        }}
        /// <summary>
        /// Null gives null. Otherwise each subclass listed for this type in classTree.subclassMap
        /// has its static DownCast(IntPtr) called through InvokeMember, and the first non-null
        /// object wins. Failing that, a new StdSelect_Shape is created over the same pointer.
        /// </summary>
        public static unsafe StdSelect_Shape DownCast(global::StdSelect_Shape* val)
        {
            if (val == null) {
                return null;
            }
            object obj;
            System.Type t = typeof(StdSelect_Shape);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var sub in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parameters = new object[1];
                    var valPtr = new System.IntPtr(val);
                    parameters[0] = valPtr;
                    obj = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (StdSelect_Shape)obj;
                    }
                }
            }
            return new StdSelect_Shape(val);
        }
        /// <summary>
        /// The IntPtr form, reached by parent classes' reflective search; IntPtr.Zero becomes null.
        /// </summary>
        public static unsafe StdSelect_Shape DownCast(System.IntPtr val)
        {
            return DownCast((global::StdSelect_Shape*)val.ToPointer());
        }
    }
}
