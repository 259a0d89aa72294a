/*
 * Exposes the native StepBasic_ConversionBasedUnitAndLengthUnit as a StepBasic_ConversionBasedUnit
 * subclass, two levels below StepBasic_NamedUnit. It offers its type descriptor and a DownCast
 * that parent classes can reach through reflection.
 */
using System;

namespace Occt
{
    public class StepBasic_ConversionBasedUnitAndLengthUnit : StepBasic_ConversionBasedUnit
    {
        public unsafe StepBasic_ConversionBasedUnitAndLengthUnit(global::StepBasic_ConversionBasedUnitAndLengthUnit* instance) : base((global::StepBasic_ConversionBasedUnit*)instance) { }
        public StepBasic_ConversionBasedUnitAndLengthUnit(NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor {
         get {
            // Each read calls cbde and converts the native type with _ToNET.
            return Module1._ToNET(Module1.cbde());
        }}
        /// <summary>
        /// Null gives null. If classTree.subclassMap has no entry for this type, the loop is
        /// skipped and a wrapper is always built for a non-null pointer. That is why a parent's
        /// search that reaches this class stops here. If entries exist, each is tried by reflection
        /// and the first non-null result is returned.
        /// </summary>
        public static unsafe StepBasic_ConversionBasedUnitAndLengthUnit DownCast(global::StepBasic_ConversionBasedUnitAndLengthUnit* val)
        {
            if (val == null) {
                return null;
            }
            object obj;
            System.Type t = typeof(StepBasic_ConversionBasedUnitAndLengthUnit);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var sub in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parameters = new object[1];
                    var valPtr = new System.IntPtr(val);
                    parameters[0] = valPtr;
                    obj = sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (obj != null)
                    {
                        return (StepBasic_ConversionBasedUnitAndLengthUnit)obj;
                    }
                }
            }
            return new StepBasic_ConversionBasedUnitAndLengthUnit(val);
        }
        /// <summary>
        /// The signature matched by the parents' InvokeMember call; IntPtr.Zero turns into null.
        /// </summary>
        public static unsafe StepBasic_ConversionBasedUnitAndLengthUnit DownCast(System.IntPtr val)
        {
            return DownCast((global::StepBasic_ConversionBasedUnitAndLengthUnit*)val.ToPointer());
        }
    }
}
