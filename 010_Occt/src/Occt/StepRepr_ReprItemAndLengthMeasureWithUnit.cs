/*
 * Managed wrapper for a native StepRepr_ReprItemAndLengthMeasureWithUnit under
 * StepRepr_ReprItemAndMeasureWithUnit. The static type descriptor comes from Module1. DownCast
 * resolves a pointer to the most specific registered wrapper, walking any subclass entries before
 * wrapping it as this class.
 */
using System;

namespace Occt
{
    public class StepRepr_ReprItemAndLengthMeasureWithUnit : StepRepr_ReprItemAndMeasureWithUnit
    {
        /// <summary>
        /// Casts the native pointer up to the parent native type for the base constructor.
        /// </summary>
        public unsafe StepRepr_ReprItemAndLengthMeasureWithUnit(global::StepRepr_ReprItemAndLengthMeasureWithUnit* instance) : base((global::StepRepr_ReprItemAndMeasureWithUnit*)instance) { }
        public StepRepr_ReprItemAndLengthMeasureWithUnit(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                return Module1._ToNET(Module1.cbll());
            }
        }

        public static unsafe StepRepr_ReprItemAndLengthMeasureWithUnit DownCast(global::StepRepr_ReprItemAndLengthMeasureWithUnit* val)
        {
            if (val == null)
                return null;
            // The map is shared static state on Standard_Transient. What this DownCast can return
            // depends on what was registered there beforehand.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_ReprItemAndLengthMeasureWithUnit)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_ReprItemAndLengthMeasureWithUnit)])
                {
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    // The reflective result is cast to this class before it is returned.
                    if (ret != null)
                        return (StepRepr_ReprItemAndLengthMeasureWithUnit)ret;
                }
            }
            return new StepRepr_ReprItemAndLengthMeasureWithUnit(val);
        }

        public static unsafe StepRepr_ReprItemAndLengthMeasureWithUnit DownCast(IntPtr val)
        {
            // The IntPtr is reinterpreted as a typed native pointer with no checking, then passed
            // to the pointer overload.
            return DownCast((global::StepRepr_ReprItemAndLengthMeasureWithUnit*)val.ToPointer());
        }
    }
}
