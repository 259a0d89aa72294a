using System;

namespace Occt
{
    /// <summary>
    /// Managed wrapper for a native StepRepr_ReprItemAndMeasureWithUnitAndQRI under
    /// StepRepr_ReprItemAndMeasureWithUnit. A static getter supplies its type descriptor. DownCast
    /// resolves a native pointer to the most specific registered subclass wrapper, or to this class
    /// when none accepts it.
    /// </summary>
    public class StepRepr_ReprItemAndMeasureWithUnitAndQRI : StepRepr_ReprItemAndMeasureWithUnit
    {
        /// <summary>
        /// The native pointer is cast up to the parent's native type for its constructor.
        /// </summary>
        public unsafe StepRepr_ReprItemAndMeasureWithUnitAndQRI(global::StepRepr_ReprItemAndMeasureWithUnitAndQRI* instance) : base((global::StepRepr_ReprItemAndMeasureWithUnit*)instance) { }
        public StepRepr_ReprItemAndMeasureWithUnitAndQRI(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                return Module1._ToNET(Module1.cblq());
            }
        }

        public static unsafe StepRepr_ReprItemAndMeasureWithUnitAndQRI DownCast(global::StepRepr_ReprItemAndMeasureWithUnitAndQRI* val)
        {
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_ReprItemAndMeasureWithUnitAndQRI)))
            {
                // Each subclass's own DownCast is reached by reflection, since the subclass types
                // are known only at run time from the map.
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_ReprItemAndMeasureWithUnitAndQRI)])
                {
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (StepRepr_ReprItemAndMeasureWithUnitAndQRI)ret;
                }
            }
            // The fallback wrapper shares the same native pointer; nothing is copied.
            return new StepRepr_ReprItemAndMeasureWithUnitAndQRI(val);
        }

        public static unsafe StepRepr_ReprItemAndMeasureWithUnitAndQRI DownCast(IntPtr val)
        {
            // Any IntPtr is reinterpreted as this native type without a check, with IntPtr.Zero
            // giving null.
            return DownCast((global::StepRepr_ReprItemAndMeasureWithUnitAndQRI*)val.ToPointer());
        }
    }
}
