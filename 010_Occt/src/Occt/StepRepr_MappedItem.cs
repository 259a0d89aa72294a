/*
 * Wraps a native mapped item as a managed representation item. The pointer constructor stores the
 * native object through the base. DownCast decides which managed class wraps a given pointer by
 * trying registered subclasses before using this one.
 */
namespace Occt {
    using System;


    /// <summary>
    /// Representation of STEP entity MappedItem
    /// </summary>
    public class StepRepr_MappedItem : global::Occt.StepRepr_RepresentationItem {
        /// <summary>
        /// The native pointer is upcast to the representation item type that the base wrapper
        /// takes.
        /// </summary>
        public unsafe StepRepr_MappedItem(global::StepRepr_MappedItem* instance) : 
                base(((global::StepRepr_RepresentationItem*)(instance))) {
        }

        public StepRepr_MappedItem(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbiy());
            }
        }
        
        public static unsafe new global::Occt.StepRepr_MappedItem DownCast(global::StepRepr_MappedItem* val) {
            if ((val == null)) {
                return null;
            }
            else {
                // This class's own managed type is the key into the subclass map.
                System.Type type = typeof(global::Occt.StepRepr_MappedItem);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    // Each attempt calls a subtype's static DownCast by name, passing the pointer
                    // as an IntPtr.
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_MappedItem)(result));
                    }
                }
                }
                // Reached only when the map had no key for this type or all attempts returned
                // null.
                return new global::Occt.StepRepr_MappedItem(val);
            }
        }
        
        public static unsafe new global::Occt.StepRepr_MappedItem DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_MappedItem.DownCast(((global::StepRepr_MappedItem*)(val.ToPointer())));
        }
    }
}
