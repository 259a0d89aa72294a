using System;

namespace Occt
{
    /// <summary>
    /// Managed wrapper over a native SelectMgr_Selection; most properties read or write fields
    /// straight from native memory at fixed byte offsets, so these offsets must match the native
    /// layout.
    /// </summary>
    public class SelectMgr_Selection : Standard_Transient {
        /// <summary>CLR constructor used to create a wrapper around an existing underlying native instance.</summary>
        /// <param name="instance">Pointer to an unmanaged SelectMgr_Selection instance (".NativeInstance.ToPointer()")</param>
        /// <remarks>
        /// If you *really* need to maintain two (or more) instances wrapping the same underlying native instance (i.e. you have 2 or more instances of this managed SelectMgr_Selection class pointing to the same instance of the native SelectMgr_Selection class),  you can create another instance of this wrapper using this constructor, just make sure that you don't double-delete things when finalising your instances, set each additional wrapper's to <see langword="false"/> (as the default behaviour is for CLR constructed wrappers is to delete the underlying instance when they're disposed).
        /// Be careful though, as you *really* do need to know what you're doing when you call this constructor.</remarks>
        public unsafe SelectMgr_Selection(global::SelectMgr_Selection* instance) : base((global::Standard_Transient*) instance) {
        }

        /// <summary>Direct instantiation for this class is probably beyond your requirements. Please use another constructor.</summary>
        /// <param name="init">Not used; prefer another constructor.</param>
        public SelectMgr_Selection(NativeHandles.NativeInit.InitMode init) : base(init) {
        }


        /// <summary>
        /// Each read builds a new managed wrapper around the native type descriptor returned by the
        /// module.
        /// </summary>
        public static unsafe Standard_Type type_descriptor {
            get {
                return SelectMgrModule._ToNET(SelectMgrModule.SelectMgr_Selection_type_descriptorSelectMgr_Selection_234());
            }
        }

        /// <summary>
        /// Wrapper for DownCast to typed handle.
        /// </summary>
        public static unsafe SelectMgr_Selection DownCast(global::SelectMgr_Selection* val) {
            // A null native pointer maps to a null wrapper rather than a wrapper around nothing.
            if (val == null) {
                return null;
            }

            object res;
            System.Type t = typeof(SelectMgr_Selection);
            // Registered subclasses get the first chance to wrap the pointer, so the caller
            // receives the most derived wrapper type that accepts it.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var subT in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parms = new object[1];
                    System.IntPtr ptr = new System.IntPtr(val);
                    parms[0] = ptr;
                    // Each subclass's public static DownCast(IntPtr) is found by name through
                    // reflection; a subclass lacking that overload makes this call throw.
                    res = subT.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public,
                        null,
                        null,
                        parms);
                    // The first subclass returning non-null wins, so the order of the subclass
                    // list decides which wrapper is chosen when several accept.
                    if (res != null) {
                        return (SelectMgr_Selection) (res);
                    }
                }
            }
            // No subclass accepted the pointer, so it is wrapped as this base type.
            return new SelectMgr_Selection(val);
        }

        /// <summary>
        /// Wrapper for DownCast overload for the case to typed handle from void* address
        /// </summary>
        public static unsafe SelectMgr_Selection DownCast(System.IntPtr val) {
            // IntPtr.Zero becomes a null pointer here and so yields null from the typed overload.
            return DownCast((global::SelectMgr_Selection*) val.ToPointer());
        }

        /// <summary>
        /// calls destructor for the object
        /// </summary>
        public unsafe void Destroy() {
            // Runs the native destructor directly; the wrapper still holds the pointer afterwards,
            // so it must not be used again.
            SelectMgrModule.SelectMgr_Selection__SelectMgr_Selection(Transient);
            // Keeps this wrapper reachable until the native call returns, so a finalizer cannot
            // free the native object mid-call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// clears the entity stored in the selection
        /// </summary>
        public unsafe void Clear() {
            SelectMgrModule.SelectMgr_Selection_Clear_SelectMgr_Selection(Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns true if no owner is selected.
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe bool IsEmpty {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // The int at offset 32 is treated as the owner count; zero means empty.
                bool ret = (*(int*)((IntPtr) Transient + 32) == 0);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the selection mode of the selection.
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe int Mode {
            get {
                // Mode is a plain int read from offset 36.
                int ret = *(int*)((IntPtr) Transient + 36);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the type of update the Vc has undergone.
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe SelectMgr_TypeOfUpdate UpdateStatus {
            get {
                // Stored as an int at offset 40 and cast to the enum without range checking, so
                // unknown native values pass through unchanged.
                int ret = *(int*)((IntPtr) Transient + 40);
                GC.KeepAlive(this);
                return (SelectMgr_TypeOfUpdate)(ret);
            }
            set {
                *(int*)((IntPtr) Transient + 40) = (int) value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the type of update the BVH tree has undergone last.
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe SelectMgr_TypeOfBVHUpdate BVHUpdateStatus {
            get {
                // Offset 48 holds the BVH update status; note it lies after the selection state at
                // 44.
                int ret = *(int*)((IntPtr) Transient + 48);
                GC.KeepAlive(this);
                return (SelectMgr_TypeOfBVHUpdate)(ret);
            }
            set {
                *(int*)((IntPtr) Transient + 48) = (int) value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the current selection state of the selection.
        /// If no selection happened, returns SelectMgr_SOS_Any
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe SelectMgr_StateOfSelection SelectionState {
            get {
                // Offset 44 holds the selection state, between the update status at 40 and the BVH
                // status at 48.
                int ret = *(int*)((IntPtr) Transient + 44);
                GC.KeepAlive(this);
                return (SelectMgr_StateOfSelection)(ret);
            }
            set {
                *(int*)((IntPtr) Transient + 44) = (int) value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the defined sensitivity of the selection
        /// </summary>
        public unsafe int Sensitivity {
            get {
                // Reading is a direct field load from offset 52, but writing goes through the
                // native setter below.
                int ret = *(int*)((IntPtr) Transient + 52);
                GC.KeepAlive(this);
                return ret;
            }
            set {
                // Setting uses the native setter rather than a raw write, unlike the other
                // writable fields here.
                SelectMgrModule.SelectMgr_Selection__SetSensitivity_SelectMgr_Selection(Transient, value);
                GC.KeepAlive(this);
            }
        }
    }
}
