/*
 * Managed wrapper for a native StepRepr_PromissoryUsageOccurrence under
 * StepRepr_AssemblyComponentUsage. It reports its type descriptor, and its DownCast turns a native
 * pointer into a wrapper, letting registered subclass wrappers claim it first.
 */
using System;

namespace Occt
{
    public class StepRepr_PromissoryUsageOccurrence : StepRepr_AssemblyComponentUsage
    {
        public unsafe StepRepr_PromissoryUsageOccurrence(global::StepRepr_PromissoryUsageOccurrence* instance) : base((global::StepRepr_AssemblyComponentUsage*)instance) { }
        public StepRepr_PromissoryUsageOccurrence(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                // Module1._ToNET converts the value from Module1.cbkx into a managed
                // Standard_Type.
                return Module1._ToNET(Module1.cbkx());
            }
        }

        public static unsafe StepRepr_PromissoryUsageOccurrence DownCast(global::StepRepr_PromissoryUsageOccurrence* val)
        {
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_PromissoryUsageOccurrence)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_PromissoryUsageOccurrence)])
                {
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (StepRepr_PromissoryUsageOccurrence)ret;
                }
            }
            return new StepRepr_PromissoryUsageOccurrence(val);
        }

        public static unsafe StepRepr_PromissoryUsageOccurrence DownCast(IntPtr val)
        {
            // The IntPtr overload is the one the reflective calls in parent classes reach.
            return DownCast((global::StepRepr_PromissoryUsageOccurrence*)val.ToPointer());
        }
    }
}
