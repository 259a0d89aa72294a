/*
 * Exposes a native global uncertainty representation context as a managed subclass of the
 * representation context wrapper. Construction either adopts an existing native pointer, cast up
 * to the context base, or forwards an init mode. DownCast picks the wrapper type for a pointer by
 * consulting the subclass map shared through Standard_Transient.
 */
namespace Occt {
    using System;


    /// <summary>
    /// Representation of STEP entity GlobalUncertaintyAssignedContext
    /// </summary>
    public class StepRepr_GlobalUncertaintyAssignedContext : global::Occt.StepRepr_RepresentationContext {
        /// <summary>
        /// Adopts an existing native object, cast to the context base type that the base
        /// constructor expects.
        /// </summary>
        public unsafe StepRepr_GlobalUncertaintyAssignedContext(global::StepRepr_GlobalUncertaintyAssignedContext* instance) : 
                base(((global::StepRepr_RepresentationContext*)(instance))) {
        }

        /// <summary>
        /// Forwards the init mode unchanged; what each mode does is decided by the base classes.
        /// </summary>
        public StepRepr_GlobalUncertaintyAssignedContext(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbin());
            }
        }
        
        public static unsafe new global::Occt.StepRepr_GlobalUncertaintyAssignedContext DownCast(global::StepRepr_GlobalUncertaintyAssignedContext* val) {
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_GlobalUncertaintyAssignedContext);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    // A fresh argument array is built for each attempt, holding the pointer as an
                    // IntPtr so it matches the subtype's IntPtr overload.
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_GlobalUncertaintyAssignedContext)(result));
                    }
                }
                }
                // Fallback when no mapped subtype produced a wrapper.
                return new global::Occt.StepRepr_GlobalUncertaintyAssignedContext(val);
            }
        }
        
        public static unsafe new global::Occt.StepRepr_GlobalUncertaintyAssignedContext DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_GlobalUncertaintyAssignedContext.DownCast(((global::StepRepr_GlobalUncertaintyAssignedContext*)(val.ToPointer())));
        }
    }
}
