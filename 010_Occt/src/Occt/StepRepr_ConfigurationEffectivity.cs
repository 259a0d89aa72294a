/*
 * Wraps a native configuration effectivity on StepBasic_ProductDefinitionEffectivity. That gives a
 * three-level chain: Standard_Transient, StepBasic_Effectivity,
 * StepBasic_ProductDefinitionEffectivity, then this class. DownCast resolves a raw pointer to the
 * first managed subclass listed for this type in Standard_Transient.classTree that returns a
 * wrapper. Failing that, it wraps the pointer as this class.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Reflection;

    
    
    public class StepRepr_ConfigurationEffectivity : StepBasic_ProductDefinitionEffectivity
    {
        /// <summary>
        /// Reinterprets the pointer as the product-definition effectivity pointer taken by the base
        /// constructor.
        /// </summary>
        public unsafe StepRepr_ConfigurationEffectivity(global::StepRepr_ConfigurationEffectivity* instance) : 
                base(((global::StepBasic_ProductDefinitionEffectivity*)(instance)))
        {
        }
        
        /// <summary>
        /// Passes the init mode through to the base unchanged.
        /// </summary>
        public StepRepr_ConfigurationEffectivity(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // The native getter's descriptor is converted to a managed Standard_Type by
                // Module1._ToNET.
                return Module1._ToNET(Module1.StepRepr_ConfigurationEffectivity_get_type_descriptor());
            }
        }
        
        public static unsafe StepRepr_ConfigurationEffectivity DownCast(global::StepRepr_ConfigurationEffectivity* val)
        {
            // A null pointer produces null.
            if ((val == null))
            {
                return null;
            }
            object downcastResult;
            System.Type type = typeof(StepRepr_ConfigurationEffectivity);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Subclasses are tried in the list's order. For [A, B], B is asked only when A
                // returns null.
                foreach (System.Type subclasstype in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] parameters = new object[1];
                    global::System.IntPtr nativeInstance = new System.IntPtr(val);
                    parameters[0] = nativeInstance;
                    // Reflection finds each subclass's public static DownCast and passes the
                    // address as an IntPtr.
                    downcastResult = subclasstype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameters);
                    if ((downcastResult != null))
                    {
                        return ((StepRepr_ConfigurationEffectivity)(downcastResult));
                    }
                }
            }
            // Used when the type has no map entry or no subclass returned an object.
            return new StepRepr_ConfigurationEffectivity(val);
        }
        
        public static unsafe StepRepr_ConfigurationEffectivity DownCast(System.IntPtr val)
        {
            // Casts the IntPtr back and reuses the pointer overload.
            return StepRepr_ConfigurationEffectivity.DownCast(((global::StepRepr_ConfigurationEffectivity*)(val.ToPointer())));
        }
    }
}
