/*
 * Exposes the native StepBasic_ApplicationContext as a Standard_Transient subclass. It offers its
 * type descriptor and a DownCast that defers to any registered subclass wrapper.
 */
using System;

namespace Occt
{
    public class StepBasic_ApplicationContext : Standard_Transient
    {
        public unsafe StepBasic_ApplicationContext(global::StepBasic_ApplicationContext* instance) : base((global::Standard_Transient*)instance) { }
        public StepBasic_ApplicationContext(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor {
         get {
            // Each read calls cbcw and converts the returned type with _ToNET.
            return Module1._ToNET(Module1.cbcw());
        }}
        /// <summary>
        /// Null gives null. When classTree.subclassMap lists subclasses of this type, each one's
        /// DownCast(IntPtr) is invoked by reflection in the order the map yields them, and the
        /// first non-null result is returned. Otherwise a StepBasic_ApplicationContext wrapper is
        /// built directly on the pointer.
        /// </summary>
        public static unsafe StepBasic_ApplicationContext DownCast(global::StepBasic_ApplicationContext* val)
        {
            if (val == null) {
                return null;
            }
            object obj;
            System.Type t = typeof(StepBasic_ApplicationContext);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var sub in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parameters = new object[1];
                    var valPtr = new System.IntPtr(val);
                    parameters[0] = valPtr;
                    obj = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (StepBasic_ApplicationContext)obj;
                    }
                }
            }
            return new StepBasic_ApplicationContext(val);
        }
        /// <summary>
        /// The IntPtr overload is the one InvokeMember matches from parent classes; IntPtr.Zero
        /// leads to null.
        /// </summary>
        public static unsafe StepBasic_ApplicationContext DownCast(System.IntPtr val)
        {
            return DownCast((global::StepBasic_ApplicationContext*)val.ToPointer());
        }
    }
}
