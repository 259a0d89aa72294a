using System;

namespace Occt
{
    /// <summary>
    /// An Indexed map is used to store and retrieve keys.
    /// This map is assigning an index to each key stored which allow an access by index.
    /// </summary>
    public sealed class SelectMgr_IndexedMapOfOwner : Standard_Transient, INCollection_IndexedMap<SelectMgr_EntityOwner> {
        /// <summary>
        /// Wraps an existing native map; the map itself sits 8 bytes into the native object.
        /// </summary>
        public unsafe SelectMgr_IndexedMapOfOwner(NativeIndexedMapOfOwner* instance) : base((global::Standard_Transient*) instance) {
        }

        /// <summary>Direct instantiation for this class is probably beyond your requirements. Please use another constructor.</summary>
        /// <param name="init">Not used; prefer another constructor.</param>
        public SelectMgr_IndexedMapOfOwner(NativeHandles.NativeInit.InitMode init) : base(init) {
        }


        public static unsafe Standard_Type type_descriptor {
            get {
                return SelectMgrModule._ToNET(SelectMgrModule.SelectMgr_IndexedMapOfOwner_type_descriptorSelectMgr_IndexedMapOfOwner_234());
            }
        }

        /// <summary>
        /// Wrapper for DownCast to typed handle.
        /// </summary>
        public static unsafe SelectMgr_IndexedMapOfOwner DownCast(NativeIndexedMapOfOwner* val) {
            // A null native pointer maps to a null wrapper.
            if (val == null) {
                return null;
            }

            object res;
            System.Type t = typeof(SelectMgr_IndexedMapOfOwner);
            // Registered subclasses get the first chance to wrap the pointer, found by reflection
            // on their static DownCast(IntPtr).
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
                foreach (var subT in Standard_Transient.classTree.subclassMap[t]) {
                    object[] parms = new object[1];
                    System.IntPtr ptr = new System.IntPtr(val);
                    parms[0] = ptr;
                    res = subT.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public,
                        null,
                        null,
                        parms);
                    if (res != null) {
                        return (SelectMgr_IndexedMapOfOwner) (res);
                    }
                }
            }
            // No subclass accepted the pointer, so it is wrapped as this type.
            return new SelectMgr_IndexedMapOfOwner(val);
        }

        /// <summary>
        /// Wrapper for DownCast overload for the case to typed handle from void* address
        /// </summary>
        public static unsafe SelectMgr_IndexedMapOfOwner DownCast(System.IntPtr val) {
            return DownCast((NativeIndexedMapOfOwner*) val.ToPointer());
        }

        /// <summary>
        /// Returns the currently allocated size in the underlying hash table.
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe int NbBuckets {
            get {
                // Map fields are read at the map's offset 8 plus the field offset, so the bucket
                // count is at byte 24 of the object.
                int ret = *(int*)((IntPtr) Transient + 8 + 16);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the number of keys recorded in the map.
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe int Extent {
            get {
                // The key count sits at byte 28, i.e. map offset 8 plus 20; IsEmpty reads the same
                // field.
                int ret = *(int*)((IntPtr) Transient + 8 + 20);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns True when the map contains no keys.
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe bool IsEmpty {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool ret = (*(int*)((IntPtr) Transient + 8 + 20) == 0);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the underlying Node allocator of the Map.
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe NCollection_BaseAllocator Allocator {
            get {
                // The allocator is read at byte 12, which is inside the map but not at the 8 +
                // offset form used by the other fields.
                NCollection_BaseAllocator ret = SelectMgrModule._ToNET((global::opencascade.NativeAllocator*)((IntPtr) Transient + 12));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Reallocate the underlying data table with a new number of buckets, N.
        /// </summary>
        public unsafe void ReSize(int N) {
            // All map operations receive the pointer to the embedded map at offset 8, not the
            // object itself.
            SelectMgrModule.NCollection_IndexedMap__ReSize_NCollection_IndexedMap(((NativeOwnerMap*)((IntPtr) Transient + 8)), N);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Interchange two indices in the map.
        /// </summary>
        public unsafe void Swap(int theIndex1, int theIndex2) {
            // Both indexes are 1-based and passed unchecked to the native routine.
            SelectMgrModule.NCollection_IndexedMap__Swap_NCollection_IndexedMap(((NativeOwnerMap*)((IntPtr) Transient + 8)), theIndex1, theIndex2);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Deletes the last added key from the IndexedMap.
        /// </summary>
        public unsafe void RemoveLast() {
            SelectMgrModule.NCollection_IndexedMap__RemoveLast_NCollection_IndexedMap(((NativeOwnerMap*)((IntPtr) Transient + 8)));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Remove key <paramref name="theIndex"/>; if it is not the last, will fill the empty space with the last one.
        /// </summary>
        public unsafe void RemoveFromIndex(int theIndex) {
            // Removing a middle index moves the last key into the gap, so indexes of other keys
            // may change; e.g. removing 2 of 5 moves key 5 to index 2.
            SelectMgrModule.NCollection_IndexedMap__RemoveFromIndex_NCollection_IndexedMap(((NativeOwnerMap*)((IntPtr) Transient + 8)), theIndex);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the key of rank <paramref name="theIndex"/>
        /// </summary>
        public unsafe SelectMgr_EntityOwner FindKey(int theIndex) {
            // theIndex is 1-based and unchecked here; the indexer below performs the same lookup.
            SelectMgr_EntityOwner ret = SelectMgrModule._ToNET(SelectMgrModule.NCollection_IndexedMap__FindKey_NCollection_IndexedMap(((NativeOwnerMap*)((IntPtr) Transient + 8)), theIndex));
            GC.KeepAlive(this);
            return ret;
        }

        /// <remarks>In C++: return type is const SelectMgr_EntityOwner&</remarks>
        public unsafe SelectMgr_EntityOwner this[int theIndex] {
            get {
                SelectMgr_EntityOwner ret = SelectMgrModule._ToNET(SelectMgrModule.NCollection_IndexedMap__FindKey_NCollection_IndexedMap(((NativeOwnerMap*)((IntPtr) Transient + 8)), theIndex));
                GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
