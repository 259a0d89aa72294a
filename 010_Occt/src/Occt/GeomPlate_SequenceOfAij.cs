/*
 * Wraps a native sequence of GeomPlate_Aij items with 1-based indices, where Lower is always 1 and
 * Upper equals the count. Size, Length and IsEmpty read the native size field directly. Reverse
 * and Exchange act through the base-sequence pointer, while the append, insert and indexer paths
 * call Module1 helpers on the typed pointer. Items go in by their native pointers and come out as
 * wrappers built with ownership false. The nested enumerator holds a raw pointer to the sequence
 * plus an _owner reference that keeps the wrapper reachable.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;

using NativeHandles;

namespace Occt
{
    public sealed unsafe partial class GeomPlate_SequenceOfAij : NCollection_BaseSequence, INCollection_Sequence<GeomPlate_Aij>
    {
        /// <summary>
        /// A zero pointer gives null, and any other address is reinterpreted unchecked.
        /// </summary>
        new public static PlateSequenceNative* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (PlateSequenceNative*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// deleteOnFinalize sets whether this wrapper frees the native sequence. A zero handle
        /// yields null.
        /// </summary>
        new public static GeomPlate_SequenceOfAij Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new GeomPlate_SequenceOfAij((PlateSequenceNative*)instance.ToPointer(), deleteOnFinalize);
        }

        new public static GeomPlate_SequenceOfAij Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new GeomPlate_SequenceOfAij((PlateSequenceNative*)instance.ToPointer());
        }

        /// <summary>
        /// The clone points at the same native sequence and is built with deleteOnFinalize false.
        /// It reads the same items and never frees them.
        /// </summary>
        public sealed override object Clone()
        {
            return new GeomPlate_SequenceOfAij(NativeInstance, false);
        }

        public int Size
        {
            get
            {
                int ret = ((PlateSequenceNative*)NativeInstance)->size;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public int Length
        {
            get
            {
                int ret = ((PlateSequenceNative*)NativeInstance)->size;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = ((PlateSequenceNative*)NativeInstance)->size == 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Sequences start at 1, so this returns 1 whatever the size, even for an empty sequence,
        /// where Upper is 0.
        /// </summary>
        public int Lower
        {
            get
            {
                PlateSequenceNative* b = ((PlateSequenceNative*)NativeInstance);
                GC.KeepAlive(this);
                return 1;
            }
        }

        /// <summary>
        /// The last 1-based index equals the count. Example: three items give Lower 1 and Upper 3.
        /// </summary>
        public int Upper
        {
            get
            {
                int ret = ((PlateSequenceNative*)NativeInstance)->size;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public void Reverse()
        {
            // Reverse and Exchange use the shared base-sequence layout, so the pointer is cast to
            // NCollection_BaseSequence* instead of the typed sequence.
            Module1.bpwq(((global::NCollection_BaseSequence*)NativeInstance));
            GC.KeepAlive(this);
        }

        public void Exchange(int I, int J)
        {
            Module1.bpwr(((global::NCollection_BaseSequence*)NativeInstance), I, J);
            GC.KeepAlive(this);
        }

        public void Append(GeomPlate_Aij theItem)
        {
            PlateSequenceNative* __instance = ((PlateSequenceNative*)NativeInstance);
            // A null item throws NullReferenceException before the native call. What is passed is
            // the item's native pointer, not the managed wrapper.
            global::GeomPlate_Aij* theItem_1 = theItem != null ? theItem.NativeInstance : throw new System.NullReferenceException();
            Module1.bdav(__instance, theItem_1);
            GC.KeepAlive(this);
        }

        public void Prepend(GeomPlate_Aij theItem)
        {
            PlateSequenceNative* __instance = ((PlateSequenceNative*)NativeInstance);
            global::GeomPlate_Aij* theItem_1 = theItem != null ? theItem.NativeInstance : throw new System.NullReferenceException();
            // Same null rule as Append, but the native helper puts the item at the front.
            Module1.bdau(__instance, theItem_1);
            GC.KeepAlive(this);
        }

        public void InsertBefore(int theIndex, GeomPlate_Aij theItem)
        {
            PlateSequenceNative* __instance = ((PlateSequenceNative*)NativeInstance);
            global::GeomPlate_Aij* theItem_1 = theItem != null ? theItem.NativeInstance : throw new System.NullReferenceException();
            // Both inserts use the same native helper. InsertAfter passes theIndex and this method
            // passes theIndex minus one, so inserting before 3 is the same call as inserting after
            // 2.
            Module1.bwob(__instance, theIndex - 1, theItem_1);
            GC.KeepAlive(this);
        }

        public void InsertAfter(int theIndex, GeomPlate_Aij theItem)
        {
            PlateSequenceNative* __instance = ((PlateSequenceNative*)NativeInstance);
            global::GeomPlate_Aij* theItem_1 = theItem != null ? theItem.NativeInstance : throw new System.NullReferenceException();
            Module1.bwob(__instance, theIndex, theItem_1);
            GC.KeepAlive(this);
        }

        public GeomPlate_Aij this[int theIndex]
        {
            get
            {
                // The item is wrapped with ownership false, so the wrapper never frees it and the
                // sequence stays its owner.
                GeomPlate_Aij __MarshalOut__ = new GeomPlate_Aij(Module1.bwoa(((PlateSequenceNative*)NativeInstance), theIndex), false);
                GC.KeepAlive(this);
                return __MarshalOut__;
            }
        }

        /// <summary>
        /// The raw native pointer and a reference to this wrapper are kept, which keeps it alive;
        /// it must stay undisposed until enumeration ends.
        /// </summary>
        public IEnumerator<GeomPlate_Aij> GetEnumerator()
        {
            return new GeomPlate_SequenceOfAijEnum(((PlateSequenceNative*)NativeInstance)) { _owner = this };
        }

        public System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }

        public unsafe partial class GeomPlate_SequenceOfAijEnum : IEnumerator<GeomPlate_Aij>
        {
            /// <summary>
            /// Raw pointer to the sequence being walked. The enumerator keeps it without owning it.
            /// </summary>
            private PlateSequenceNative* _mixinVector;
            /// <summary>
            /// Native iterator for the walk. It is null from construction, and Reset and Destructor
            /// free it and set it back to null.
            /// </summary>
            private PlateSequenceNative.Iterator* _iterator;
            /// <summary>
            /// Holds the sequence wrapper so the garbage collector keeps it, and through it the
            /// native sequence, alive while this enumerator is in use.
            /// </summary>
            internal object _owner;
            private int position = -1;

            public GeomPlate_SequenceOfAijEnum(PlateSequenceNative* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }

            public virtual void Reset()
            {
                // Frees the 8-byte native iterator and nulls the field, so it is never freed
                // twice.
                if (null != _iterator)
                    Module1.delete((void*)_iterator, 8u);
                _iterator = null;
            }

            public virtual GeomPlate_Aij Current
            {
                get
                {
                    // The iterator's first field is read as a pointer to the current node, and the
                    // item lies 8 bytes into that node. This needs _iterator to be non-null, and
                    // the wrapper does not own the item.
                    GeomPlate_Aij __ResultVar__ = new GeomPlate_Aij((global::GeomPlate_Aij*)(*(byte**)_iterator + 8), false);
                    GC.KeepAlive(this);
                    return __ResultVar__;
                }
            }

            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    // Same read as the typed Current, returned as object for the non-generic
                    // interface.
                    GeomPlate_Aij __ResultVar__ = new GeomPlate_Aij((global::GeomPlate_Aij*)(*(byte**)_iterator + 8), false);
                    GC.KeepAlive(this);
                    return __ResultVar__;
                }
            }

            /// <summary>
            /// Clears _iterator after freeing it, so a second Dispose or a later Reset frees
            /// nothing.
            /// </summary>
            private void Destructor()
            {
                {
                    if (null != _iterator)
                        Module1.delete((void*)_iterator, 8u);
                    _iterator = null;
                    GC.KeepAlive(this);
                }
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
            {
                // Only the explicit path, with A_0 true, frees the iterator. With false nothing is
                // released.
                if (A_0)
                    Destructor();
            }

            public void Dispose()
            {
                this.Dispose(true);
                // Finalization is suppressed once the iterator has been freed.
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
