/*
 * Wraps a native sequence of gp_Vec vectors with 1-based indices, where Lower is always 1 and
 * Upper equals the count. Size, Length and IsEmpty read the native size field directly. Reverse
 * and Exchange work through the base-sequence pointer, and adding, inserting and indexing call
 * Module1 helpers on the typed pointer. Vectors cross the boundary through Module1._ToCPP and
 * Module1._ToNET. The nested enumerator walks the native sequence with a native iterator that it
 * frees on Reset or Dispose.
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
    public sealed unsafe partial class TColgp_SequenceOfVec : NCollection_BaseSequence, INCollection_Sequence<gp_Vec>
    {
        /// <summary>
        /// A zero pointer gives null, and any other address is reinterpreted unchecked.
        /// </summary>
        new public static VecSequenceNative* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (VecSequenceNative*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// deleteOnFinalize sets whether this wrapper frees the native sequence. A zero handle
        /// gives null.
        /// </summary>
        new public static TColgp_SequenceOfVec Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new TColgp_SequenceOfVec((VecSequenceNative*)instance.ToPointer(), deleteOnFinalize);
        }

        new public static TColgp_SequenceOfVec Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new TColgp_SequenceOfVec((VecSequenceNative*)instance.ToPointer());
        }

        /// <summary>
        /// Shares the same native sequence rather than copying it. The clone does not own it.
        /// </summary>
        public sealed override object Clone()
        {
            return new TColgp_SequenceOfVec(NativeInstance, false);
        }

        public int Size
        {
            get
            {
                int ret = ((VecSequenceNative*)NativeInstance)->size;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public int Length
        {
            get
            {
                int ret = ((VecSequenceNative*)NativeInstance)->size;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = ((VecSequenceNative*)NativeInstance)->size == 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// The first index is 1 whatever the size, so an empty sequence has Lower 1 and Upper 0.
        /// </summary>
        public int Lower
        {
            get
            {
                VecSequenceNative* b = ((VecSequenceNative*)NativeInstance);
                GC.KeepAlive(this);
                return 1;
            }
        }

        /// <summary>
        /// The last 1-based index equals the count. Example: four vectors give indices 1 to 4.
        /// </summary>
        public int Upper
        {
            get
            {
                int ret = ((VecSequenceNative*)NativeInstance)->size;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public void Reverse()
        {
            // Reverse and Exchange act on the base-sequence layout shared with other sequence
            // types, hence the cast to NCollection_BaseSequence*.
            Module1.bpwq(((global::NCollection_BaseSequence*)NativeInstance));
            GC.KeepAlive(this);
        }

        public void Exchange(int I, int J)
        {
            Module1.bpwr(((global::NCollection_BaseSequence*)NativeInstance), I, J);
            GC.KeepAlive(this);
        }

        public void Append(gp_Vec theItem)
        {
            VecSequenceNative* __instance = ((VecSequenceNative*)NativeInstance);
            // The vector reaches the native call as the pointer that Module1._ToCPP returns for
            // it.
            global::gp_Vec* theItem_1 = Module1._ToCPP(theItem);

            Module1.bdaz(__instance, theItem_1);
            GC.KeepAlive(this);
        }

        public void Prepend(gp_Vec theItem)
        {
            VecSequenceNative* __instance = ((VecSequenceNative*)NativeInstance);
            global::gp_Vec* theItem_1 = Module1._ToCPP(theItem);

            // The item is converted the same way as in Append, and a different native helper adds
            // it at the front.
            Module1.bday(__instance, theItem_1);
            GC.KeepAlive(this);
        }

        public void InsertBefore(int theIndex, gp_Vec theItem)
        {
            VecSequenceNative* __instance = ((VecSequenceNative*)NativeInstance);
            global::gp_Vec* theItem_1 = Module1._ToCPP(theItem);

            // Both inserts share one native helper. Here theIndex minus one is passed and
            // InsertAfter passes theIndex, so inserting before 1 matches inserting after 0 and
            // puts the vector first.
            Module1.bwod(__instance, theIndex - 1, theItem_1);
            GC.KeepAlive(this);
        }

        public void InsertAfter(int theIndex, gp_Vec theItem)
        {
            VecSequenceNative* __instance = ((VecSequenceNative*)NativeInstance);
            global::gp_Vec* theItem_1 = Module1._ToCPP(theItem);

            Module1.bwod(__instance, theIndex, theItem_1);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Each read wraps the native element in place without owning it, so changing the result
        /// changes the sequence.
        /// </summary>
        public gp_Vec this[int theIndex]
        {
            get
            {
                // The native helper finds the element for theIndex, and Module1._ToNET wraps that
                // pointer with ownership false.
                gp_Vec __MarshalOut__ = Module1._ToNET(Module1.bwoc(((VecSequenceNative*)NativeInstance), theIndex), false);
                GC.KeepAlive(this);
                return __MarshalOut__;
            }
        }

        /// <summary>
        /// The enumerator holds the raw native pointer and a reference to this wrapper, which keeps
        /// the sequence alive; it must stay undisposed while it is enumerated.
        /// </summary>
        public IEnumerator<gp_Vec> GetEnumerator()
        {
            return new TColgp_SequenceOfVecEnum(((VecSequenceNative*)NativeInstance)) { _owner = this };
        }

        public System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }

        public unsafe partial class TColgp_SequenceOfVecEnum : IEnumerator<gp_Vec>
        {
            /// <summary>
            /// Raw pointer to the walked sequence, kept without ownership.
            /// </summary>
            private VecSequenceNative* _mixinVector;
            /// <summary>
            /// Native iterator, null until one is assigned and set back to null whenever it is
            /// freed.
            /// </summary>
            private VecSequenceNative.Iterator* _iterator;
            /// <summary>
            /// Keeps the sequence wrapper reachable so the native sequence is not finalized during
            /// enumeration.
            /// </summary>
            internal object _owner;
            private int position = -1;

            public TColgp_SequenceOfVecEnum(VecSequenceNative* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }

            public virtual void Reset()
            {
                // Frees the 8-byte native iterator and clears the field, so a repeated Reset frees
                // nothing.
                if (null != _iterator)
                    Module1.delete((void*)_iterator, 8u);
                _iterator = null;
            }

            public virtual gp_Vec Current
            {
                get
                {
                    // The iterator's first field is dereferenced as a byte pointer to the current
                    // node, and the vector is read 8 bytes into it. This requires _iterator to be
                    // non-null, and the result does not own the vector.
                    gp_Vec __ResultVar__ = Module1._ToNET((global::gp_Vec*)(*(byte**)_iterator + 8), false);
                    GC.KeepAlive(this);
                    return __ResultVar__;
                }
            }

            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    // Same read as the typed Current, boxed to object for the non-generic
                    // interface.
                    gp_Vec __ResultVar__ = Module1._ToNET((global::gp_Vec*)(*(byte**)_iterator + 8), false);
                    GC.KeepAlive(this);
                    return __ResultVar__;
                }
            }

            /// <summary>
            /// Like Reset, this clears _iterator after freeing it, so a second Dispose or a later
            /// Reset frees nothing.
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
                // A_0 true, the explicit Dispose path, frees the iterator. False releases nothing.
                if (A_0)
                    Destructor();
            }

            public void Dispose()
            {
                this.Dispose(true);
                // Finalization is suppressed once the native iterator has been released.
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
