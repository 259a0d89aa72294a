/*
 * Represents a native measure representation item as a managed subclass of the representation item
 * wrapper. Besides the two constructors, it offers only the type descriptor and DownCast. DownCast
 * picks the managed class for a native pointer: a registered subclass if one returns a wrapper, or
 * else this class.
 */
namespace Occt {
    using System;


    /// <summary>
    /// Representation of STEP entity MeasureRepresentationItem
    /// </summary>
    public class StepRepr_MeasureRepresentationItem : global::Occt.StepRepr_RepresentationItem {
        public unsafe StepRepr_MeasureRepresentationItem(global::StepRepr_MeasureRepresentationItem* instance) : 
                base(((global::StepRepr_RepresentationItem*)(instance))) {
        }

        /// <summary>
        /// Defers to the base constructor with the same init mode.
        /// </summary>
        public StepRepr_MeasureRepresentationItem(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        /// <summary>
        /// The native descriptor from cbjz is converted to a managed Standard_Type by _ToNET.
        /// </summary>
        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbjz());
            }
        }
        
        public static unsafe new global::Occt.StepRepr_MeasureRepresentationItem DownCast(global::StepRepr_MeasureRepresentationItem* val) {
            // For a null pointer the result is null, and nothing is looked up or created.
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_MeasureRepresentationItem);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    // Binds by name to a public static method, so a listed subtype without such a
                    // DownCast makes this call throw.
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_MeasureRepresentationItem)(result));
                    }
                }
                }
                return new global::Occt.StepRepr_MeasureRepresentationItem(val);
            }
        }
        
        /// <summary>
        /// IntPtr form of the typed overload; IntPtr.Zero yields null.
        /// </summary>
        public static unsafe new global::Occt.StepRepr_MeasureRepresentationItem DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_MeasureRepresentationItem.DownCast(((global::StepRepr_MeasureRepresentationItem*)(val.ToPointer())));
        }
    }
}
