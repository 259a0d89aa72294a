namespace Occt
{
    /// <summary>
    /// <para>
    /// Purpose:     defines a general filter to be applied on <see cref="SelectMgr_EntityOwner"/>'s, thus giving the possibility to limit the
    /// entities (or sensitive entities) in a context and to sort them out during the selection.
    /// These filters are useful for three levels:
    /// - to define filters on entity owners at the selector level (StdSelect_BRepSelectionTool)
    /// - to manage selection modes (SelectMgr_Selection)
    /// - to filter detected owners and to optimize all algorithms managing selection (SelectMgr_EntityOwner)
    /// </para></summary>
    public class SelectMgr_Filter : Standard_Transient {
        /// <summary>CLR constructor used to create a wrapper around an existing underlying native instance.</summary>
        /// <param name="instance">Pointer to an unmanaged SelectMgr_Filter instance (".NativeInstance.ToPointer()")</param>
        /// <remarks>
        /// If you *really* need to maintain two (or more) instances wrapping the same underlying native instance (i.e. you have 2 or more instances of this managed SelectMgr_Filter class pointing to the same instance of the native SelectMgr_Filter class),  you can create another instance of this wrapper using this constructor, just make sure that you don't double-delete things when finalising your instances, set each additional wrapper's to <see langword="false"/> (as the default behaviour is for CLR constructed wrappers is to delete the underlying instance when they're disposed).
        /// Be careful though, as you *really* do need to know what you're doing when you call this constructor.</remarks>
        public unsafe SelectMgr_Filter(global::SelectMgr_Filter* instance) : base((global::Standard_Transient*) instance) {
        }

        /// <summary>Direct instantiation for this class is probably beyond your requirements. Please use another constructor.</summary>
        /// <param name="init">Not used; prefer another constructor.</param>
        public SelectMgr_Filter(NativeHandles.NativeInit.InitMode init) : base(init) {
        }


        /// <summary>
        /// Each read builds a new managed wrapper around the native type descriptor.
        /// </summary>
        public static unsafe Standard_Type type_descriptor {
            get {
                return SelectMgrModule._ToNET(SelectMgrModule.SelectMgr_Filter_type_descriptorSelectMgr_Filter_234());
            }
        }

        /// <summary>
        /// Wrapper for DownCast to typed handle.
        /// </summary>
        public static unsafe SelectMgr_Filter DownCast(global::SelectMgr_Filter* val) {
            // A null native pointer maps to a null wrapper.
            if (val == null) {
                return null;
            }

            object res;
            System.Type t = typeof(SelectMgr_Filter);
            // Registered subclasses get the first chance to wrap the pointer, so the most derived
            // accepting wrapper is returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var subT in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parms = new object[1];
                    System.IntPtr ptr = new System.IntPtr(val);
                    parms[0] = ptr;
                    // Each subclass's public static DownCast(IntPtr) is called by name through
                    // reflection; the first non-null result wins.
                    res = subT.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public,
                        null,
                        null,
                        parms);
                    if (res != null) {
                        return (SelectMgr_Filter) (res);
                    }
                }
            }
            // No subclass accepted the pointer, so it is wrapped as this base type.
            return new SelectMgr_Filter(val);
        }

        /// <summary>
        /// Wrapper for DownCast overload for the case to typed handle from void* address
        /// </summary>
        public static unsafe SelectMgr_Filter DownCast(System.IntPtr val) {
            // IntPtr.Zero becomes a null pointer and so yields null.
            return DownCast((global::SelectMgr_Filter*) val.ToPointer());
        }
    }
}
