/*
 * Exposes the native StepBasic_ApplicationContextElement as a Standard_Transient subclass, with
 * its type descriptor and a DownCast that can return a more specific registered wrapper.
 */
using System;

namespace Occt
{
    public class StepBasic_ApplicationContextElement : Standard_Transient
    {
        public unsafe StepBasic_ApplicationContextElement(global::StepBasic_ApplicationContextElement* instance) : base((global::Standard_Transient*)instance) { }
        public StepBasic_ApplicationContextElement(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor {
         get {
            // Each read takes the native type from cbcv and converts it with _ToNET.
            return Module1._ToNET(Module1.cbcv());
        }}
        /// <summary>
        /// Null gives null. As an example, if the map lists StepBasic_ProductConceptContext under
        /// this type, that class's DownCast(IntPtr) is tried. When it has no entry of its own, it
        /// returns a non-null wrapper for any non-null pointer, so it wins. Without any entry, a
        /// plain StepBasic_ApplicationContextElement is built.
        /// </summary>
        public static unsafe StepBasic_ApplicationContextElement DownCast(global::StepBasic_ApplicationContextElement* val)
        {
            if (val == null) {
                return null;
            }
            object obj;
            System.Type t = typeof(StepBasic_ApplicationContextElement);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var sub in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parameters = new object[1];
                    var valPtr = new System.IntPtr(val);
                    parameters[0] = valPtr;
                    obj = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (StepBasic_ApplicationContextElement)obj;
                    }
                }
            }
            return new StepBasic_ApplicationContextElement(val);
        }
        /// <summary>
        /// Typed-pointer conversion for the reflective call; IntPtr.Zero gives null.
        /// </summary>
        public static unsafe StepBasic_ApplicationContextElement DownCast(System.IntPtr val)
        {
            return DownCast((global::StepBasic_ApplicationContextElement*)val.ToPointer());
        }
    }
}
