/*
 * Exposes the native StepBasic_ConversionBasedUnit as a StepBasic_NamedUnit subclass. It offers
 * its type descriptor and a DownCast that checks registered subclass wrappers before wrapping the
 * pointer itself.
 */
using System;

namespace Occt
{
    public class StepBasic_ConversionBasedUnit : StepBasic_NamedUnit
    {
        public unsafe StepBasic_ConversionBasedUnit(global::StepBasic_ConversionBasedUnit* instance) : base((global::StepBasic_NamedUnit*)instance) { }
        public StepBasic_ConversionBasedUnit(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor {
         get {
            // Each read calls cbdb and converts the native type with _ToNET.
            return Module1._ToNET(Module1.cbdb());
        }}
        /// <summary>
        /// Null gives null. For instance, if StepBasic_ConversionBasedUnitAndLengthUnit is listed
        /// under this type and has no map entry of its own, its DownCast returns a wrapper for any
        /// non-null pointer. That wrapper is returned here. With no listing, a plain
        /// StepBasic_ConversionBasedUnit is built.
        /// </summary>
        public static unsafe StepBasic_ConversionBasedUnit DownCast(global::StepBasic_ConversionBasedUnit* val)
        {
            if (val == null) {
                return null;
            }
            object obj;
            System.Type t = typeof(StepBasic_ConversionBasedUnit);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var sub in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parameters = new object[1];
                    var valPtr = new System.IntPtr(val);
                    parameters[0] = valPtr;
                    obj = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (StepBasic_ConversionBasedUnit)obj;
                    }
                }
            }
            return new StepBasic_ConversionBasedUnit(val);
        }
        /// <summary>
        /// Reached by InvokeMember from parent classes; IntPtr.Zero becomes null.
        /// </summary>
        public static unsafe StepBasic_ConversionBasedUnit DownCast(System.IntPtr val)
        {
            return DownCast((global::StepBasic_ConversionBasedUnit*)val.ToPointer());
        }
    }
}
