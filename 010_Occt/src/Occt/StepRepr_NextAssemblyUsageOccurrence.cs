/*
 * Wraps a native next assembly usage occurrence in a managed class derived from the assembly
 * component usage wrapper. Native pointers become wrappers through the constructor or DownCast.
 * The typed DownCast asks each mapped managed subclass through reflection and falls back to this
 * class, while the IntPtr overload only converts and forwards.
 */
namespace Occt {
    using System;


    /// <summary>
    /// Representation of STEP entity NextAssemblyUsageOccurrence
    /// </summary>
    public class StepRepr_NextAssemblyUsageOccurrence : global::Occt.StepRepr_AssemblyComponentUsage {
        /// <summary>
        /// The pointer is passed up as the native assembly component usage type.
        /// </summary>
        public unsafe StepRepr_NextAssemblyUsageOccurrence(global::StepRepr_NextAssemblyUsageOccurrence* instance) : 
                base(((global::StepRepr_AssemblyComponentUsage*)(instance))) {
        }

        /// <summary>
        /// Init-mode construction, handled entirely by the base.
        /// </summary>
        public StepRepr_NextAssemblyUsageOccurrence(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbkb());
            }
        }
        
        /// <summary>
        /// Example: if one subtype is mapped and its DownCast returns a wrapper, that wrapper is
        /// returned. If it returns null, a new wrapper of this class is returned instead.
        /// </summary>
        public static unsafe new global::Occt.StepRepr_NextAssemblyUsageOccurrence DownCast(global::StepRepr_NextAssemblyUsageOccurrence* val) {
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_NextAssemblyUsageOccurrence);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_NextAssemblyUsageOccurrence)(result));
                    }
                }
                }
                // Fallback wrapper of this exact class.
                return new global::Occt.StepRepr_NextAssemblyUsageOccurrence(val);
            }
        }
        
        public static unsafe new global::Occt.StepRepr_NextAssemblyUsageOccurrence DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_NextAssemblyUsageOccurrence.DownCast(((global::StepRepr_NextAssemblyUsageOccurrence*)(val.ToPointer())));
        }
    }
}
