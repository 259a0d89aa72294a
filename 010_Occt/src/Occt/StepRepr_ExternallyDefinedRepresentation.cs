/*
 * Wraps a native externally defined representation as a managed subclass of the
 * StepRepr_Representation wrapper. Wrappers come from the pointer constructor, the init-mode
 * constructor, or DownCast. DownCast tries each managed subclass registered for this type in
 * Standard_Transient.classTree, in list order, passing the address as an IntPtr. It returns the
 * first wrapper produced and otherwise wraps the pointer as this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepRepr_ExternallyDefinedRepresentation : StepRepr_Representation
    {
        /// <summary>
        /// The native pointer is recast to the base representation pointer for the base wrapper.
        /// </summary>
        public unsafe StepRepr_ExternallyDefinedRepresentation(global::StepRepr_ExternallyDefinedRepresentation* instance) : 
                base(((global::StepRepr_Representation*)(instance)))
        {
        }
        
        /// <summary>
        /// Init-mode path; no native pointer is supplied.
        /// </summary>
        public StepRepr_ExternallyDefinedRepresentation(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Module1._ToNET wraps the native type descriptor in a Standard_Type.
                return Module1._ToNET(Module1.StepRepr_ExternallyDefinedRepresentation_get_type_descriptor());
            }
        }
        
        public static unsafe StepRepr_ExternallyDefinedRepresentation DownCast(global::StepRepr_ExternallyDefinedRepresentation* val)
        {
            // Null input returns null instead of a wrapper.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepRepr_ExternallyDefinedRepresentation);
            // ContainsKey guards against indexing a type absent from the map.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Reflection binds each subclass's static DownCast to its IntPtr overload. A
                    // null result continues the loop.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepRepr_ExternallyDefinedRepresentation)(downcastResult));
                    }
                }
            }
            // Wraps as this class when no subclass answered.
            return new StepRepr_ExternallyDefinedRepresentation(val);
        }
        
        public static unsafe StepRepr_ExternallyDefinedRepresentation DownCast(System.IntPtr val)
        {
            // Converts the IntPtr and uses the pointer overload.
            return StepRepr_ExternallyDefinedRepresentation.DownCast(((global::StepRepr_ExternallyDefinedRepresentation*)(val.ToPointer())));
        }
    }
}
