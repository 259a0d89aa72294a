/*
 * Wraps a native sequence of free-bound data as a .NET collection. The nested enumerator holds a
 * borrowed pointer to the sequence and a native iterator, which it frees with Module1.delete on
 * Reset or Dispose. It also keeps a reference to its creating wrapper so that wrapper is not
 * collected during iteration. The outer class converts IntPtr values into pointers or wrappers and
 * makes non-owning clones. It reads size and bounds directly from native memory and hands
 * indexing, reversal and swapping to Module1 calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe sealed partial class ShapeAnalysis_SequenceOfFreeBounds : NCollection_BaseSequence, INCollection_Sequence<ShapeAnalysis_FreeBoundData>
    {

        public partial class ShapeAnalysis_SequenceOfFreeBoundsEnum : IEnumerator<ShapeAnalysis_FreeBoundData>
        {
            #region Private Members
            /// <summary>
            /// Borrowed pointer to the sequence being enumerated; the enumerator never frees it.
            /// </summary>
            private unsafe global::ShapeAnalysis_SequenceOfFreeBounds* _mixinVector;
            /// <summary>
            /// Native iterator; it starts null, and Reset and ReleaseIterator free it and clear it.
            /// </summary>
            private unsafe global::ShapeAnalysis_SequenceOfFreeBounds.Iterator* _iterator;
            /// <summary>
            /// Reference to the creating wrapper, held only so that it and its native sequence stay
            /// alive while enumerating.
            /// </summary>
            internal object _owner;
            int position;
            #endregion

            #region Constructors
            public unsafe ShapeAnalysis_SequenceOfFreeBoundsEnum(global::ShapeAnalysis_SequenceOfFreeBounds* mixinVector)
            {
                _mixinVector = mixinVector;
                // Position starts at -1, before the first element.
                position = -1;
            }
            #endregion

            #region IEnumerator
            public virtual unsafe void Reset()
            {
                // Reset Iterator
                if (_iterator != null) Module1.delete(_iterator, 8);
                // Clearing the field after deletion stops a later Reset or ReleaseIterator from
                // deleting the same iterator again.
                _iterator = null;
            }

            public virtual unsafe ShapeAnalysis_FreeBoundData Current
            {
                get
                {
                    // Reads the 32-bit value at the iterator's address, adds 8, and passes the
                    // result to _ToNET as the item handle pointer; _iterator must be non-null
                    // here.
                    var _result = Module1._ToNET((global::opencascade.NativeShapeAnalysisFreeBoundDataHandle*)(*(int*)(_iterator) + 8)); GC.KeepAlive(this);
                    return _result;
                }
            }

            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    // Same read as the typed Current, returned as object.
                    var _result = Module1._ToNET((global::opencascade.NativeShapeAnalysisFreeBoundDataHandle*)(*(int*)(_iterator) + 8)); GC.KeepAlive(this);
                    return _result;
                }
            }

            private unsafe void ReleaseIterator()
            {
                global::ShapeAnalysis_SequenceOfFreeBounds.Iterator* _iter = _iterator;
                if (_iter != null) Module1.delete(_iter, 8);
                _iterator = null;
                GC.KeepAlive(this);
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // Only an explicit Dispose releases the iterator; Dispose(false) frees nothing.
                if (disposing)
                    ReleaseIterator();
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
            #endregion
        }

        public static unsafe global::ShapeAnalysis_SequenceOfFreeBounds* ToNativePointer(IntPtr instancePtr)
        {
            // IntPtr.Zero gives null; any other value is reinterpreted as a sequence pointer
            // without checks.
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ShapeAnalysis_SequenceOfFreeBounds*)instancePtr.ToPointer();
        }

        public static unsafe ShapeAnalysis_SequenceOfFreeBounds Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            // deleteOnFinalize is handed to the new wrapper as its ownership flag.
            return new ShapeAnalysis_SequenceOfFreeBounds((global::ShapeAnalysis_SequenceOfFreeBounds*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe ShapeAnalysis_SequenceOfFreeBounds Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new ShapeAnalysis_SequenceOfFreeBounds((global::ShapeAnalysis_SequenceOfFreeBounds*)instance.ToPointer());
        }

        public sealed override unsafe object Clone()
        {
            // The clone wraps the same native pointer and passes false for the argument that Cast
            // fills from deleteOnFinalize.
            return new ShapeAnalysis_SequenceOfFreeBounds(NativeInstance, false);
        }

        public unsafe int Size
        {
            get
            {
                // Size, Length and Upper read the same int 24 bytes past the native pointer;
                // IsEmpty compares that int with zero.
                var _result = *(int*)((IntPtr)NativeInstance + 24); GC.KeepAlive(this);
                return _result;
            }
        }

        public unsafe int Length
        {
            get
            {
                var _result = *(int*)((IntPtr)NativeInstance + 24); GC.KeepAlive(this);
                return _result;
            }
        }

        public unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var _result = *(int*)((IntPtr)NativeInstance + 24) == 0; GC.KeepAlive(this);
                return _result;
            }
        }

        public unsafe int Lower
        {
            get
            {
                // NativeInstance is still read first. Lower is fixed at 1, so for a sequence of 4
                // items the valid indexes are 1, 2, 3 and 4.
                var _ = NativeInstance;
                GC.KeepAlive(this);
                return (int)(1);
            }
        }

        /// <summary>
		/// Upper - The upper index bound of the container
		/// </summary>
        public unsafe int Upper
        {
            get
            {
                var _result = *(int*)((IntPtr)NativeInstance + 24); GC.KeepAlive(this);
                return _result;
            }
        }

        public unsafe void Reverse()
        {
            // Module1.bpwq receives the native pointer cast to its base-sequence type.
            Module1.bpwq((global::NCollection_BaseSequence*)NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void Exchange(int I, int J)
        {
            Module1.bpwr((global::NCollection_BaseSequence*)NativeInstance, I, J);
            GC.KeepAlive(this);
        }

        #region INCollection_Sequence<ShapeAnalysis_FreeBoundData>
        public unsafe ShapeAnalysis_FreeBoundData this[int theIndex]
        {
            get
            {
                // The index goes unchecked into Module1.cadj, and _ToNET converts the native item
                // into its .NET wrapper.
                var _result = Module1._ToNET(Module1.cadj(NativeInstance, theIndex)); GC.KeepAlive(this);
                return _result;
            }
        }
        public unsafe IEnumerator<ShapeAnalysis_FreeBoundData> GetEnumerator()
        {
            // The enumerator borrows the native pointer and references this wrapper, so the
            // sequence outlives it.
            return new ShapeAnalysis_SequenceOfFreeBoundsEnum(NativeInstance) { _owner = this };
        }
        public System.Collections.IEnumerator GetEnumerator1()
        {
            // The non-generic paths forward to the generic GetEnumerator, which builds the
            // enumerator.
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
        #endregion INCollection_Sequence<ShapeAnalysis_FreeBoundData>
    }
}
