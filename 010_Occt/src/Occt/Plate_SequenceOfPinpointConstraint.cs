/*
 * Exposes a native sequence of pinpoint constraints as an enumerable managed collection.
 * Properties and mutators forward straight to the native sequence through NativeInstance, each
 * followed by GC.KeepAlive so the wrapper is not finalized mid-call. Items are added as the native
 * pointer of a Plate_PinpointConstraint and are read back as non-owning wrappers, through either
 * the indexer or the nested enumerator. The enumerator keeps the native sequence pointer plus a
 * reference to this wrapper, and it frees its native iterator on Reset or Dispose.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Sequence of pinpoint constraints
    /// </summary>
    public sealed partial class Plate_SequenceOfPinpointConstraint : NCollection_BaseSequence, INCollection_Sequence<Plate_PinpointConstraint>
    {
        public static unsafe global::NativePinpointConstraintSequence* ToNativePointer(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::NativePinpointConstraintSequence*)instancePtr.ToPointer();
        }
        public static unsafe Plate_SequenceOfPinpointConstraint Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            // Zero yields null rather than a wrapper.
            if (instance == System.IntPtr.Zero) return null;
            return new Plate_SequenceOfPinpointConstraint((global::NativePinpointConstraintSequence*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe Plate_SequenceOfPinpointConstraint Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) return null;
            return new Plate_SequenceOfPinpointConstraint((global::NativePinpointConstraintSequence*)instance.ToPointer());
        }
        /// <summary>
        /// The clone shares the same native sequence without owning it.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new Plate_SequenceOfPinpointConstraint((global::NativePinpointConstraintSequence*)NativeInstance, false);
        }

        public unsafe int Size
        {
            get
            {
                // Size and Length each query the native sequence on every call; nothing is cached
                // on the managed side.
                var result = NativeInstance->Size();
                GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe int Length
        {
            get
            {
                var result = NativeInstance->Length();
                GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe bool IsEmpty
        {
            get
            {
                var result = NativeInstance->IsEmpty();
                GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe int Lower
        {
            get
            {
                // Lower and Upper come from the native sequence and give the bounds to use for the
                // index arguments of Exchange, the inserts and the indexer.
                var result = NativeInstance->Lower();
                GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe int Upper
        {
            get
            {
                var result = NativeInstance->Upper();
                GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe void Reverse()
        {
            NativeInstance->Reverse();
            GC.KeepAlive(this);
        }
        public unsafe void Exchange(int I, int J)
        {
            NativeInstance->Exchange(I, J);
            GC.KeepAlive(this);
        }
        public unsafe void Append(Plate_PinpointConstraint theItem)
        {
            // The sequence pointer is read before the null check, and a null item throws
            // NullReferenceException before any native call, so the sequence is left unchanged.
            var thisPtr = NativeInstance;
            if (ReferenceEquals(theItem, null))
                throw new System.NullReferenceException();
            var theItemPtr = theItem.NativeInstance;
            thisPtr->Append(theItemPtr);
            GC.KeepAlive(this);
        }
        public unsafe void Prepend(Plate_PinpointConstraint theItem)
        {
            var thisPtr = NativeInstance;
            if (ReferenceEquals(theItem, null))
                throw new System.NullReferenceException();
            var theItemPtr = theItem.NativeInstance;
            thisPtr->Prepend(theItemPtr);
            GC.KeepAlive(this);
        }
        public unsafe void InsertBefore(int theIndex, Plate_PinpointConstraint theItem)
        {
            var thisPtr = NativeInstance;
            if (ReferenceEquals(theItem, null))
                throw new System.NullReferenceException();
            var theItemPtr = theItem.NativeInstance;
            // InsertBefore is expressed as InsertAfter one slot earlier: InsertBefore(3, x)
            // becomes InsertAfter(2, x), and InsertBefore(1, x) becomes InsertAfter(0, x).
            thisPtr->InsertAfter(theIndex - 1, theItemPtr);
            GC.KeepAlive(this);
        }
        public unsafe void InsertAfter(int theIndex, Plate_PinpointConstraint theItem)
        {
            var thisPtr = NativeInstance;
            if (ReferenceEquals(theItem, null))
                throw new System.NullReferenceException();
            var theItemPtr = theItem.NativeInstance;
            thisPtr->InsertAfter(theIndex, theItemPtr);
            GC.KeepAlive(this);
        }
        public unsafe Plate_PinpointConstraint this[int theIndex]
        {
            get
            {
                // Each read builds a new non-owning wrapper around the element pointer returned by
                // Value, so two reads of one index give distinct managed objects.
                var result = new Plate_PinpointConstraint(NativeInstance->Value(theIndex), false);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// The enumerator holds the native sequence pointer and a reference to this wrapper, so
        /// the sequence outlives the enumeration.
        /// </summary>
        public unsafe System.Collections.Generic.IEnumerator<Plate_PinpointConstraint> GetEnumerator()
        {
            return new Plate_SequenceOfPinpointConstraintEnum((global::NativePinpointConstraintSequence*)NativeInstance) { _owner = this };
        }

        public System.Collections.IEnumerator GetEnumerator1()
        {
            // The non-generic GetEnumerator routes through here to the generic one, so every
            // foreach path uses the same enumerator type.
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }

        public partial class Plate_SequenceOfPinpointConstraintEnum : System.Collections.Generic.IEnumerator<Plate_PinpointConstraint>
        {
            /// <summary>
            /// Free and Reset release only _iterator and not this sequence pointer.
            /// </summary>
            private unsafe global::NativePinpointConstraintSequence* _mixinVector;
            /// <summary>
            /// Set to null by the constructor; Reset and Free delete it and set it back to null, so
            /// the same iterator is never deleted twice.
            /// </summary>
            private unsafe global::NativePinpointConstraintSequence.Iterator* _iterator;
            internal object _owner;
            private int position;

            public unsafe Plate_SequenceOfPinpointConstraintEnum(global::NativePinpointConstraintSequence* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }
            public virtual unsafe void Reset()
            {
                var tmp = _iterator;
                // The null check makes Reset harmless when no iterator exists or it has already
                // been freed.
                if (tmp != null)
                    Module1.delete((void*)tmp, 8u);
                _iterator = null;
            }
            public virtual unsafe Plate_PinpointConstraint Current
            {
                get
                {
                    // Current dereferences _iterator directly, so it may be read only while an
                    // iterator exists, not right after construction or Reset; each read returns a
                    // fresh non-owning wrapper.
                    var result = new Plate_PinpointConstraint(_iterator->Value(), false);
                    GC.KeepAlive(this);
                    return result;
                }
            }
            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    var result = new Plate_PinpointConstraint(_iterator->Value(), false);
                    GC.KeepAlive(this);
                    return result;
                }
            }
            private unsafe void Free()
            {
                var tmp = _iterator;
                if (tmp != null)
                    Module1.delete((void*)tmp, 8u);
                _iterator = null;
                GC.KeepAlive(this);
            }
            protected virtual void Dispose(bool disposing)
            {
                // Freeing happens only on the disposing path; Dispose(false) does nothing.
                if (disposing) Free();
            }
            public void Dispose()
            {
                // foreach calls Dispose when the loop ends, so even an early exit from the loop
                // releases the native iterator.
                Dispose(true);
                System.GC.SuppressFinalize(this);
                System.GC.KeepAlive(this);
            }
        }
    }
}
