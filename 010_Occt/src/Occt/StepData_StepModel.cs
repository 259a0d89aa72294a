/*
 * Exposes the native StepData_StepModel as an Interface_InterfaceModel subclass, with its type
 * descriptor and a DownCast that prefers any registered subclass wrapper.
 */
using System;

namespace Occt
{
    public class StepData_StepModel : Interface_InterfaceModel
    {
        public unsafe StepData_StepModel(global::StepData_StepModel* instance) : base((global::Interface_InterfaceModel*)instance) { }
        public StepData_StepModel(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor {
         get {
            // Each read calls cbep and converts the native type with _ToNET.
            return Module1._ToNET(Module1.cbep());
        }}
        /// <summary>
        /// Null gives null. Otherwise every subclass listed under this type in
        /// classTree.subclassMap is tried in turn through its static DownCast(IntPtr) via
        /// InvokeMember, and the first non-null object is returned. If none answers, a plain
        /// StepData_StepModel is built over the pointer.
        /// </summary>
        public static unsafe StepData_StepModel DownCast(global::StepData_StepModel* val)
        {
            if (val == null) {
                return null;
            }
            object obj;
            System.Type t = typeof(StepData_StepModel);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var sub in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parameters = new object[1];
                    var valPtr = new System.IntPtr(val);
                    parameters[0] = valPtr;
                    obj = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (StepData_StepModel)obj;
                    }
                }
            }
            return new StepData_StepModel(val);
        }
        /// <summary>
        /// IntPtr overload for the reflective calls; IntPtr.Zero becomes null.
        /// </summary>
        public static unsafe StepData_StepModel DownCast(System.IntPtr val)
        {
            return DownCast((global::StepData_StepModel*)val.ToPointer());
        }
    }
}
