/*
 * Wraps a native property definition as a managed Standard_Transient and exposes two of its
 * attributes. Besides the usual constructors, type descriptor and DownCast, it reads
 * has_description through one native call and writes definition through another. Each of these
 * accessors keeps the wrapper alive across its native call. The class is partial, so other
 * declarations may add members.
 */
namespace Occt {
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Representation of STEP entity PropertyDefinition
    /// </summary>
    public partial class StepRepr_PropertyDefinition : global::Occt.Standard_Transient {
        public unsafe StepRepr_PropertyDefinition(global::StepRepr_PropertyDefinition* instance) : 
                base(((global::Standard_Transient*)(instance))) {
        }

        public StepRepr_PropertyDefinition(global::NativeHandles.NativeInit.InitMode init) : 
                base(init) {
        }

        public static unsafe new global::Occt.Standard_Type type_descriptor {
            get {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cbjq());
            }
        }
        
        /// <summary>
        /// A null pointer gives null. For any other pointer, the first non-null wrapper from a
        /// mapped subtype is returned, or else a new one of this class.
        /// </summary>
        public static unsafe new global::Occt.StepRepr_PropertyDefinition DownCast(global::StepRepr_PropertyDefinition* val) {
            if ((val == null)) {
                return null;
            }
            else {
                System.Type type = typeof(global::Occt.StepRepr_PropertyDefinition);
                // Use map to find subclasses
                if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
                object result;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type]) {
                    object[] invokeArgs = new object[] {
                        ((System.IntPtr)(val))};
                    result = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)), null, null, invokeArgs);
                    if ((result != null)) {
                        return ((global::Occt.StepRepr_PropertyDefinition)(result));
                    }
                }
                }
                return new global::Occt.StepRepr_PropertyDefinition(val);
            }
        }
        
        public static unsafe new global::Occt.StepRepr_PropertyDefinition DownCast(System.IntPtr val) {
            return global::Occt.StepRepr_PropertyDefinition.DownCast(((global::StepRepr_PropertyDefinition*)(val.ToPointer())));
        }
        
        /// <summary>
        /// the value of the attribute 'has_description'
        /// </summary>
        public unsafe bool HasDescription {
            // Marshals the bool as a single byte.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // Reads the flag from the native object through cbjl, using this wrapper's native
                // pointer.
                bool ret = global::Occt.Module1.cbjl(this.Transient);
                // Keeps the wrapper reachable until the native read is done, so finalization
                // cannot free the object mid-call.
                System.GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// the value of the attribute 'definition'
        /// </summary>
        public unsafe global::Occt.StepRepr_CharacterizedDefinition Definition {
            set {
                global::StepRepr_PropertyDefinition* _this = this.Transient;
                // A null definition throws NullReferenceException, and cbjj is never called.
                if (object.ReferenceEquals(value, null)) {
                    throw new System.NullReferenceException();
                }
                else {
                    global::StepRepr_CharacterizedDefinition* valueHandle = value.NativeInstance;
                    // Stores the definition's native pointer into this property definition through
                    // cbjj.
                    global::Occt.Module1.cbjj(_this, valueHandle);
                    // As in the getter, the wrapper must outlive the native call.
                    System.GC.KeepAlive(this);
                }
            }
        }
    }
}
