/*
 * Wraps a native material designation as a managed Standard_Transient and lets callers set its
 * of_definition attribute. DownCast maps a native pointer to the most specific registered managed
 * wrapper. OfDefinition writes a characterized definition into the native object through a native
 * setter. The class is partial, so other declarations of it may add members.
 */
namespace Occt {
    using System;


    /// <summary>
    /// Representation of STEP entity MaterialDesignation
    /// </summary>
    public partial class StepRepr_MaterialDesignation : global::Occt.Standard_Transient {
        public unsafe StepRepr_MaterialDesignation(global::StepRepr_MaterialDesignation* instance) : 
                base(((global::Standard_Transient*)(instance))) {
        }

        public StepRepr_MaterialDesignation(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbjf());
            }
        }
        
        /// <summary>
        /// A null pointer gives null. Otherwise, mapped subtypes are tried in order and the first
        /// non-null wrapper is returned, or else a new wrapper of this class.
        /// </summary>
        public static unsafe new global::Occt.StepRepr_MaterialDesignation DownCast(global::StepRepr_MaterialDesignation* val) {
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_MaterialDesignation);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_MaterialDesignation)(result));
                    }
                }
                }
                return new global::Occt.StepRepr_MaterialDesignation(val);
            }
        }
        
        public static unsafe new global::Occt.StepRepr_MaterialDesignation DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_MaterialDesignation.DownCast(((global::StepRepr_MaterialDesignation*)(val.ToPointer())));
        }
        
        /// <summary>
        /// the value of the attribute 'of_definition'
        /// </summary>
        public unsafe global::Occt.StepRepr_CharacterizedDefinition OfDefinition {
            set {
                global::StepRepr_MaterialDesignation* _this = this.Transient;
                // A null value throws NullReferenceException before any native call, so the
                // attribute is left unchanged.
                if (object.ReferenceEquals(value, null)) {
                    throw new System.NullReferenceException();
                }
                else {
                    global::StepRepr_CharacterizedDefinition* valueHandle = value.NativeInstance;
                    // Hands both native pointers to the native setter cbjb.
                    global::Occt.Module1.cbjb(_this, valueHandle);
                    // Keeps this wrapper reachable until the native call returns, so a finalizer
                    // cannot release the native object during it.
                    System.GC.KeepAlive(this);
                }
            }
        }
    }
}
