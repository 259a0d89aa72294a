/*
 * Wraps a native configuration design object directly on the Standard_Transient wrapper. The
 * pointer and init-mode constructors feed the base wrapper. The DownCast pair maps a raw pointer
 * to the most derived managed subclass registered for this type in Standard_Transient.classTree,
 * falling back to this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepRepr_ConfigurationDesign : Standard_Transient
    {
        /// <summary>
        /// global:: names the native struct of the same name; the pointer is reinterpreted as
        /// Standard_Transient* for the base.
        /// </summary>
        public unsafe StepRepr_ConfigurationDesign(global::StepRepr_ConfigurationDesign* instance) : 
                base(((global::Standard_Transient*)(instance)))
        {
        }
        
        public StepRepr_ConfigurationDesign(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Module1 supplies the native type descriptor, and _ToNET wraps it as a
                // Standard_Type.
                return Module1._ToNET(Module1.StepRepr_ConfigurationDesign_get_type_descriptor());
            }
        }
        
        public static unsafe StepRepr_ConfigurationDesign DownCast(global::StepRepr_ConfigurationDesign* val)
        {
            // Returns null for a null pointer instead of wrapping it.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepRepr_ConfigurationDesign);
            // Only types with a map entry search their subclasses.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Each subclass DownCast is reached through reflection with an IntPtr. The
                    // first non-null result is cast back to this type; later subclasses are not
                    // tried.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepRepr_ConfigurationDesign)(downcastResult));
                    }
                }
            }
            // Wraps as this class when no subclass answered.
            return new StepRepr_ConfigurationDesign(val);
        }
        
        public static unsafe StepRepr_ConfigurationDesign DownCast(System.IntPtr val)
        {
            // Converts the address and uses the pointer overload, so both share one path.
            return StepRepr_ConfigurationDesign.DownCast(((global::StepRepr_ConfigurationDesign*)(val.ToPointer())));
        }
    }
}
