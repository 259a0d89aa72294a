/*
 * Exposes the native StepBasic_NamedUnit as a Standard_Transient subclass. It offers its type
 * descriptor and a DownCast that may return a registered derived wrapper instead of its own.
 */
using System;

namespace Occt
{
    public class StepBasic_NamedUnit : Standard_Transient
    {
        public unsafe StepBasic_NamedUnit(global::StepBasic_NamedUnit* instance) : base((global::Standard_Transient*)instance) { }
        public StepBasic_NamedUnit(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor {
         get {
            // Each read calls cbdc and converts the native type with _ToNET.
            return Module1._ToNET(Module1.cbdc());
        }}
        /// <summary>
        /// Null gives null. Subclasses listed for this type in classTree.subclassMap are each asked
        /// through their static DownCast(IntPtr), and the first non-null answer is returned. Deeper
        /// subclasses get their chance through those classes' own searches, and failing all, a
        /// plain StepBasic_NamedUnit is made.
        /// </summary>
        public static unsafe StepBasic_NamedUnit DownCast(global::StepBasic_NamedUnit* val)
        {
            if (val == null) {
                return null;
            }
            object obj;
            System.Type t = typeof(StepBasic_NamedUnit);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var sub in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parameters = new object[1];
                    var valPtr = new System.IntPtr(val);
                    parameters[0] = valPtr;
                    obj = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (StepBasic_NamedUnit)obj;
                    }
                }
            }
            return new StepBasic_NamedUnit(val);
        }
        /// <summary>
        /// Lets reflection pass an IntPtr; IntPtr.Zero yields null.
        /// </summary>
        public static unsafe StepBasic_NamedUnit DownCast(System.IntPtr val)
        {
            return DownCast((global::StepBasic_NamedUnit*)val.ToPointer());
        }
    }
}
