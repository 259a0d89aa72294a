using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// <para>
    /// Purpose:     A list is used to define an ordered set of items.
    /// A List has the behaviour of a stack, this means that it
    /// is equipped with basic functions allowing to add and
    /// remove items to and from the top of the stack,
    /// or in other words, to and from the head of the list.
    /// </para><para>
    /// A list has an internal iterator for which there are
    /// dedicated functions. This iterator is used to perform
    /// high level functions: access to an item, search for
    /// an element, and bind tools allowing
    /// to modify the list in very specific ways.
    /// </para></summary>
    public sealed partial class SelectMgr_ListOfFilter : NCollection_BaseList, INCollection_List<SelectMgr_Filter> {
        /// <summary>
        /// Builds a casted pointer from the input <paramref name="instancePtr"/>.
        /// </summary>
        public static unsafe NativeListOfFilter* ToNativePointer(IntPtr instancePtr) {
            // IntPtr.Zero maps to a null native pointer; any other value is reinterpreted without
            // a type check.
            if (instancePtr == IntPtr.Zero) return null;
            else return (NativeListOfFilter*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts an IntPtr into a defined instance
        /// </summary>
        public static unsafe SelectMgr_ListOfFilter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            // deleteOnFinalize decides whether disposing this wrapper frees the native list.
            if (instance == IntPtr.Zero) return null;
            else return new SelectMgr_ListOfFilter((NativeListOfFilter*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts an IntPtr into a defined instance
        /// </summary>
        public static unsafe SelectMgr_ListOfFilter Cast(IntPtr instance) {
            if (instance == IntPtr.Zero) return null;
            else return new SelectMgr_ListOfFilter((NativeListOfFilter*) instance.ToPointer());
        }

        /// <summary>
        /// Produces a second wrapper over the same native list; the filters are not copied.
        /// </summary>
        public override unsafe object Clone() {
            return new SelectMgr_ListOfFilter((global::NativeListOfFilter*)NativeInstance, false);
        }

        /// <summary>
        /// Number of items
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe int Size {
            get {
                // The list keeps its element count at offset 16, unlike the sequences, which use
                // 24.
                int ret = *(int*)((IntPtr) NativeInstance + 16);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the first element. An exception is raised if the list is empty.
        /// </summary>
        /// <remarks>In C++: return type is const SelectMgr_Filter&</remarks>
        public unsafe SelectMgr_Filter First {
            get {
                // On an empty list the native call raises, so check Size first.
                SelectMgr_Filter ret = SelectMgrModule._ToNET(SelectMgrModule.SelectMgr_ListOfFilter__First_SelectMgr_ListOfFilter(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the last element. An exception is raised if the list is empty.
        /// </summary>
        /// <remarks>In C++: return type is const SelectMgr_Filter&</remarks>
        public unsafe SelectMgr_Filter Last {
            get {
                SelectMgr_Filter ret = SelectMgrModule._ToNET(SelectMgrModule.SelectMgr_ListOfFilter__Last_SelectMgr_ListOfFilter(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Reverses the list
        /// </summary>
        public unsafe void Reverse() {
            // Reverses in place through the shared base-list routine.
            SelectMgrModule.NCollection_BaseList_Reverse_NCollection_BaseList((global::NCollection_BaseList*) NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe IEnumerator<SelectMgr_Filter> GetEnumerator() {
            // The enumerator holds the raw list pointer and a reference that keeps this list alive.
            return new SelectMgr_ListOfFilterEnum((global::NativeListOfFilter*)NativeInstance) { _owner = this };
        }

        public unsafe IEnumerator GetEnumerator1() {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return GetEnumerator1();
        }

        public partial class SelectMgr_ListOfFilterEnum : IEnumerator<SelectMgr_Filter> {
            private unsafe NativeListOfFilter* _mixinVector;

            /// <summary>
            /// Native list iterator; null until created and freed again by Reset or Dispose.
            /// </summary>
            private unsafe NativeListOfFilterIterator* _iterator;
            internal object _owner;

            private int position;

            public unsafe SelectMgr_ListOfFilterEnum(NativeListOfFilter* mixinVector) {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }

            /// <summary>
            /// Frees the native iterator so the next pass starts from scratch; the position field
            /// is not reset.
            /// </summary>
            public virtual unsafe void Reset() {
                NativeListOfFilterIterator* iter = _iterator;
                if (iter != null) {
                    SelectMgrModule.delete((void*) iter, 8U);
                }
                _iterator = null;
            }
            public virtual unsafe SelectMgr_Filter Current {
                get {
                    // The list iterator reads its item at +4, whereas the sequence iterators use
                    // +8.
                    SelectMgr_Filter ret = SelectMgrModule._ToNET((global::opencascade.NativeSelectionFilterHandle*)(*(int*)(_iterator) + 4));
                    GC.KeepAlive(this);
                    return ret;
                }
            }

            unsafe object System.Collections.IEnumerator.Current {
                get {
                    SelectMgr_Filter ret = SelectMgrModule._ToNET((global::opencascade.NativeSelectionFilterHandle*)(*(int*)(_iterator) + 4));
                    GC.KeepAlive(this);
                    return ret;
                }
            }

            /// <summary>
            /// Frees the iterator and clears the field, so a second Dispose or a later Reset frees
            /// nothing.
            /// </summary>
            private unsafe void DeleteIterator() {
                NativeListOfFilterIterator* iter = _iterator;
                if (iter != null) {
                    SelectMgrModule.delete((void*) iter, 8U);
                }
                _iterator = null;
                GC.KeepAlive(this);
            }
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
                // Native cleanup runs only on explicit disposal, not from a finalizer.
                if (disposing) {
                    DeleteIterator();
                }
            }

            public void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
