/*
 * Managed wrapper for a native StepRepr_RepresentationRelationshipWithTransformation under
 * StepRepr_ShapeRepresentationRelationship. It exposes a type descriptor taken from Module1.
 * DownCast turns a native pointer into a wrapper, preferring registered subclass wrappers and
 * falling back to this class. The IntPtr overload reinterprets its argument and joins the same
 * path.
 */
using System;

namespace Occt
{
    public class StepRepr_RepresentationRelationshipWithTransformation : StepRepr_ShapeRepresentationRelationship
    {
        /// <summary>
        /// Casts the pointer to StepRepr_ShapeRepresentationRelationship for the next wrapper up
        /// the chain.
        /// </summary>
        public unsafe StepRepr_RepresentationRelationshipWithTransformation(global::StepRepr_RepresentationRelationshipWithTransformation* instance) : base((global::StepRepr_ShapeRepresentationRelationship*)instance) { }
        public StepRepr_RepresentationRelationshipWithTransformation(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                // A Standard_Type is built from Module1.cblh's value on each read and is not
                // cached.
                return Module1._ToNET(Module1.cblh());
            }
        }

        public static unsafe StepRepr_RepresentationRelationshipWithTransformation DownCast(global::StepRepr_RepresentationRelationshipWithTransformation* val)
        {
            // Null goes straight back to the caller as null.
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_RepresentationRelationshipWithTransformation)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_RepresentationRelationshipWithTransformation)])
                {
                    // Registered subclasses are tried in order, each through its IntPtr DownCast
                    // overload.
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (ret != null)
                        return (StepRepr_RepresentationRelationshipWithTransformation)ret;
                }
            }
            return new StepRepr_RepresentationRelationshipWithTransformation(val);
        }

        public static unsafe StepRepr_RepresentationRelationshipWithTransformation DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_RepresentationRelationshipWithTransformation*)val.ToPointer());
        }
    }
}
