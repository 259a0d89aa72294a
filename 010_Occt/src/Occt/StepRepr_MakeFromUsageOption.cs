/*
 * Provides the managed wrapper for a native make-from usage option, a subclass of the product
 * definition usage wrapper. Pointers enter through the constructor or the two DownCast overloads.
 * DownCast hands the pointer to a registered managed subclass when one returns a wrapper.
 */
namespace Occt {
    using System;


    /// <summary>
    /// Representation of STEP entity MakeFromUsageOption
    /// </summary>
    public class StepRepr_MakeFromUsageOption : global::Occt.StepRepr_ProductDefinitionUsage {
        /// <summary>
        /// Passes the pointer, cast to the native product definition usage type, to the base
        /// constructor.
        /// </summary>
        public unsafe StepRepr_MakeFromUsageOption(global::StepRepr_MakeFromUsageOption* instance) : 
                base(((global::StepRepr_ProductDefinitionUsage*)(instance))) {
        }

        public StepRepr_MakeFromUsageOption(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbiw());
            }
        }
        
        /// <summary>
        /// Resolution order: a null check, then the mapped subtypes in map order, then a plain
        /// wrapper of this class.
        /// </summary>
        public static unsafe new global::Occt.StepRepr_MakeFromUsageOption DownCast(global::StepRepr_MakeFromUsageOption* val) {
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_MakeFromUsageOption);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_MakeFromUsageOption)(result));
                    }
                }
                }
                return new global::Occt.StepRepr_MakeFromUsageOption(val);
            }
        }
        
        /// <summary>
        /// This overload is the target of the reflective calls that other classes' DownCast methods
        /// make when this type is listed as their subclass. It converts the IntPtr and delegates.
        /// </summary>
        public static unsafe new global::Occt.StepRepr_MakeFromUsageOption DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_MakeFromUsageOption.DownCast(((global::StepRepr_MakeFromUsageOption*)(val.ToPointer())));
        }
    }
}
