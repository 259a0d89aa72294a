/*
 * Managed wrapper for a native StepRepr_RepresentationMap deriving directly from
 * Standard_Transient. It reports a type descriptor via Module1. Its DownCast checks registered
 * subclass wrappers in order before falling back to a wrapper of this class.
 */
using System;

namespace Occt
{
    public class StepRepr_RepresentationMap : Standard_Transient
    {
        public unsafe StepRepr_RepresentationMap(global::StepRepr_RepresentationMap* instance) : base((global::Standard_Transient*)instance) { }
        /// <summary>
        /// The init-mode constructor passes its argument straight to the base.
        /// </summary>
        public StepRepr_RepresentationMap(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                return Module1._ToNET(Module1.cble());
            }
        }

        public static unsafe StepRepr_RepresentationMap DownCast(global::StepRepr_RepresentationMap* val)
        {
            if (val == null)
                return null;
            // Subclass lookup runs only when the shared map has an entry for this exact type.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_RepresentationMap)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_RepresentationMap)])
                {
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    // A non-null result is cast back to this class and returned immediately.
                    if (ret != null)
                        return (StepRepr_RepresentationMap)ret;
                }
            }
            // When every subclass returns null, or none is registered, the pointer is wrapped
            // directly.
            return new StepRepr_RepresentationMap(val);
        }

        public static unsafe StepRepr_RepresentationMap DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_RepresentationMap*)val.ToPointer());
        }
    }
}
