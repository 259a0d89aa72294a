/*
 * Managed wrapper for a native StepRepr_ReprItemAndMeasureWithUnit under
 * StepRepr_RepresentationItem. DownCast converts a native pointer into a managed object, letting
 * registered subclass wrappers claim it before building a wrapper of this class. The IntPtr
 * overload funnels into the typed one.
 */
using System;

namespace Occt
{
    public class StepRepr_ReprItemAndMeasureWithUnit : StepRepr_RepresentationItem
    {
        public unsafe StepRepr_ReprItemAndMeasureWithUnit(global::StepRepr_ReprItemAndMeasureWithUnit* instance) : base((global::StepRepr_RepresentationItem*)instance) { }
        public StepRepr_ReprItemAndMeasureWithUnit(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                // The descriptor is produced from Module1.cblm through Module1._ToNET on each
                // read.
                return Module1._ToNET(Module1.cblm());
            }
        }

        public static unsafe StepRepr_ReprItemAndMeasureWithUnit DownCast(global::StepRepr_ReprItemAndMeasureWithUnit* val)
        {
            // A null pointer returns null and no wrapper is created.
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_ReprItemAndMeasureWithUnit)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_ReprItemAndMeasureWithUnit)])
                {
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (StepRepr_ReprItemAndMeasureWithUnit)ret;
                }
            }
            return new StepRepr_ReprItemAndMeasureWithUnit(val);
        }

        public static unsafe StepRepr_ReprItemAndMeasureWithUnit DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_ReprItemAndMeasureWithUnit*)val.ToPointer());
        }
    }
}
