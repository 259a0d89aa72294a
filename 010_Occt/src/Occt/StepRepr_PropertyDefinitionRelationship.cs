/*
 * Managed wrapper for a native StepRepr_PropertyDefinitionRelationship deriving from
 * Standard_Transient. DownCast first gives every registered subclass wrapper a chance to claim the
 * pointer, in list order, and wraps it as this class when none does.
 */
using System;

namespace Occt
{
    public class StepRepr_PropertyDefinitionRelationship : Standard_Transient
    {
        public unsafe StepRepr_PropertyDefinitionRelationship(global::StepRepr_PropertyDefinitionRelationship* instance) : base((global::Standard_Transient*)instance) { }
        /// <summary>
        /// Builds the wrapper from an init mode only. How the base constructor handles the mode is
        /// not shown here.
        /// </summary>
        public StepRepr_PropertyDefinitionRelationship(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                return Module1._ToNET(Module1.cbla());
            }
        }

        public static unsafe StepRepr_PropertyDefinitionRelationship DownCast(global::StepRepr_PropertyDefinitionRelationship* val)
        {
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_PropertyDefinitionRelationship)))
            {
                // The map entry is a list of Type objects. InvokeMember is called on each one with
                // no target because DownCast is static.
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_PropertyDefinitionRelationship)])
                {
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    // The first non-null result ends the search, so later subclasses in the list
                    // are not tried.
                    if (ret != null)
                        return (StepRepr_PropertyDefinitionRelationship)ret;
                }
            }
            return new StepRepr_PropertyDefinitionRelationship(val);
        }

        public static unsafe StepRepr_PropertyDefinitionRelationship DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_PropertyDefinitionRelationship*)val.ToPointer());
        }
    }
}
