/*
 * Wraps a native representation context as a managed Standard_Transient; the global unit and
 * global uncertainty context wrappers derive from it. DownCast gives a native pointer the wrapper
 * returned by the first registered subclass that returns one, or else a wrapper of this class.
 */
namespace Occt {
    using System;


    /// <summary>
    /// Representation of STEP entity RepresentationContext
    /// </summary>
    public class StepRepr_RepresentationContext : global::Occt.Standard_Transient {
        /// <summary>
        /// Stores the native object through the base after casting the pointer to the transient
        /// root type.
        /// </summary>
        public unsafe StepRepr_RepresentationContext(global::StepRepr_RepresentationContext* instance) : 
                base(((global::Standard_Transient*)(instance))) {
        }

        public StepRepr_RepresentationContext(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        public static unsafe new global::Occt.Standard_Type type_descriptor {
            // Returns the context's own descriptor, fetched by cbio and wrapped by _ToNET.
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbio());
            }
        }
        
        public static unsafe new global::Occt.StepRepr_RepresentationContext DownCast(global::StepRepr_RepresentationContext* val) {
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_RepresentationContext);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        // Stops at the first non-null wrapper, and any remaining subtypes are
                        // skipped.
                        return ((global::Occt.StepRepr_RepresentationContext)(result));
                    }
                }
                }
                return new global::Occt.StepRepr_RepresentationContext(val);
            }
        }
        
        public static unsafe new global::Occt.StepRepr_RepresentationContext DownCast(System.IntPtr val) {
            // Entry point for a raw handle; IntPtr.Zero gives null through the typed overload.
            return global::Occt.StepRepr_RepresentationContext.DownCast(((global::StepRepr_RepresentationContext*)(val.ToPointer())));
        }
    }
}
