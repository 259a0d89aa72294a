using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// Purpose:     A sequence is an indexed set to allow random
    /// access to its elements. It is therefore possible
    /// to use the index instead of iterators to navigate through the sequence from one end to the other.
    /// </summary>
    public sealed partial class SelectMgr_SequenceOfSelection : NCollection_BaseSequence, INCollection_Sequence<SelectMgr_Selection> {
        /// <summary>
        /// Builds a casted pointer from the input <paramref name="instancePtr"/>.
        /// </summary>
        public static unsafe NativeSequenceOfSelection* ToNativePointer(IntPtr instancePtr) {
            // IntPtr.Zero maps to a null native pointer; any other value is reinterpreted without
            // a type check.
            if (instancePtr == IntPtr.Zero) return null;
            else return (NativeSequenceOfSelection*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts an IntPtr into a defined instance
        /// </summary>
        public static unsafe SelectMgr_SequenceOfSelection Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            // deleteOnFinalize decides whether disposing this wrapper frees the native sequence.
            if (instance == IntPtr.Zero) return null;
            else return new SelectMgr_SequenceOfSelection((NativeSequenceOfSelection*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts an IntPtr into a defined instance
        /// </summary>
        public static unsafe SelectMgr_SequenceOfSelection Cast(IntPtr instance) {
            // Without the flag the base constructor's default ownership applies.
            if (instance == IntPtr.Zero) return null;
            else return new SelectMgr_SequenceOfSelection((NativeSequenceOfSelection*) instance.ToPointer());
        }

        /// <summary>
        /// Produces a second wrapper over the same native sequence; the elements are not copied.
        /// </summary>
        public override unsafe object Clone() {
            return new SelectMgr_SequenceOfSelection((global::NativeSequenceOfSelection*)NativeInstance, false);
        }

        /// <summary>
        /// Number of items
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe int Size {
            get {
                // Offset 24 holds the element count; Size, Length, IsEmpty and Upper all read this
                // same field.
                int ret = *(int*)((IntPtr) NativeInstance + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Method for consistency with other collections.
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe int Length {
            get {
                int ret = *(int*)((IntPtr) NativeInstance + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns true if <see langword="this"/> sequence is empty.
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe bool IsEmpty {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool ret = (*(int*)((IntPtr) NativeInstance + 24) == 0);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the minimum index value.
        /// </summary>
        /// <remarks>In C++: inline method</remarks>
        public unsafe int Lower {
            get {
                // Sequences are 1-based, so valid indexes run from 1 to Upper; an empty sequence
                // gives Lower 1 and Upper 0.
                int ret = 1;
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the maximum index value.
        /// </summary>
        public unsafe int Upper {
            get {
                // Upper equals the count because indexing starts at 1, e.g. three items give
                // indexes 1 to 3.
                int ret = *(int*)((IntPtr) NativeInstance + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Reverses <see langword="this"/> sequence.
        /// Example: before S = {1, 2, 3, 4}, after S = {4, 3, 2, 1}
        /// </summary>
        public unsafe void Reverse() {
            // Reverses in place through the shared base-sequence routine.
            SelectMgrModule.NCollection_BaseSequence_Reverse_NCollection_BaseSequence((global::NCollection_BaseSequence*) NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Exchanges two items. <paramref name="I"/> and <paramref name="J"/> are indexes in the bounds of sequence.
        /// </summary>
        public unsafe void Exchange(int I, int J) {
            SelectMgrModule.NCollection_BaseSequence_Exchange_NCollection_BaseSequence((global::NCollection_BaseSequence*) NativeInstance, I, J);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Access by number.
        /// </summary>
        /// <remarks>In C++: return type is SelectMgr_Selection&</remarks>
        public unsafe SelectMgr_Selection this[int theIndex] {
            get {
                // theIndex is 1-based and is not range-checked on the managed side.
                SelectMgr_Selection ret = SelectMgrModule._ToNET(SelectMgrModule.SelectMgr_SequenceOfSelection__Value_SelectMgr_SequenceOfSelection(NativeInstance, theIndex));
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe IEnumerator<SelectMgr_Selection> GetEnumerator() {
            // The enumerator holds the raw pointer and a reference that keeps this sequence alive.
            return new SelectMgr_SequenceOfSelectionEnum((global::NativeSequenceOfSelection*)NativeInstance) { _owner = this };
        }

        public unsafe IEnumerator GetEnumerator1() {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return GetEnumerator1();
        }

        public partial class SelectMgr_SequenceOfSelectionEnum : IEnumerator<SelectMgr_Selection> {
            /// <summary>
            /// Borrowed pointer to the enumerated sequence; this enumerator never frees it.
            /// </summary>
            private unsafe NativeSequenceOfSelection* _mixinVector;

            /// <summary>
            /// Native iterator; null until created and freed again by Reset or Dispose.
            /// </summary>
            private unsafe NativeSequenceOfSelection.Iterator* _iterator;
            internal object _owner;

            private int position;

            public unsafe SelectMgr_SequenceOfSelectionEnum(NativeSequenceOfSelection* mixinVector) {
                _mixinVector = mixinVector;
                _iterator = null;
                // -1 marks the position before the first element.
                position = -1;
            }

            /// <summary>
            /// Frees the native iterator so the next pass starts from scratch; the position field
            /// is not reset here.
            /// </summary>
            public virtual unsafe void Reset() {
                NativeSequenceOfSelection.Iterator* iter = _iterator;
                if (iter != null) {
                    // The size argument 8 is the byte size of the native iterator passed to the
                    // sized delete.
                    SelectMgrModule.delete((void*) iter, 8U);
                }
                _iterator = null;
            }
            public virtual unsafe SelectMgr_Selection Current {
                get {
                    // Current is valid only while the iterator exists; reading it when the
                    // iterator is null dereferences a null pointer.
                    SelectMgr_Selection ret = SelectMgrModule._ToNET((global::opencascade.NativeSelectionHandleRef*)(*(int*)(_iterator) + 8));
                    GC.KeepAlive(this);
                    return ret;
                }
            }

            unsafe object System.Collections.IEnumerator.Current {
                get {
                    SelectMgr_Selection ret = SelectMgrModule._ToNET((global::opencascade.NativeSelectionHandleRef*)(*(int*)(_iterator) + 8));
                    GC.KeepAlive(this);
                    return ret;
                }
            }

            /// <summary>
            /// Frees the iterator and clears the field, so a second Dispose or a later Reset frees
            /// nothing.
            /// </summary>
            private unsafe void DeleteIterator() {
                NativeSequenceOfSelection.Iterator* iter = _iterator;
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
                // The native iterator is already freed, so finalization is suppressed.
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
