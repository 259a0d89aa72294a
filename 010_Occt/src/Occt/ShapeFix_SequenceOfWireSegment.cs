/*
 * Exposes a native sequence of wire segments with indexes starting at 1. The element count comes
 * straight from an int at byte offset 24 of the native object, which Size, Length, Upper and
 * IsEmpty all read, while Lower is fixed at 1. Element access, insertion and updates go through
 * Module1 calls. Returned elements are non-owning ShapeFix_WireSegment wrappers over storage that
 * belongs to the sequence. The nested enumerator keeps raw sequence and iterator pointers, plus a
 * reference back to this wrapper.
 */
namespace Occt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public sealed partial class ShapeFix_SequenceOfWireSegment : NCollection_BaseSequence, INCollection_Sequence<ShapeFix_WireSegment>
    {
        public static unsafe WireSegmentSequenceNative* ToNativePointer(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : ((WireSegmentSequenceNative*)instancePtr.ToPointer());
        }

        /// <summary>
        /// A zero pointer gives null; otherwise deleteOnFinalize decides whether the new wrapper
        /// owns the native sequence.
        /// </summary>
        public static unsafe ShapeFix_SequenceOfWireSegment Cast(IntPtr instance, bool deleteOnFinalize)
        {
            ShapeFix_SequenceOfWireSegment segment;
            if (instance == IntPtr.Zero)
            {
                segment = null;
            }
            else
            {
                segment = new ShapeFix_SequenceOfWireSegment((WireSegmentSequenceNative*)instance.ToPointer(), deleteOnFinalize);
            }
            return segment;
        }

        public static unsafe ShapeFix_SequenceOfWireSegment Cast(IntPtr instance)
        {
            ShapeFix_SequenceOfWireSegment segment;
            if (instance == IntPtr.Zero)
            {
                segment = null;
            }
            else
            {
                segment = new ShapeFix_SequenceOfWireSegment((WireSegmentSequenceNative*)instance.ToPointer());
            }
            return segment;
        }

        public sealed override unsafe object Clone()
        {
            // Shares the native sequence without owning it, so disposing the clone leaves the
            // original usable.
            return new ShapeFix_SequenceOfWireSegment(this.NativeInstance, false);
        }

        public unsafe int Size
        {
            get
            {
                // Size, Length and Upper read the same int, so for three elements all three return
                // 3.
                int num = *(int*)((byte*)this.NativeInstance + 24);
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int Length
        {
            get
            {
                int num = *(int*)((byte*)this.NativeInstance + 24);
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe bool IsEmpty
        {
            get
            {
                // True exactly when the count at offset 24 is zero.
                bool flag = *(int*)((byte*)this.NativeInstance + 24) == 0;
                GC.KeepAlive(this);
                return flag;
            }
        }

        public unsafe int Lower
        {
            get
            {
                WireSegmentSequenceNative* nativeInstance = this.NativeInstance;
                // The lower bound is 1 regardless of contents, so the valid indexes run from 1 to
                // Upper.
                int num = 1;
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe int Upper
        {
            get
            {
                int num = *(int*)((byte*)this.NativeInstance + 24);
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe void Reverse()
        {
            Module1.bpwq((global::NCollection_BaseSequence*)this.NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void Exchange(int I, int J)
        {
            Module1.bpwr((global::NCollection_BaseSequence*)this.NativeInstance, I, J);
            GC.KeepAlive(this);
        }

        public unsafe void Append(ShapeFix_WireSegment theItem)
        {
            WireSegmentSequenceNative* nativeInstance = this.NativeInstance;
            // Throws NullReferenceException for a null item before the sequence is touched;
            // Prepend, InsertBefore, InsertAfter and the indexer setter check in the same way.
            if (theItem == null)
            {
                throw new NullReferenceException();
            }
            global::ShapeFix_WireSegment* theItemPtr = theItem.NativeInstance;
            Module1.bkou(nativeInstance, theItemPtr);
            GC.KeepAlive(this);
        }

        public unsafe void Prepend(ShapeFix_WireSegment theItem)
        {
            WireSegmentSequenceNative* nativeInstance = this.NativeInstance;
            if (theItem == null)
            {
                throw new NullReferenceException();
            }
            global::ShapeFix_WireSegment* theItemPtr = theItem.NativeInstance;
            Module1.bkot(nativeInstance, theItemPtr);
            GC.KeepAlive(this);
        }

        public unsafe void InsertBefore(int theIndex, ShapeFix_WireSegment theItem)
        {
            WireSegmentSequenceNative* nativeInstance = this.NativeInstance;
            if (theItem == null)
            {
                throw new NullReferenceException();
            }
            global::ShapeFix_WireSegment* theItemPtr = theItem.NativeInstance;
            // Uses the same native routine as InsertAfter, with the index lowered by one:
            // InsertBefore(3, x) calls camx with 2, the same as InsertAfter(2, x).
            Module1.camx(nativeInstance, theIndex - 1, theItemPtr);
            GC.KeepAlive(this);
        }

        public unsafe void InsertAfter(int theIndex, ShapeFix_WireSegment theItem)
        {
            WireSegmentSequenceNative* nativeInstance = this.NativeInstance;
            if (theItem == null)
            {
                throw new NullReferenceException();
            }
            global::ShapeFix_WireSegment* theItemPtr = theItem.NativeInstance;
            // Passes theIndex unchanged, so the item ends up directly after position theIndex.
            Module1.camx(nativeInstance, theIndex, theItemPtr);
            GC.KeepAlive(this);
        }

        public unsafe ShapeFix_WireSegment this[int theIndex]
        {
            get
            {
                // The returned wrapper points into the sequence's own storage and does not own it;
                // it stays valid only while that element exists.
                ShapeFix_WireSegment segment = new ShapeFix_WireSegment(Module1.camw(this.NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return segment;
            }
            set
            {
                WireSegmentSequenceNative* nativeInstance = this.NativeInstance;
                if (value == null)
                {
                    throw new NullReferenceException();
                }
                global::ShapeFix_WireSegment* segmentPtr = value.NativeInstance;
                // Module1.camy gets the element at theIndex from the sequence, and Module1.bkoz
                // then receives that element and the new segment.
                Module1.bkoz(Module1.camy(nativeInstance, theIndex), segmentPtr);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The enumerator keeps a raw pointer to the sequence and a reference to this wrapper, so
        /// the sequence outlives the enumeration.
        /// </summary>
        public unsafe IEnumerator<ShapeFix_WireSegment> GetEnumerator()
        {
            // Setting _owner keeps this wrapper referenced by the enumerator while the enumeration
            // runs.
            return new ShapeFix_SequenceOfWireSegmentEnum(this.NativeInstance) { _owner = this };
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Goes through GetEnumerator1 to the generic GetEnumerator, so both interfaces get the
            // same enumerator type.
            return this.GetEnumerator1();
        }

        public IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

        public partial class ShapeFix_SequenceOfWireSegmentEnum : IEnumerator<ShapeFix_WireSegment>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Raw pointer to the sequence being enumerated; its lifetime depends on the wrapper
            /// stored in _owner.
            /// </summary>
            private unsafe WireSegmentSequenceNative* _mixinVector;
            /// <summary>
            /// Native iterator, or null when none exists; Reset and ReleaseIterator free it and set
            /// it back to null.
            /// </summary>
            private unsafe WireSegmentSequenceNative.Iterator* _iterator;
            internal object _owner;
            private int position;

            public unsafe ShapeFix_SequenceOfWireSegmentEnum(WireSegmentSequenceNative* mixinVector)
            {
                this._mixinVector = mixinVector;
                this._iterator = null;
                // Starts before the first element.
                this.position = -1;
            }

            public virtual unsafe void Reset()
            {
                WireSegmentSequenceNative.Iterator* iteratorPtr = this._iterator;
                if (iteratorPtr != null)
                {
                    // Frees the native iterator with Module1.delete, passing the size 8.
                    Module1.delete((void*)iteratorPtr, 8u);
                }
                this._iterator = null;
            }

            private unsafe void ReleaseIterator()
            {
                WireSegmentSequenceNative.Iterator* iteratorPtr = this._iterator;
                if (iteratorPtr != null)
                {
                    Module1.delete((void*)iteratorPtr, 8u);
                }
                this._iterator = null;
                GC.KeepAlive(this);
            }

            public virtual unsafe ShapeFix_WireSegment Current
            {
                get
                {
                    // Reads the pointer stored at the start of the iterator, adds 8 bytes, and
                    // wraps that address as a non-owning segment.
                    ShapeFix_WireSegment segment = new ShapeFix_WireSegment((global::ShapeFix_WireSegment*)(*(byte**)this._iterator + 8), false);
                    GC.KeepAlive(this);
                    return segment;
                }
            }

            unsafe object IEnumerator.Current
            {
                get
                {
                    ShapeFix_WireSegment segment = new ShapeFix_WireSegment((global::ShapeFix_WireSegment*)(*(byte**)this._iterator + 8), false);
                    GC.KeepAlive(this);
                    return segment;
                }
            }

            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // Only explicit disposal frees the iterator; the call with false does nothing.
                    this.ReleaseIterator();
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
