/*
 * Managed wrapper for a native StepRepr_ParametricRepresentationContext, placed under
 * StepRepr_RepresentationContext. Its DownCast first offers the pointer to each registered
 * subclass wrapper and falls back to wrapping it as this class.
 */
using System;

namespace Occt
{
    public class StepRepr_ParametricRepresentationContext : StepRepr_RepresentationContext
    {
        public unsafe StepRepr_ParametricRepresentationContext(global::StepRepr_ParametricRepresentationContext* instance) : base((global::StepRepr_RepresentationContext*)instance) { }
        public StepRepr_ParametricRepresentationContext(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                // The descriptor is not cached here. Each get converts the value from Module1.cbkf
                // with Module1._ToNET.
                return Module1._ToNET(Module1.cbkf());
            }
        }

        public static unsafe StepRepr_ParametricRepresentationContext DownCast(global::StepRepr_ParametricRepresentationContext* val)
        {
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_ParametricRepresentationContext)))
            {
                // Subclasses are tried in list order and the first non-null result is returned.
                // For example, with two entries where the first returns null, the second's result
                // is used; if both return null, control falls through to the plain wrapper below.
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_ParametricRepresentationContext)])
                {
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (StepRepr_ParametricRepresentationContext)ret;
                }
            }
            return new StepRepr_ParametricRepresentationContext(val);
        }

        public static unsafe StepRepr_ParametricRepresentationContext DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
            return DownCast((global::StepRepr_ParametricRepresentationContext*)val.ToPointer());
        }
    }
}
