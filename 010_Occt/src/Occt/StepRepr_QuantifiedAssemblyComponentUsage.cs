/*
 * Managed wrapper for a native StepRepr_QuantifiedAssemblyComponentUsage under
 * StepRepr_AssemblyComponentUsage. It exposes its type descriptor. Its pointer overload of
 * DownCast checks registered subclass wrappers before falling back, and the IntPtr overload feeds
 * into that path.
 */
using System;

namespace Occt
{
    public class StepRepr_QuantifiedAssemblyComponentUsage : StepRepr_AssemblyComponentUsage
    {
        public unsafe StepRepr_QuantifiedAssemblyComponentUsage(global::StepRepr_QuantifiedAssemblyComponentUsage* instance) : base((global::StepRepr_AssemblyComponentUsage*)instance) { }
        public StepRepr_QuantifiedAssemblyComponentUsage(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                // The getter is static, so it needs no instance. It converts Module1.cblc's value
                // on every access.
                return Module1._ToNET(Module1.cblc());
            }
        }

        public static unsafe StepRepr_QuantifiedAssemblyComponentUsage DownCast(global::StepRepr_QuantifiedAssemblyComponentUsage* val)
        {
            // A null pointer stops here, before any map lookup or reflection.
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_QuantifiedAssemblyComponentUsage)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_QuantifiedAssemblyComponentUsage)])
                {
                    // For each subclass, a fresh one-element argument array carries the pointer as
                    // an IntPtr.
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (StepRepr_QuantifiedAssemblyComponentUsage)ret;
                }
            }
            // No subclass produced a wrapper, so a wrapper of this class is created.
            return new StepRepr_QuantifiedAssemblyComponentUsage(val);
        }

        public static unsafe StepRepr_QuantifiedAssemblyComponentUsage DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_QuantifiedAssemblyComponentUsage*)val.ToPointer());
        }
    }
}
