/*
 * Managed wrapper for a native StepRepr_ShapeRepresentationRelationship under
 * StepRepr_RepresentationRelationship. Its type descriptor comes from Module1. DownCast resolves a
 * pointer by trying each registered subclass wrapper, such as
 * StepRepr_RepresentationRelationshipWithTransformation if it is registered, before wrapping it as
 * this class.
 */
using System;

namespace Occt
{
    public class StepRepr_ShapeRepresentationRelationship : StepRepr_RepresentationRelationship
    {
        public unsafe StepRepr_ShapeRepresentationRelationship(global::StepRepr_ShapeRepresentationRelationship* instance) : base((global::StepRepr_RepresentationRelationship*)instance) { }
        public StepRepr_ShapeRepresentationRelationship(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                // Module1.cbli's result is converted by Module1._ToNET into the returned
                // descriptor.
                return Module1._ToNET(Module1.cbli());
            }
        }

        public static unsafe StepRepr_ShapeRepresentationRelationship DownCast(global::StepRepr_ShapeRepresentationRelationship* val)
        {
            if (val == null)
                return null;
            // Without a map entry, subclass wrappers are never consulted and the plain wrapper is
            // returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_ShapeRepresentationRelationship)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_ShapeRepresentationRelationship)])
                {
                    // A subclass's DownCast that applies this same pattern can itself pass the
                    // pointer further down its own subclass list.
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (StepRepr_ShapeRepresentationRelationship)ret;
                }
            }
            return new StepRepr_ShapeRepresentationRelationship(val);
        }

        public static unsafe StepRepr_ShapeRepresentationRelationship DownCast(IntPtr val)
        {
            // IntPtr.Zero maps to a null pointer and so returns null.
            return DownCast((global::StepRepr_ShapeRepresentationRelationship*)val.ToPointer());
        }
    }
}
