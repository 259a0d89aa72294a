/*
 * Wraps a native representation relationship directly on the Standard_Transient wrapper. It is the
 * base of the constructive-geometry representation relationship wrapper. DownCast asks each
 * managed subclass listed for this type in Standard_Transient.classTree to wrap the pointer, so a
 * registered subclass's wrapper can come back. Only when none answers does it build a wrapper of
 * this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepRepr_RepresentationRelationship : Standard_Transient
    {
        /// <summary>
        /// global:: selects the native struct; the pointer is recast for the Standard_Transient
        /// base.
        /// </summary>
        public unsafe StepRepr_RepresentationRelationship(global::StepRepr_RepresentationRelationship* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        public StepRepr_RepresentationRelationship(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Module1._ToNET converts the native type descriptor into a managed Standard_Type.
                return Module1._ToNET(Module1.StepRepr_RepresentationRelationship_get_type_descriptor());
            }
        }
        
        public static unsafe StepRepr_RepresentationRelationship DownCast(global::StepRepr_RepresentationRelationship* val)
        {
            // Returns null for a null pointer.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepRepr_RepresentationRelationship);
            // Subclass lookup happens only for types present in the map.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Reflection invokes the subclass's DownCast(IntPtr), which repeats this
                    // lookup for its own subclasses. The first non-null result is returned cast to
                    // this type.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepRepr_RepresentationRelationship)(downcastResult));
                    }
                }
            }
            // Default wrapper of this class.
            return new StepRepr_RepresentationRelationship(val);
        }
        
        public static unsafe StepRepr_RepresentationRelationship DownCast(System.IntPtr val)
        {
            // Converts the address and delegates to the pointer overload.
            return StepRepr_RepresentationRelationship.DownCast(((global::StepRepr_RepresentationRelationship*)(val.ToPointer())));
        }
    }
}
