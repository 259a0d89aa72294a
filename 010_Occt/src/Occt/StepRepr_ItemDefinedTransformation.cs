/*
 * Wraps a native item defined transformation directly under Standard_Transient, whose class tree
 * holds the subclass map that every DownCast here reads. An instance comes from the pointer
 * constructor, the init-mode constructor, or DownCast. DownCast tries each registered managed
 * subclass before settling on this class.
 */
namespace Occt {
    using System;


    /// <summary>
    /// <para>Representation of STEP entity ItemDefinedTransformation</para>
    /// <para>The class to store correspondence between 2 coordinate systems.</para>
    /// </summary>
    public class StepRepr_ItemDefinedTransformation : global::Occt.Standard_Transient {
        /// <summary>
        /// The base is Standard_Transient itself, so the pointer is cast straight to the native
        /// transient type.
        /// </summary>
        public unsafe StepRepr_ItemDefinedTransformation(global::StepRepr_ItemDefinedTransformation* instance) : 
                base(((global::Standard_Transient*)(instance))) {
        }

        public StepRepr_ItemDefinedTransformation(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        /// <summary>
        /// Hides the base descriptor; the native descriptor comes from cbiu.
        /// </summary>
        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbiu());
            }
        }
        
        public static unsafe new global::Occt.StepRepr_ItemDefinedTransformation DownCast(global::StepRepr_ItemDefinedTransformation* val) {
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_ItemDefinedTransformation);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                // Holds each reflective call's result so the loop can test it before moving on.
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_ItemDefinedTransformation)(result));
                    }
                }
                }
                // Wraps the pointer as this class when nothing more specific was found.
                return new global::Occt.StepRepr_ItemDefinedTransformation(val);
            }
        }
        
        public static unsafe new global::Occt.StepRepr_ItemDefinedTransformation DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_ItemDefinedTransformation.DownCast(((global::StepRepr_ItemDefinedTransformation*)(val.ToPointer())));
        }
    }
}
