/*
 * Exposes the native StepBasic_ProductConceptContext as a StepBasic_ApplicationContextElement
 * subclass. It offers its type descriptor and a DownCast that searches registered subclass
 * wrappers before wrapping the pointer itself.
 */
using System;

namespace Occt
{
    public class StepBasic_ProductConceptContext : StepBasic_ApplicationContextElement
    {
        public unsafe StepBasic_ProductConceptContext(global::StepBasic_ProductConceptContext* instance) : base((global::StepBasic_ApplicationContextElement*)instance) { }
        public StepBasic_ProductConceptContext(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor {
         get {
            // Each read calls cbdj and converts the native type with _ToNET.
            return Module1._ToNET(Module1.cbdj());
        }}
        /// <summary>
        /// Null gives null. When this type has an entry in classTree.subclassMap, each listed
        /// subclass's public static DownCast is invoked with the pointer boxed as IntPtr, and the
        /// first non-null result is cast back and returned. With no entry, or only null results, a
        /// new StepBasic_ProductConceptContext wraps the pointer.
        /// </summary>
        public static unsafe StepBasic_ProductConceptContext DownCast(global::StepBasic_ProductConceptContext* val)
        {
            if (val == null) {
                return null;
            }
            object obj;
            System.Type t = typeof(StepBasic_ProductConceptContext);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var sub in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parameters = new object[1];
                    var valPtr = new System.IntPtr(val);
                    parameters[0] = valPtr;
                    obj = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (StepBasic_ProductConceptContext)obj;
                    }
                }
            }
            return new StepBasic_ProductConceptContext(val);
        }
        /// <summary>
        /// The IntPtr entry point used by parent classes' reflective search; IntPtr.Zero results in
        /// null.
        /// </summary>
        public static unsafe StepBasic_ProductConceptContext DownCast(System.IntPtr val)
        {
            return DownCast((global::StepBasic_ProductConceptContext*)val.ToPointer());
        }
    }
}
