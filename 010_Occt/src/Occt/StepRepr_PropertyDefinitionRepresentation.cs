/*
 * Wraps a native property definition representation directly under Standard_Transient; the
 * material property representation wrapper derives from it. DownCast chooses the managed class for
 * a native pointer by asking registered subclasses through their own DownCast, and falls back to
 * this class. Its IntPtr overload converts a raw handle before taking the same path.
 */
namespace Occt {
    using System;


    /// <summary>
    /// <para>Representation of STEP entity PropertyDefinitionRepresentation</para>
    /// <para>STEP entity describes property definition representation</para>
    /// </summary>
    public class StepRepr_PropertyDefinitionRepresentation : global::Occt.Standard_Transient {
        /// <summary>
        /// Casts the pointer to the native transient root type that the base expects.
        /// </summary>
        public unsafe StepRepr_PropertyDefinitionRepresentation(global::StepRepr_PropertyDefinitionRepresentation* instance) : 
                base(((global::Standard_Transient*)(instance))) {
        }

        public StepRepr_PropertyDefinitionRepresentation(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbjx());
            }
        }
        
        public static unsafe new global::Occt.StepRepr_PropertyDefinitionRepresentation DownCast(global::StepRepr_PropertyDefinitionRepresentation* val) {
            if ((val == null)) {
                return null;
            }
            else {
                // The subclass map is keyed by managed type, so this class's type selects the list
                // of candidates.
                System.Type type = typeof(global::Occt.StepRepr_PropertyDefinitionRepresentation);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    // Candidates are invoked by name with the pointer boxed as an IntPtr, which
                    // matches their IntPtr overloads.
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_PropertyDefinitionRepresentation)(result));
                    }
                }
                }
                // Fallback when no candidate returned a wrapper.
                return new global::Occt.StepRepr_PropertyDefinitionRepresentation(val);
            }
        }
        
        public static unsafe new global::Occt.StepRepr_PropertyDefinitionRepresentation DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_PropertyDefinitionRepresentation.DownCast(((global::StepRepr_PropertyDefinitionRepresentation*)(val.ToPointer())));
        }
    }
}
