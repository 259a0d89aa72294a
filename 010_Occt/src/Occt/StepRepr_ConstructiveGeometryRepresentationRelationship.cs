/*
 * Wraps a native constructive-geometry representation relationship as a managed subclass of the
 * StepRepr_RepresentationRelationship wrapper, which itself rests on Standard_Transient. Objects
 * are made from a native pointer, from an init mode, or through DownCast. DownCast runs the shared
 * subclass lookup: each managed type registered for this class in Standard_Transient.classTree
 * gets the pointer as an IntPtr, and the first non-null wrapper is returned. Otherwise a wrapper
 * of this class is built.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepRepr_ConstructiveGeometryRepresentationRelationship : StepRepr_RepresentationRelationship
    {
        /// <summary>
        /// The native pointer is reinterpreted as a representation relationship pointer for the
        /// base wrapper.
        /// </summary>
        public unsafe StepRepr_ConstructiveGeometryRepresentationRelationship(global::StepRepr_ConstructiveGeometryRepresentationRelationship* instance) : 
                base(((global::StepRepr_RepresentationRelationship*)(instance)))
        {
        }
        
        /// <summary>
        /// No native pointer here; the init mode goes straight to the base.
        /// </summary>
        public StepRepr_ConstructiveGeometryRepresentationRelationship(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Module1._ToNET wraps the native type descriptor as a Standard_Type.
                return Module1._ToNET(Module1.StepRepr_ConstructiveGeometryRepresentationRelationship_get_type_descriptor());
            }
        }
        
        public static unsafe StepRepr_ConstructiveGeometryRepresentationRelationship DownCast(global::StepRepr_ConstructiveGeometryRepresentationRelationship* val)
        {
            // A null pointer short-circuits to null.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepRepr_ConstructiveGeometryRepresentationRelationship);
            // Without a map entry the subclass loop is skipped entirely.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Reflection binds each subclass's static DownCast to its IntPtr overload. A
                    // null answer lets the next type try.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepRepr_ConstructiveGeometryRepresentationRelationship)(downcastResult));
                    }
                }
            }
            // Reached when no subclass answered.
            return new StepRepr_ConstructiveGeometryRepresentationRelationship(val);
        }
        
        public static unsafe StepRepr_ConstructiveGeometryRepresentationRelationship DownCast(System.IntPtr val)
        {
            // Reinterprets the IntPtr as the native struct named via global:: and delegates.
            return StepRepr_ConstructiveGeometryRepresentationRelationship.DownCast(((global::StepRepr_ConstructiveGeometryRepresentationRelationship*)(val.ToPointer())));
        }
    }
}
