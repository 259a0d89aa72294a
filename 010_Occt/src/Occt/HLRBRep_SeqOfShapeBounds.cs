/*
 * Wraps a native sequence of HLRBRep_ShapeBounds behind the sequence interface, exposing one-based
 * indexing, insertion, reversal and enumeration. Item count, emptiness and the upper bound are all
 * read straight from one integer 24 bytes into the native object, so they always agree with each
 * other. Edits go to native routines in Module1, and item wrappers are built over pointers into
 * the sequence. The nested enumerator holds a raw pointer to the same native sequence, plus a
 * native iterator that is freed on Reset or Dispose.
 */
namespace Occt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    
    public sealed partial class HLRBRep_SeqOfShapeBounds : NCollection_BaseSequence, INCollection_Sequence<HLRBRep_ShapeBounds>
    {
        /// <summary>
        /// Only reinterprets the pointer. IntPtr.Zero maps to a null native pointer, and ownership
        /// is not changed.
        /// </summary>
        public static unsafe NativeShapeBoundsSequence* ToNativePointer(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((NativeShapeBoundsSequence*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// A zero handle yields null instead of a wrapper. deleteOnFinalize is passed to the
        /// constructor unchanged, so the caller decides whether this wrapper is the one that
        /// releases the native sequence.
        /// </summary>
        public static unsafe HLRBRep_SeqOfShapeBounds Cast(System.IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            HLRBRep_SeqOfShapeBounds ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                ret = new HLRBRep_SeqOfShapeBounds(((NativeShapeBoundsSequence*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }
        
        /// <summary>
        /// Same as the overload above, but the constructor's own default decides ownership.
        /// </summary>
        public static unsafe HLRBRep_SeqOfShapeBounds Cast(System.IntPtr instance)
        {
            HLRBRep_SeqOfShapeBounds ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                ret = new HLRBRep_SeqOfShapeBounds(((NativeShapeBoundsSequence*)(instance.ToPointer())));
            }
            return ret;
        }
        
        /// <summary>
        /// Hands this wrapper's own native pointer to the constructor with false, the flag Cast
        /// names deleteOnFinalize. The clone is therefore not set up to release the sequence when
        /// it is finalized.
        /// </summary>
        public override unsafe object Clone()
        {
            return new HLRBRep_SeqOfShapeBounds(this.NativeInstance, false);
        }
        
        /// <summary>
        /// * Number of items
        /// </summary>
        public unsafe int Size
        {
            get
            {
                // The count field at offset 24 also backs Length, IsEmpty and Upper, so the four
                // members cannot disagree.
                int ret = (*(int*)(((nint)(this.NativeInstance)) + 24));
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// * Number of items
        /// </summary>
        public unsafe int Length
        {
            get
            {
                int ret = (*(int*)(((nint)(this.NativeInstance)) + 24));
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// * Query if this is empty
        /// </summary>
        public unsafe bool IsEmpty
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // True exactly when the count at offset 24 is zero.
                bool ret = ((*(int*)(((nint)(this.NativeInstance)) + 24)) == 0);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// * Return lower index in the sequence
        /// </summary>
        public unsafe int Lower
        {
            get
            {
                _ = this.NativeInstance;
                GC.KeepAlive(this);
                // Indexing is one-based, so Lower is the constant 1 and Upper equals the count.
                // Three items span 1..3, and an empty sequence gives Lower 1 with Upper 0.
                return 1;
            }
        }
        
        /// <summary>
        /// * Return upper index in the sequence
        /// </summary>
        public unsafe int Upper
        {
            get
            {
                int ret = (*(int*)(((nint)(this.NativeInstance)) + 24));
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// * Set sequence in reverse order
        /// </summary>
        public unsafe void Reverse()
        {
            // Works through the NCollection_BaseSequence view of the same native object.
            Module1.bpwq(((global::NCollection_BaseSequence*)(this.NativeInstance)));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * Exchange two items
        /// </summary>
        public unsafe void Exchange(int I, int J)
        {
            Module1.bpwr(((global::NCollection_BaseSequence*)(this.NativeInstance)), I, J);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * Insert item in the last position of the sequence
        /// </summary>
        public unsafe void Append(HLRBRep_ShapeBounds theItem)
        {
            NativeShapeBoundsSequence* __this;
            __this = this.NativeInstance;
            // A null item is rejected before any native call, so the sequence is left unchanged.
            if (object.ReferenceEquals(theItem, null))
            {
                throw new System.NullReferenceException();
            }
            global::HLRBRep_ShapeBounds* theItem_ptr = theItem.NativeInstance;
            Module1.befz(__this, theItem_ptr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * Insert item in the first position of the sequence
        /// </summary>
        public unsafe void Prepend(HLRBRep_ShapeBounds theItem)
        {
            NativeShapeBoundsSequence* __this;
            __this = this.NativeInstance;
            if (object.ReferenceEquals(theItem, null))
            {
                throw new System.NullReferenceException();
            }
            global::HLRBRep_ShapeBounds* theItem_ptr = theItem.NativeInstance;
            Module1.befy(__this, theItem_ptr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * Insert item before theIndex
        /// </summary>
        public unsafe void InsertBefore(int theIndex, HLRBRep_ShapeBounds theItem)
        {
            NativeShapeBoundsSequence* __this;
            __this = this.NativeInstance;
            if (object.ReferenceEquals(theItem, null))
            {
                throw new System.NullReferenceException();
            }
            global::HLRBRep_ShapeBounds* theItem_ptr = theItem.NativeInstance;
            // Expressed as an insert after the previous position through the same routine
            // InsertAfter uses. InsertBefore(3, x) passes 2, the same as InsertAfter(2, x), and
            // InsertBefore(1, x) passes 0.
            Module1.bxll(__this, (theIndex - 1), theItem_ptr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * Insert item after theIndex
        /// </summary>
        public unsafe void InsertAfter(int theIndex, HLRBRep_ShapeBounds theItem)
        {
            NativeShapeBoundsSequence* __this;
            __this = this.NativeInstance;
            if (object.ReferenceEquals(theItem, null))
            {
                throw new System.NullReferenceException();
            }
            global::HLRBRep_ShapeBounds* theItem_ptr = theItem.NativeInstance;
            Module1.bxll(__this, theIndex, theItem_ptr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// indexed access *
        /// </summary>
        public unsafe HLRBRep_ShapeBounds this[int theIndex]
        {
            get
            {
                // The wrapper is built with false over the element pointer returned by bxlk, so
                // this wrapper is not set up to release the element.
                HLRBRep_ShapeBounds ret = new HLRBRep_ShapeBounds(Module1.bxlk(this.NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                NativeShapeBoundsSequence* __this;
                __this = this.NativeInstance;
                if (object.ReferenceEquals(value, null))
                {
                    throw new System.NullReferenceException();
                }
                global::HLRBRep_ShapeBounds* value_ptr = value.NativeInstance;
                // bxlp fetches the slot at theIndex, and begg then assigns the caller's item into
                // that slot.
                Module1.begg(Module1.bxlp(__this, theIndex), value_ptr);
                GC.KeepAlive(this);
            }
        }
        
        public unsafe System.Collections.Generic.IEnumerator<HLRBRep_ShapeBounds> GetEnumerator()
        {
            // The enumerator keeps a raw pointer to the native sequence and a reference to this
            // wrapper, which keeps it alive while it is used.
            return new HLRBRep_SeqOfShapeBoundsEnum(this.NativeInstance) { _owner = this };
        }
        
        /// <summary>
        /// The explicit IEnumerable implementation below routes through this method. Every
        /// non-generic path therefore ends in the same generic enumerator.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
        
        /// <summary>
        /// * Implementation of the iterator interface
        /// </summary>
        public partial class HLRBRep_SeqOfShapeBoundsEnum : System.Collections.Generic.IEnumerator<HLRBRep_ShapeBounds>
        {
            /// <summary>
            /// Raw pointer to the enumerated sequence. It stays usable only while _owner keeps the
            /// wrapper alive.
            /// </summary>
            private unsafe NativeShapeBoundsSequence* _mixinVector;
            /// <summary>
            /// Native iterator. It is null after construction, Reset and Dispose.
            /// </summary>
            private unsafe NativeShapeBoundsSequence.Iterator* _iterator;
            internal object _owner;
            private int position;
            
            public unsafe HLRBRep_SeqOfShapeBoundsEnum(NativeShapeBoundsSequence* mixinVector)
            {
                this._mixinVector = mixinVector;
                this._iterator = null;
                // -1 marks the position before the first item.
                this.position = -1;
            }
            
            /// <summary>
            /// Frees the native iterator (delete with size 8) and nulls the field. A second Reset,
            /// or a Dispose after Reset, then finds null and frees nothing.
            /// </summary>
            public virtual unsafe void Reset()
            {
                NativeShapeBoundsSequence.Iterator* __local = this._iterator;
                if ((__local != null))
                {
                    Module1.delete(((void*)(__local)), 8);
                }
                this._iterator = null;
            }
            
            public virtual unsafe HLRBRep_ShapeBounds Current
            {
                get
                {
                    // Derives the element address from the node the iterator refers to, 8 bytes
                    // into it. A non-null iterator is required, so the property must not be read
                    // after construction, Reset or Dispose until the iterator is set again.
                    HLRBRep_ShapeBounds ret = new HLRBRep_ShapeBounds(((global::HLRBRep_ShapeBounds*)((*(int*)(this._iterator)) + 8)), false);
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            
            /// <summary>
            /// Mirrors the generic Current for non-generic callers.
            /// </summary>
            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    HLRBRep_ShapeBounds ret = new HLRBRep_ShapeBounds(((global::HLRBRep_ShapeBounds*)((*(int*)(this._iterator)) + 8)), false);
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            
            private unsafe void ReleaseIterator()
            {
                // Frees the iterator and nulls the field, like Reset.
                NativeShapeBoundsSequence.Iterator* __local = this._iterator;
                if ((__local != null))
                {
                    Module1.delete(((void*)(__local)), 8);
                }
                this._iterator = null;
                GC.KeepAlive(this);
            }
            
            protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    // The iterator is released only on an explicit dispose, when disposing is
                    // true.
                    this.ReleaseIterator();
                }
            }
            
            public void Dispose()
            {
                this.Dispose(true);
                // Suppresses finalization after the native iterator has already been released.
                System.GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
