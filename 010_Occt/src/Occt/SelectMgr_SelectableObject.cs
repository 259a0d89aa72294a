namespace Occt
{
    /// <summary>
    /// Managed wrapper over a native selectable object, built on the presentable-object wrapper.
    /// </summary>
    public class SelectMgr_SelectableObject : PrsMgr_PresentableObject {
        /// <summary>CLR constructor used to create a wrapper around an existing underlying native instance.</summary>
        /// <param name="instance">Pointer to an unmanaged SelectMgr_SelectableObject instance (".NativeInstance.ToPointer()")</param>
        /// <remarks>
        /// If you *really* need to maintain two (or more) instances wrapping the same underlying native instance (i.e. you have 2 or more instances of this managed SelectMgr_SelectableObject class pointing to the same instance of the native SelectMgr_SelectableObject class),  you can create another instance of this wrapper using this constructor, just make sure that you don't double-delete things when finalising your instances, set each additional wrapper's to <see langword="false"/> (as the default behaviour is for CLR constructed wrappers is to delete the underlying instance when they're disposed).
        /// Be careful though, as you *really* do need to know what you're doing when you call this constructor.</remarks>
        public unsafe SelectMgr_SelectableObject(global::SelectMgr_SelectableObject* instance) : base((global::PrsMgr_PresentableObject*) instance) {
        }

        /// <summary>Direct instantiation for this class is probably beyond your requirements. Please use another constructor.</summary>
        /// <param name="init">Not used; prefer another constructor.</param>
        public SelectMgr_SelectableObject(NativeHandles.NativeInit.InitMode init) : base(init) {
        }


        /// <summary>
        /// Each read builds a new managed wrapper around the native type descriptor.
        /// </summary>
        public static unsafe Standard_Type type_descriptor {
            get {
                return SelectMgrModule._ToNET(SelectMgrModule.SelectMgr_SelectableObject_type_descriptorSelectMgr_SelectableObject_234());
            }
        }

        /// <summary>
        /// Wrapper for DownCast to typed handle.
        /// </summary>
        public static unsafe SelectMgr_SelectableObject DownCast(global::SelectMgr_SelectableObject* val) {
            // A null native pointer maps to a null wrapper.
            if (val == null) {
                return null;
            }

            object res;
            System.Type t = typeof(SelectMgr_SelectableObject);
            // Registered subclasses get the first chance to wrap the pointer, so the most derived
            // accepting wrapper is returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var subT in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parms = new object[1];
                    System.IntPtr ptr = new System.IntPtr(val);
                    parms[0] = ptr;
                    // Each subclass's public static DownCast(IntPtr) is called by name; a subclass
                    // without it makes this call throw.
                    res = subT.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public,
                        null,
                        null,
                        parms);
                    if (res != null) {
                        return (SelectMgr_SelectableObject) (res);
                    }
                }
            }
            // No subclass accepted the pointer, so it is wrapped as this base type.
            return new SelectMgr_SelectableObject(val);
        }

        /// <summary>
        /// Wrapper for DownCast overload for the case to typed handle from void* address
        /// </summary>
        public static unsafe SelectMgr_SelectableObject DownCast(System.IntPtr val) {
            // IntPtr.Zero becomes a null pointer and so yields null.
            return DownCast((global::SelectMgr_SelectableObject*) val.ToPointer());
        }
    }
}
