/*
 * Presents a native sequence of 3D bounded-curve handles as a sealed .NET collection with 1-based
 * positions and a nested enumerator. ToNativePointer and the two Cast overloads turn a raw IntPtr
 * into a typed pointer or a wrapper, mapping zero to null. Clone wraps the same pointer again. The
 * count properties read one 32-bit field from native memory, and Reverse, Exchange and the indexer
 * forward to Module1. The enumerator keeps a raw sequence pointer, a native iterator that Reset
 * and Dispose delete, and an owner reference.
 */
namespace Occt
{
    public sealed partial class TColGeom_SequenceOfBoundedCurve : NCollection_BaseSequence, INCollection_Sequence<Geom_BoundedCurve>
    {
        /// <summary>
        /// Zero becomes a null pointer; any other value is reinterpreted without checking what it
        /// points to.
        /// </summary>
        public static unsafe global::NativeBoundedCurveSequence* ToNativePointer(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::NativeBoundedCurveSequence*)instancePtr.ToPointer();
            }
        }
        
        /// <summary>
        /// A zero pointer gives null instead of a wrapper. Otherwise the deleteOnFinalize flag goes
        /// to the constructor unchanged.
        /// </summary>
        public static unsafe TColGeom_SequenceOfBoundedCurve Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            else
                return new TColGeom_SequenceOfBoundedCurve((global::NativeBoundedCurveSequence*)instance.ToPointer(), deleteOnFinalize);
        }
        
        /// <summary>
        /// Applies the same zero check, then uses the constructor that takes only the pointer.
        /// </summary>
        public static unsafe TColGeom_SequenceOfBoundedCurve Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            else
                return new TColGeom_SequenceOfBoundedCurve((global::NativeBoundedCurveSequence*)instance.ToPointer());
        }
        
        public override unsafe object Clone()
        {
            // Passes false for deleteOnFinalize, giving a second wrapper on the same native
            // pointer. Changes made through one wrapper show in the other.
            return new TColGeom_SequenceOfBoundedCurve(this.NativeInstance, false);
        }
        public unsafe int Size
        {
            get
            {
                global::NativeBoundedCurveSequence* __this__ = this.NativeInstance;
                // Reads the count as a 32-bit int at byte offset 24. Length, Upper and IsEmpty use
                // the same field.
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe int Length
        {
            get
            {
                global::NativeBoundedCurveSequence* __this__ = this.NativeInstance;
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
                global::NativeBoundedCurveSequence* __this__ = this.NativeInstance;
                bool result = ((*((int*)(((byte*)__this__) + 24))) == 0);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe int Lower
        {
            get
            {
                global::NativeBoundedCurveSequence* __this__ = this.NativeInstance;
                // Always 1. For five curves the indexer accepts positions 1 through 5, and Upper
                // is 5.
                int result = 1;
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe int Upper
        {
            get
            {
                global::NativeBoundedCurveSequence* __this__ = this.NativeInstance;
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe void Reverse()
        {
            global::NativeBoundedCurveSequence* __this__ = this.NativeInstance;
            // An offset of 0 means the base-sequence view and the typed sequence share one
            // address.
            global::NCollection_BaseSequence* ptr_NCollection_BaseSequence = (global::NCollection_BaseSequence*)(((byte*)__this__) + 0);
            Module1.NCollection_BaseSequence_Reverse((global::NCollection_BaseSequence*)ptr_NCollection_BaseSequence);
            System.GC.KeepAlive(this);
        }
        
        public unsafe void Exchange(int I, int J)
        {
            global::NativeBoundedCurveSequence* __this__ = this.NativeInstance;
            global::NCollection_BaseSequence* ptr_NCollection_BaseSequence = (global::NCollection_BaseSequence*)(((byte*)__this__) + 0);
            Module1.NCollection_BaseSequence_Exchange((global::NCollection_BaseSequence*)ptr_NCollection_BaseSequence, I, J);
            System.GC.KeepAlive(this);
        }
        
        public unsafe Geom_BoundedCurve this[int theIndex]
        {
            get
            {
                // The native Value call looks up theIndex, and _ToNET wraps the returned handle as
                // a managed curve.
                var __ret = Module1.TColGeom_SequenceOfBoundedCurve_Value(
                    (global::NativeBoundedCurveSequence*) NativeInstance, theIndex);
                var __result0 = Occt.Module1._ToNET(__ret);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
        
        /// <summary>
        /// The enumerator keeps a raw native pointer and a reference to this sequence, which keeps
        /// it alive while it is used.
        /// </summary>
        public unsafe System.Collections.Generic.IEnumerator<Geom_BoundedCurve> GetEnumerator()
        {
            return new TColGeom_SequenceOfBoundedCurveEnum((global::NativeBoundedCurveSequence*)(this.NativeInstance)) { _owner = this };
        }
        
        public System.Collections.IEnumerator GetEnumerator1()
        {
            // Both non-generic routes end in the generic GetEnumerator, so they produce the same
            // enumerator.
            return GetEnumerator();
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
        
        public partial class TColGeom_SequenceOfBoundedCurveEnum : System.Collections.Generic.IEnumerator<Geom_BoundedCurve>
        {
            /// <summary>
            /// Nothing native is allocated here: _iterator starts null and position starts at -1.
            /// </summary>
            public unsafe TColGeom_SequenceOfBoundedCurveEnum(global::NativeBoundedCurveSequence* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }
            
            /// <summary>
            /// Raw pointer to the enumerated sequence. Reset and Dispose delete only _iterator and
            /// never this pointer.
            /// </summary>
            private unsafe global::NativeBoundedCurveSequence* _mixinVector;
            private unsafe global::NativeBoundedCurveSequence.Iterator* _iterator;
            /// <summary>
            /// Declared as object so that both this sequence wrapper and the handle-based sequence
            /// wrapper can be assigned to it.
            /// </summary>
            internal object _owner;
            private int position;
            
            public virtual unsafe void Reset()
            {
                // Deletes the native iterator and nulls the field, so a second Reset deletes
                // nothing more.
                global::NativeBoundedCurveSequence.Iterator* __iterator = _iterator;
                if (__iterator != null)
                {
                    Occt.Module1.delete((void*) __iterator, 8);
                }
                _iterator = null;
            }
            public virtual unsafe Geom_BoundedCurve Current
            {
                get
                {
                    // Dereferences _iterator, so this must not be read while the field is null, as
                    // it is after Reset or Dispose.
                    var __result0 = Occt.Module1._ToNET((global::opencascade.pd*)(*(int*)_iterator + 8));
                    System.GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    // Returns the same curve as the typed Current, exposed as object.
                    var __result0 = Occt.Module1._ToNET((global::opencascade.pd*)(*(int*)_iterator + 8));
                    System.GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            /// <summary>
            /// Frees the iterator and, like Reset, nulls the field, so a second Dispose or a later
            /// Reset frees nothing.
            /// </summary>
            private unsafe void __Dispose()
            {
                global::NativeBoundedCurveSequence.Iterator* __iterator = _iterator;
                if (__iterator != null)
                {
                    Occt.Module1.delete((void*) __iterator, 8);
                }
                _iterator = null;
                System.GC.KeepAlive(this);
            }
            
            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                // A false argument frees nothing, so only an explicit Dispose deletes the native
                // iterator.
                if (disposing) __Dispose();
            }
            
            public void Dispose()
            {
                Dispose(disposing: true);
                // SuppressFinalize prevents a later finalizer pass for this enumerator once it has
                // been disposed explicitly.
                System.GC.SuppressFinalize(this); System.GC.KeepAlive(this);
            }
        }
    }
}
