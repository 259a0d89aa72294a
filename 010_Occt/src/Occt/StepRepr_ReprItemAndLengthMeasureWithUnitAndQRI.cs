/*
 * Managed wrapper for a native StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI under
 * StepRepr_ReprItemAndMeasureWithUnitAndQRI. Like its siblings, it offers a type descriptor and a
 * DownCast that tries registered subclass wrappers in order before creating one of this class.
 */
using System;

namespace Occt
{
    public class StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI : StepRepr_ReprItemAndMeasureWithUnitAndQRI
    {
        public unsafe StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI(global::StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI* instance) : base((global::StepRepr_ReprItemAndMeasureWithUnitAndQRI*)instance) { }
        public StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                // Module1.cblp supplies the native descriptor, which Module1._ToNET converts for
                // managed use.
                return Module1._ToNET(Module1.cblp());
            }
        }

        public static unsafe StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI DownCast(global::StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI* val)
        {
            if (val == null)
                return null;
            // Registered subclasses take priority over this class. Without an entry, the loop is
            // skipped.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI)])
                {
                    // Binding flags limit the search to public static methods named DownCast,
                    // invoked as methods. A subclass without one throws MissingMethodException
                    // here.
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI)ret;
                }
            }
            // This is the default when nothing more specific is returned: a new wrapper of this
            // class around the same pointer.
            return new StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI(val);
        }

        public static unsafe StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI*)val.ToPointer());
        }
    }
}
