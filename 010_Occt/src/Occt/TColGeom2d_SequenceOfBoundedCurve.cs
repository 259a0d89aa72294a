/*
 * Wraps a native sequence of 2D bounded-curve handles as a sealed .NET collection with 1-based
 * indexing and a nested enumerator. Static helpers turn a raw IntPtr into a typed pointer or a
 * wrapper, and Clone gives a second wrapper over the same pointer. The count-based properties read
 * one 32-bit field directly from native memory, while Reverse, Exchange and the indexer call
 * Module1 functions. The enumerator holds a raw pointer to the sequence and a native iterator that
 * it frees on Reset or Dispose. It also holds an owner reference that keeps the sequence wrapper
 * reachable.
 */
namespace Occt
{
    public sealed partial class TColGeom2d_SequenceOfBoundedCurve : NCollection_BaseSequence, INCollection_Sequence<Geom2d_BoundedCurve>
    {
        /// <summary>
        /// IntPtr.Zero maps to a null pointer; any other value is reinterpreted with no type check.
        /// </summary>
        public static unsafe global::NativeBoundedCurve2dSequence* ToNativePointer(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::NativeBoundedCurve2dSequence*)instancePtr.ToPointer();
            }
        }
        
        /// <summary>
        /// A zero pointer yields null instead of a wrapper. Otherwise deleteOnFinalize is forwarded
        /// to the constructor as given.
        /// </summary>
        public static unsafe TColGeom2d_SequenceOfBoundedCurve Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            else
                return new TColGeom2d_SequenceOfBoundedCurve((global::NativeBoundedCurve2dSequence*)instance.ToPointer(), deleteOnFinalize);
        }
        
        /// <summary>
        /// Follows the same null rule as the other Cast, but uses the constructor that takes only
        /// the pointer.
        /// </summary>
        public static unsafe TColGeom2d_SequenceOfBoundedCurve Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            else
                return new TColGeom2d_SequenceOfBoundedCurve((global::NativeBoundedCurve2dSequence*)instance.ToPointer());
        }
        
        public override unsafe object Clone()
        {
            // Passes false for deleteOnFinalize, so the clone is another wrapper on the same
            // native pointer. Edits made through either wrapper are seen by both.
            return new TColGeom2d_SequenceOfBoundedCurve(this.NativeInstance, false);
        }
        public unsafe int Size
        {
            get
            {
                global::NativeBoundedCurve2dSequence* __this__ = this.NativeInstance;
                // Reads the count as a 32-bit int at byte offset 24. Length, Upper and IsEmpty
                // read the same field, so they can never disagree.
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe int Length
        {
            get
            {
                global::NativeBoundedCurve2dSequence* __this__ = this.NativeInstance;
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe bool IsEmpty
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                global::NativeBoundedCurve2dSequence* __this__ = this.NativeInstance;
                bool result = ((*((int*)(((byte*)__this__) + 24))) == 0);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe int Lower
        {
            get
            {
                global::NativeBoundedCurve2dSequence* __this__ = this.NativeInstance;
                // Constant 1. With two curves the valid positions are 1 and 2, and Upper returns
                // 2.
                int result = 1;
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe int Upper
        {
            get
            {
                global::NativeBoundedCurve2dSequence* __this__ = this.NativeInstance;
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe void Reverse()
        {
            global::NativeBoundedCurve2dSequence* __this__ = this.NativeInstance;
            // Adding 0 keeps the same address, so the base-sequence view starts where the typed
            // sequence starts.
            global::NCollection_BaseSequence* ptr_NCollection_BaseSequence = (global::NCollection_BaseSequence*)(((byte*)__this__) + 0);
            Module1.NCollection_BaseSequence_Reverse((global::NCollection_BaseSequence*)ptr_NCollection_BaseSequence);
            System.GC.KeepAlive(this);
        }
        
        public unsafe void Exchange(int I, int J)
        {
            global::NativeBoundedCurve2dSequence* __this__ = this.NativeInstance;
            global::NCollection_BaseSequence* ptr_NCollection_BaseSequence = (global::NCollection_BaseSequence*)(((byte*)__this__) + 0);
            Module1.NCollection_BaseSequence_Exchange((global::NCollection_BaseSequence*)ptr_NCollection_BaseSequence, I, J);
            System.GC.KeepAlive(this);
        }
        
        public unsafe Geom2d_BoundedCurve this[int theIndex]
        {
            get
            {
                // The native Value call returns the curve handle at theIndex, and _ToNET turns it
                // into a managed wrapper.
                var __ret = Module1.TColGeom2d_SequenceOfBoundedCurve_Value(
                    (global::NativeBoundedCurve2dSequence*) NativeInstance, theIndex);
                var __result0 = Occt.Module1._ToNET(__ret);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
        
        /// <summary>
        /// The enumerator holds a raw pointer and a reference to this sequence, keeping it alive.
        /// </summary>
        public unsafe System.Collections.Generic.IEnumerator<Geom2d_BoundedCurve> GetEnumerator()
        {
            return new TColGeom2d_SequenceOfBoundedCurveEnum((global::NativeBoundedCurve2dSequence*)(this.NativeInstance)) { _owner = this };
        }
        
        public System.Collections.IEnumerator GetEnumerator1()
        {
            // Both non-generic routes end in the generic GetEnumerator, so they return the same
            // enumerator type.
            return GetEnumerator();
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
        
        public partial class TColGeom2d_SequenceOfBoundedCurveEnum : System.Collections.Generic.IEnumerator<Geom2d_BoundedCurve>
        {
            /// <summary>
            /// The constructor allocates nothing native: _iterator starts null and position starts
            /// at -1.
            /// </summary>
            public unsafe TColGeom2d_SequenceOfBoundedCurveEnum(global::NativeBoundedCurve2dSequence* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }
            
            /// <summary>
            /// Raw pointer to the sequence being enumerated. Reset and Dispose free only _iterator,
            /// never this pointer.
            /// </summary>
            private unsafe global::NativeBoundedCurve2dSequence* _mixinVector;
            private unsafe global::NativeBoundedCurve2dSequence.Iterator* _iterator;
            /// <summary>
            /// Typed as object so that either the plain sequence or the handle-based sequence
            /// wrapper can be stored here.
            /// </summary>
            internal object _owner;
            private int position;
            
            public virtual unsafe void Reset()
            {
                // Deletes the native iterator and then nulls the field, so a repeated Reset
                // deletes nothing more.
                global::NativeBoundedCurve2dSequence.Iterator* __iterator = _iterator;
                if (__iterator != null)
                {
                    Occt.Module1.delete((void*) __iterator, 8);
                }
                _iterator = null;
            }
            public virtual unsafe Geom2d_BoundedCurve Current
            {
                get
                {
                    // Reads through _iterator, so it must not be used while _iterator is null, as
                    // it is after Reset or Dispose.
                    var __result0 = Occt.Module1._ToNET((global::opencascade.NativeGeom2dBoundedCurveHandle*)(*(int*)_iterator + 8));
                    System.GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    // The non-generic Current returns the same curve as the typed one, typed as
                    // object.
                    var __result0 = Occt.Module1._ToNET((global::opencascade.NativeGeom2dBoundedCurveHandle*)(*(int*)_iterator + 8));
                    System.GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            /// <summary>
            /// Frees the iterator and clears _iterator, so a second Dispose or a later Reset frees
            /// nothing.
            /// </summary>
            private unsafe void __Dispose()
            {
                global::NativeBoundedCurve2dSequence.Iterator* __iterator = _iterator;
                if (__iterator != null)
                {
                    Occt.Module1.delete((void*) __iterator, 8);
                }
                _iterator = null;
                System.GC.KeepAlive(this);
            }
            
            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                // When disposing is false nothing is freed, so only an explicit Dispose releases
                // the native iterator.
                if (disposing) __Dispose();
            }
            
            public void Dispose()
            {
                Dispose(disposing: true);
                // After an explicit Dispose, SuppressFinalize stops any finalizer pass for this
                // enumerator.
                System.GC.SuppressFinalize(this); System.GC.KeepAlive(this);
            }
        }
    }
}
