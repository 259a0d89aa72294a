/*
 * Wraps a native product-definition effectivity as a managed subclass of StepBasic_Effectivity.
 * StepRepr_ConfigurationEffectivity derives from this wrapper in turn. DownCast is the way from a
 * raw pointer to a wrapper. It tries each managed subclass registered for this type in
 * Standard_Transient.classTree and, if none returns an object, wraps the pointer as this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepBasic_ProductDefinitionEffectivity : StepBasic_Effectivity
    {
        /// <summary>
        /// The native pointer is cast to the native effectivity pointer, matching the base
        /// wrapper's constructor.
        /// </summary>
        public unsafe StepBasic_ProductDefinitionEffectivity(global::StepBasic_ProductDefinitionEffectivity* instance) : 
                base(((global::StepBasic_Effectivity*)(instance)))
        {
        }
        
        /// <summary>
        /// Init-mode path; the mode passes unchanged to the base.
        /// </summary>
        public StepBasic_ProductDefinitionEffectivity(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Module1._ToNET turns the native descriptor into a managed Standard_Type.
                return Module1._ToNET(Module1.StepBasic_ProductDefinitionEffectivity_get_type_descriptor());
            }
        }
        
        public static unsafe StepBasic_ProductDefinitionEffectivity DownCast(global::StepBasic_ProductDefinitionEffectivity* val)
        {
            // A null pointer is returned as null.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepBasic_ProductDefinitionEffectivity);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Subclass types are visited in the order the map's list holds them.
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Calls the subclass's public static DownCast by name with an IntPtr argument.
                    // A null result lets the next subclass try, while any other result ends the
                    // search.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepBasic_ProductDefinitionEffectivity)(downcastResult));
                    }
                }
            }
            // Only reached when no registered subclass answered.
            return new StepBasic_ProductDefinitionEffectivity(val);
        }
        
        public static unsafe StepBasic_ProductDefinitionEffectivity DownCast(System.IntPtr val)
        {
            // Reinterprets the IntPtr with global:: so the native struct, not this class, is the
            // target type.
            return StepBasic_ProductDefinitionEffectivity.DownCast(((global::StepBasic_ProductDefinitionEffectivity*)(val.ToPointer())));
        }
    }
}
