/*
 * Binds a native integer representation item to a managed class derived from the representation
 * item wrapper. The two constructors mirror the base: one takes over a native pointer, and the
 * other passes an init mode. DownCast turns a native pointer into a wrapper, asking mapped
 * subclasses first through reflection.
 */
namespace Occt {
    using System;


    /// <summary>
    /// Definition of an IntegerRepresentationItem
    /// </summary>
    public class StepRepr_IntegerRepresentationItem : global::Occt.StepRepr_RepresentationItem {
        /// <summary>
        /// Upcasts to the native representation item type before handing the pointer to the base.
        /// </summary>
        public unsafe StepRepr_IntegerRepresentationItem(global::StepRepr_IntegerRepresentationItem* instance) : 
                base(((global::StepRepr_RepresentationItem*)(instance))) {
        }

        public StepRepr_IntegerRepresentationItem(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbis());
            }
        }
        
        /// <summary>
        /// Returns null for a null pointer. For any other pointer, the result comes from the first
        /// subclass in the map that returns a wrapper, or else from a new wrapper of this class.
        /// </summary>
        public static unsafe new global::Occt.StepRepr_IntegerRepresentationItem DownCast(global::StepRepr_IntegerRepresentationItem* val) {
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_IntegerRepresentationItem);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    // Searches only public static methods and passes no target object, since
                    // DownCast is static.
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_IntegerRepresentationItem)(result));
                    }
                }
                }
                return new global::Occt.StepRepr_IntegerRepresentationItem(val);
            }
        }
        
        public static unsafe new global::Occt.StepRepr_IntegerRepresentationItem DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_IntegerRepresentationItem.DownCast(((global::StepRepr_IntegerRepresentationItem*)(val.ToPointer())));
        }
    }
}
