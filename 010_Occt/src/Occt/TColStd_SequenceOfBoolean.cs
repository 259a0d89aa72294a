/*
 * Presents a native sequence of booleans as a one-based managed collection. Size, Length, IsEmpty
 * and Upper read the element count directly from native memory at a fixed byte offset instead of
 * calling into native code. Lower is always 1, so valid indices run from 1 to Size. The indexer
 * reads and writes elements through pointers returned by the native Value and ChangeValue, while
 * Reverse and Exchange act on the base-sequence view of the same object. The nested enumerator
 * keeps the raw sequence pointer plus a reference to its owner, and frees its native iterator on
 * Reset or Dispose.
 */
namespace Occt
{
    using System;
    using System.Collections.Generic;
    using System.Collections;

    /// <include file="TColStd_SequenceOfBoolean.xml" path="doc/class[@name='TColStd_SequenceOfBoolean']/summary/*" />
    public sealed partial class TColStd_SequenceOfBoolean: NCollection_BaseSequence, INCollection_Sequence<bool>
    {
        /// <summary>
        /// Byte offset of the element count inside the native sequence; Size, Length, IsEmpty and
        /// Upper all read here, so it must match the native layout.
        /// </summary>
        private const Int32 SizeFieldOffset = 24;

        /// <summary>
        /// A function wrapping the instance pointer with a <b>TColStd_SequenceOfBoolean</b> type".
        /// </summary>
        public static unsafe global::TColStd_SequenceOfBoolean* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::TColStd_SequenceOfBoolean*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Zero gives null; otherwise a wrapper whose ownership follows deleteOnFinalize.
        /// </summary>
        public new static unsafe TColStd_SequenceOfBoolean Cast(IntPtr instance, Boolean deleteOnFinalize)
        {
            return instance==IntPtr.Zero?null:new TColStd_SequenceOfBoolean((global::TColStd_SequenceOfBoolean*)instance.ToPointer(), deleteOnFinalize);
        }
        public new static unsafe TColStd_SequenceOfBoolean Cast(IntPtr instance)
        {
            return instance==IntPtr.Zero?null:new TColStd_SequenceOfBoolean((global::TColStd_SequenceOfBoolean*)instance.ToPointer());
        }

        public override unsafe System.Object Clone()
        {
            // The clone shares the native sequence without owning it.
            return new TColStd_SequenceOfBoolean(this.NativeInstance, false);
        }
        
        /// <include file="TColStd_SequenceOfBoolean.xml" path="doc/class[@name='TColStd_SequenceOfBoolean']/property[@name='Size']/*" />
        public unsafe Int32 Size
        {
            get {
                        // Reads the four bytes at NativeInstance plus 24 as the count; no native
                        // call is made.
                        Int32 __ret = *(Int32*)((byte*)this.NativeInstance + SizeFieldOffset);
                        GC.KeepAlive(this);
                        return __ret;
                    }

        }
        
        /// <include file="TColStd_SequenceOfBoolean.xml" path="doc/class[@name='TColStd_SequenceOfBoolean']/property[@name='Length']/*" />
        public unsafe Int32 Length
        {
            get {
                        // Reads the same field as Size, so Length always equals Size.
                        Int32 __ret = *(Int32*)((byte*)this.NativeInstance + SizeFieldOffset);
                        GC.KeepAlive(this);
                        return __ret;
                    }

        }
        
        /// <include file="TColStd_SequenceOfBoolean.xml" path="doc/class[@name='TColStd_SequenceOfBoolean']/property[@name='IsEmpty']/*" />
        public unsafe Boolean IsEmpty
        {
            get {
                        // True exactly when the count field is zero.
                        Boolean __ret = *(Int32*)((byte*)this.NativeInstance + SizeFieldOffset) == 0;
                        GC.KeepAlive(this);
                        return __ret;
                    }

        }
        
        /// <include file="TColStd_SequenceOfBoolean.xml" path="doc/class[@name='TColStd_SequenceOfBoolean']/property[@name='Lower']/*" />
        public unsafe Int32 Lower
        {
            get {
                        GC.KeepAlive(this);
                        // Constant 1: indexing is one-based, so a three-element sequence has Lower
                        // 1 and Upper 3.
                        return 1;
                    }

        }
        
        /// <include file="TColStd_SequenceOfBoolean.xml" path="doc/class[@name='TColStd_SequenceOfBoolean']/property[@name='Upper']/*" />
        public unsafe Int32 Upper
        {
            get {
                        // Upper is the count itself; for an empty sequence it is 0, below Lower,
                        // so a loop from Lower to Upper runs no times.
                        Int32 __ret = *(Int32*)((byte*)this.NativeInstance + SizeFieldOffset);
                        GC.KeepAlive(this);
                        return __ret;
                    }

        }
        
        /// <summary>
        /// Reverses a given sequence.
        /// Warning! Of course all iterators on the sequence will be obsolete
        /// after that!
        /// </summary>
        public unsafe void Reverse()
        {
            // Operates through the base-sequence pointer, reordering the native elements in place.
            Module1.Reverse((global::NCollection_BaseSequence*)NativeInstance);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// This method Exchanges two items in a given sequence.
        /// Warning! Of course both iterators on these items will be obsolete
        /// after that!
        /// </summary>
        public unsafe void Exchange(Int32 I, Int32 J)
        {
            Module1.Exchange((global::NCollection_BaseSequence*)NativeInstance, I, J);
            GC.KeepAlive(this);
        }

        /// <include file="TColStd_SequenceOfBoolean.xml" path="doc/class[@name='TColStd_SequenceOfBoolean']/property[@name='this[Int32]']/*" />
        public unsafe Boolean this[Int32 theIndex]
        {
            get {
                        // Dereferences the pointer that the native Value returns; theIndex is not
                        // range-checked on this side.
                        Boolean __ret = *Module1.Value(this.NativeInstance, theIndex);
                        GC.KeepAlive(this);
                        return __ret;
                    }

            // The setter writes through the pointer from ChangeValue, changing the element inside
            // the native sequence.
            set {
                            *Module1.ChangeValue(this.NativeInstance, theIndex) = value;
                            GC.KeepAlive(this);
                        }

        }

        /// <summary>
        /// Each call yields a fresh enumerator starting at position -1 with no native iterator yet.
        /// </summary>
        public unsafe IEnumerator<Boolean> GetEnumerator()
        {
            // The enumerator holds the raw native pointer and a reference to this wrapper, so the
            // wrapper stays alive while enumeration runs.
            return new TColStd_SequenceOfBooleanEnum(this.NativeInstance) { _owner = this };
        }
        
        /// <summary>
        /// Non-generic entry point used by the explicit IEnumerable implementation below.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
        
        public partial class TColStd_SequenceOfBooleanEnum: IEnumerator<Boolean>
        {
            /// <summary>
            /// The sequence being enumerated; the enumerator never frees it.
            /// </summary>
            private unsafe global::TColStd_SequenceOfBoolean* _mixinVector;
            /// <summary>
            /// Native iterator; it stays null until created, and Reset or Dispose frees it.
            /// </summary>
            private unsafe global::TColStd_SequenceOfBoolean.Iterator* _iterator;
            /// <summary>
            /// Reference to the wrapper that created this enumerator, keeping it reachable so its
            /// native sequence is not finalized during enumeration.
            /// </summary>
            internal object _owner;
            /// <summary>
            /// -1 means before the first element.
            /// </summary>
            private int position;
            
            public unsafe TColStd_SequenceOfBooleanEnum(global::TColStd_SequenceOfBoolean* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }
            
            /// <summary>
            /// Frees the native iterator, if any, and clears the field.
            /// </summary>
            public virtual unsafe void Reset()
            {
                if (this._iterator != null)
                    Module1.delete((void*)this._iterator, 8u);
                    
                _iterator = null; 
            }

            private unsafe void DisposeUnmanaged()
            {
                // Frees the native iterator if present and clears the field, so a second Dispose
                // or a later Reset frees nothing.
                if (this._iterator != null)
                    Module1.delete((void*)this._iterator, 8u);
                _iterator = null;
                GC.KeepAlive(this);
            }

            protected virtual void Dispose(bool A_0)
            {
                // Only the explicit path frees the native iterator; a false argument does nothing.
                if (A_0) 
                {
                    DisposeUnmanaged();
                }
            }
            
            public void Dispose()
            {
                Dispose(true);
                // Suppresses finalization once the iterator has been released.
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
        
    }
}
