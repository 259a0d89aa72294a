/*
 * Gives the native material property entity a managed wrapper derived from the property definition
 * wrapper, with no attribute accessors of its own. A wrapper is built by the pointer or init-mode
 * constructor, or through DownCast. DownCast defers to any registered managed subclass that
 * accepts the pointer.
 */
namespace Occt {
    using System;


    /// <summary>
    /// <para>Representation of STEP entity MaterialProperty</para>
    /// <para>The class to describe material property which could be assigned with a value or list of values</para>
    /// </summary>
    public class StepRepr_MaterialProperty : global::Occt.StepRepr_PropertyDefinition {
        /// <summary>
        /// Casts the pointer to the native property definition type for the base constructor.
        /// </summary>
        public unsafe StepRepr_MaterialProperty(global::StepRepr_MaterialProperty* instance) : 
                base(((global::StepRepr_PropertyDefinition*)(instance))) {
        }

        public StepRepr_MaterialProperty(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        /// <summary>
        /// Returns this entity's descriptor rather than the property definition one it hides.
        /// </summary>
        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbji());
            }
        }
        
        public static unsafe new global::Occt.StepRepr_MaterialProperty DownCast(global::StepRepr_MaterialProperty* val) {
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_MaterialProperty);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                // Every mapped subtype gets a chance until one yields a non-null wrapper. With an
                // empty list the loop does nothing and the fallback runs.
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_MaterialProperty)(result));
                    }
                }
                }
                return new global::Occt.StepRepr_MaterialProperty(val);
            }
        }
        
        /// <summary>
        /// Converts the raw handle and reuses the typed overload.
        /// </summary>
        public static unsafe new global::Occt.StepRepr_MaterialProperty DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_MaterialProperty.DownCast(((global::StepRepr_MaterialProperty*)(val.ToPointer())));
        }
    }
}
