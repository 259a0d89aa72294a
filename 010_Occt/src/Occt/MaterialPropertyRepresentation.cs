/*
 * Wraps a native material property representation in a managed class derived from the property
 * definition representation wrapper. A wrapper is built from a native pointer or an init mode, or
 * obtained through DownCast. DownCast first lets any registered managed subclass claim the
 * pointer, and otherwise wraps it as this class.
 */
namespace Occt {
    using System;


    /// <summary>
    /// Representation of STEP entity MaterialPropertyRepresentation
    /// </summary>
    public class MaterialPropertyRepresentation : global::Occt.StepRepr_PropertyDefinitionRepresentation {
        /// <summary>
        /// The pointer is cast to the native base type so the base wrapper can store it.
        /// </summary>
        public unsafe MaterialPropertyRepresentation(StepRepr_MaterialPropertyRepresentation* instance) : 
                base(((global::StepRepr_PropertyDefinitionRepresentation*)(instance))) {
        }

        public MaterialPropertyRepresentation(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbjw());
            }
        }
        
        /// <summary>
        /// A null pointer gives null. Otherwise, the subtypes listed for this type in the shared
        /// subclass map are asked in order, and the first non-null result is returned.
        /// </summary>
        public static unsafe new global::Occt.MaterialPropertyRepresentation DownCast(StepRepr_MaterialPropertyRepresentation* val) {
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.MaterialPropertyRepresentation);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.MaterialPropertyRepresentation)(result));
                    }
                }
                }
                // Reached when the map has no entry for this type or every subtype returned null.
                return new global::Occt.MaterialPropertyRepresentation(val);
            }
        }
        
        public static unsafe new global::Occt.MaterialPropertyRepresentation DownCast(System.IntPtr val) {
            return global::Occt.MaterialPropertyRepresentation.DownCast(((global::StepRepr_MaterialPropertyRepresentation*)(val.ToPointer())));
        }
    }
}
