/*
 * Exposes the native StdSelect_ShapeTypeFilter as a SelectMgr_Filter subclass. It offers its type
 * descriptor and a DownCast that first asks registered subclass wrappers to claim the pointer.
 */
using System;

namespace Occt
{
    public class StdSelect_ShapeTypeFilter : SelectMgr_Filter
    {
        public unsafe StdSelect_ShapeTypeFilter(global::StdSelect_ShapeTypeFilter* instance) : base((global::SelectMgr_Filter*)instance) { }
        public StdSelect_ShapeTypeFilter(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor {
         get {
            // Each read fetches the native type through cbcn and converts it with _ToNET.
            return Module1._ToNET(Module1.cbcn());
        }}
        /// <summary>
        /// Null gives null. For each subclass recorded under this type in classTree.subclassMap,
        /// InvokeMember calls its public static DownCast with the pointer as IntPtr, and the first
        /// non-null reply is returned. With no record, or only null replies, the result is a new
        /// StdSelect_ShapeTypeFilter over the pointer.
        /// </summary>
        public static unsafe StdSelect_ShapeTypeFilter DownCast(global::StdSelect_ShapeTypeFilter* val)
        {
            if (val == null) {
                return null;
            }
            object obj;
            System.Type t = typeof(StdSelect_ShapeTypeFilter);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var sub in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parameters = new object[1];
                    var valPtr = new System.IntPtr(val);
                    parameters[0] = valPtr;
                    obj = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (StdSelect_ShapeTypeFilter)obj;
                    }
                }
            }
            return new StdSelect_ShapeTypeFilter(val);
        }
        /// <summary>
        /// Converts the IntPtr to a typed pointer, so IntPtr.Zero ends in null; the reflective
        /// search in parent classes calls this form.
        /// </summary>
        public static unsafe StdSelect_ShapeTypeFilter DownCast(System.IntPtr val)
        {
            return DownCast((global::StdSelect_ShapeTypeFilter*)val.ToPointer());
        }
    }
}
