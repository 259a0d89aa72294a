/*
 * Managed wrapper for a native geometric alignment entity, derived from the derived shape aspect
 * wrapper. Its DownCast resolves a native pointer to the most specific registered managed subclass
 * before falling back to a plain wrapper of this class. The IntPtr overload sends raw handles down
 * that same path.
 */
namespace Occt {
    using System;


    /// <summary>
    /// Representation of STEP entity GeometricAlignment
    /// </summary>
    public class StepRepr_GeometricAlignment : global::Occt.StepRepr_DerivedShapeAspect {
        public unsafe StepRepr_GeometricAlignment(global::StepRepr_GeometricAlignment* instance) : 
                base(((global::StepRepr_DerivedShapeAspect*)(instance))) {
        }

        public StepRepr_GeometricAlignment(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        /// <summary>
        /// Hides the inherited descriptor with this entity's own, which comes from cbik and is
        /// converted by _ToNET.
        /// </summary>
        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbik());
            }
        }
        
        public static unsafe new global::Occt.StepRepr_GeometricAlignment DownCast(global::StepRepr_GeometricAlignment* val) {
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_GeometricAlignment);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    // Reflection calls the subtype's public static DownCast with the pointer boxed
                    // as an IntPtr, so the IntPtr overload is the one that binds. A subtype whose
                    // DownCast works like this one searches its own mapped subclasses the same
                    // way.
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_GeometricAlignment)(result));
                    }
                }
                }
                return new global::Occt.StepRepr_GeometricAlignment(val);
            }
        }
        
        public static unsafe new global::Occt.StepRepr_GeometricAlignment DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_GeometricAlignment.DownCast(((global::StepRepr_GeometricAlignment*)(val.ToPointer())));
        }
    }
}
