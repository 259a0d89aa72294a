/*
 * Wraps a native functionally defined transformation directly on the Standard_Transient wrapper.
 * The constructors pass a native pointer or an init mode to the base. The DownCast pair maps a raw
 * native pointer to a managed wrapper. It first tries the subclasses listed for this type in
 * Standard_Transient.classTree, then falls back to this class, and a null pointer yields null.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepRepr_FunctionallyDefinedTransformation : Standard_Transient
    {
        /// <summary>
        /// global:: names the native struct that shares this class's name; the pointer is recast to
        /// Standard_Transient* for the base.
        /// </summary>
        public unsafe StepRepr_FunctionallyDefinedTransformation(global::StepRepr_FunctionallyDefinedTransformation* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        /// <summary>
        /// Forwards the init mode unchanged.
        /// </summary>
        public StepRepr_FunctionallyDefinedTransformation(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Module1._ToNET turns the native descriptor into a managed Standard_Type.
                return Module1._ToNET(Module1.StepRepr_FunctionallyDefinedTransformation_get_type_descriptor());
            }
        }
        
        public static unsafe StepRepr_FunctionallyDefinedTransformation DownCast(global::StepRepr_FunctionallyDefinedTransformation* val)
        {
            // No wrapper for a null pointer.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepRepr_FunctionallyDefinedTransformation);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Iterates the managed subclasses the map holds for this exact type.
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Each subclass's public static DownCast receives the address as an IntPtr.
                    // The first non-null object is returned cast to this type.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepRepr_FunctionallyDefinedTransformation)(downcastResult));
                    }
                }
            }
            // Reached if nothing in the map answered.
            return new StepRepr_FunctionallyDefinedTransformation(val);
        }
        
        public static unsafe StepRepr_FunctionallyDefinedTransformation DownCast(System.IntPtr val)
        {
            // Reinterprets the IntPtr and delegates, so IntPtr.Zero ends in the null check.
            return StepRepr_FunctionallyDefinedTransformation.DownCast(((global::StepRepr_FunctionallyDefinedTransformation*)(val.ToPointer())));
        }
    }
}
