/*
 * Presents a native sequence of curve handles as a sealed .NET collection with 1-based positions
 * and a nested enumerator. Static helpers convert a raw IntPtr into a typed pointer or a wrapper,
 * with zero becoming null. Clone returns another wrapper on the same pointer. Size, Length, Upper
 * and IsEmpty read one 32-bit count straight from native memory, while Reverse, Exchange and the
 * indexer call Module1. The nested enumerator stores a raw sequence pointer, a native iterator
 * that Reset and Dispose delete, and an owner reference.
 */
namespace Occt
{
    public sealed partial class TColGeom_SequenceOfCurve : NCollection_BaseSequence, INCollection_Sequence<Geom_Curve>
    {
        /// <summary>
        /// A zero IntPtr gives a null pointer; any other value is reinterpreted as a curve sequence
        /// without a type check.
        /// </summary>
        public static unsafe global::NativeCurveSequence* ToNativePointer(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::NativeCurveSequence*)instancePtr.ToPointer();
            }
        }
        
        /// <summary>
        /// Returns null for a zero pointer. Otherwise the caller's deleteOnFinalize choice is
        /// passed to the constructor.
        /// </summary>
        public static unsafe TColGeom_SequenceOfCurve Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            else
                return new TColGeom_SequenceOfCurve((global::NativeCurveSequence*)instance.ToPointer(), deleteOnFinalize);
        }
        
        /// <summary>
        /// Applies the same zero rule but calls the single-argument constructor.
        /// </summary>
        public static unsafe TColGeom_SequenceOfCurve Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            else
                return new TColGeom_SequenceOfCurve((global::NativeCurveSequence*)instance.ToPointer());
        }
        
        public override unsafe object Clone()
        {
            // deleteOnFinalize is false, so the clone is a second wrapper on the same native
            // pointer. Changes made through either wrapper show in both.
            return new TColGeom_SequenceOfCurve(this.NativeInstance, false);
        }
        public unsafe int Size
        {
            get
            {
                global::NativeCurveSequence* __this__ = this.NativeInstance;
                // The count is the 32-bit int at byte offset 24. Length, Upper and IsEmpty all
                // read this same field.
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe int Length
        {
            get
            {
                global::NativeCurveSequence* __this__ = this.NativeInstance;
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
                global::NativeCurveSequence* __this__ = this.NativeInstance;
                bool result = ((*((int*)(((byte*)__this__) + 24))) == 0);
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe int Lower
        {
            get
            {
                global::NativeCurveSequence* __this__ = this.NativeInstance;
                // Always 1, so positions run from 1 to the count. With three curves that is 1, 2
                // and 3.
                int result = 1;
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe int Upper
        {
            get
            {
                global::NativeCurveSequence* __this__ = this.NativeInstance;
                int result = (*((int*)(((byte*)__this__) + 24)));
                System.GC.KeepAlive(this);
                return result;
            }
        }
        
        public unsafe void Reverse()
        {
            global::NativeCurveSequence* __this__ = this.NativeInstance;
            // Adding 0 keeps the address, so the base-sequence view starts at the typed sequence's
            // address.
            global::NCollection_BaseSequence* ptr_NCollection_BaseSequence = (global::NCollection_BaseSequence*)(((byte*)__this__) + 0);
            Module1.NCollection_BaseSequence_Reverse((global::NCollection_BaseSequence*)ptr_NCollection_BaseSequence);
            System.GC.KeepAlive(this);
        }
        
        public unsafe void Exchange(int I, int J)
        {
            global::NativeCurveSequence* __this__ = this.NativeInstance;
            global::NCollection_BaseSequence* ptr_NCollection_BaseSequence = (global::NCollection_BaseSequence*)(((byte*)__this__) + 0);
            Module1.NCollection_BaseSequence_Exchange((global::NCollection_BaseSequence*)ptr_NCollection_BaseSequence, I, J);
            System.GC.KeepAlive(this);
        }
        
        public unsafe Geom_Curve this[int theIndex]
        {
            get
            {
                // theIndex is passed unchecked to native Value, and _ToNET converts the returned
                // handle into a managed curve.
                var __ret = Module1.TColGeom_SequenceOfCurve_Value(
                    (global::NativeCurveSequence*) NativeInstance, theIndex);
                var __result0 = Occt.Module1._ToNET(__ret);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
        
        /// <summary>
        /// The enumerator holds a raw pointer and a reference to this wrapper, which keeps the
        /// sequence alive for the enumeration.
        /// </summary>
        public unsafe System.Collections.Generic.IEnumerator<Geom_Curve> GetEnumerator()
        {
            return new TColGeom_SequenceOfCurveEnum((global::NativeCurveSequence*)(this.NativeInstance)) { _owner = this };
        }
        
        public System.Collections.IEnumerator GetEnumerator1()
        {
            // The explicit interface method and this method both end in the generic GetEnumerator,
            // so every route gives the same enumerator type.
            return GetEnumerator();
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
        
        public partial class TColGeom_SequenceOfCurveEnum : System.Collections.Generic.IEnumerator<Geom_Curve>
        {
            /// <summary>
            /// No native allocation happens here: _iterator starts null and position starts at -1.
            /// </summary>
            public unsafe TColGeom_SequenceOfCurveEnum(global::NativeCurveSequence* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }
            
            /// <summary>
            /// Raw pointer to the sequence being enumerated. Only _iterator is deleted by Reset and
            /// Dispose, never this pointer.
            /// </summary>
            private unsafe global::NativeCurveSequence* _mixinVector;
            private unsafe global::NativeCurveSequence.Iterator* _iterator;
            /// <summary>
            /// Declared as object so that any wrapper which hands out this enumerator can be stored
            /// here.
            /// </summary>
            internal object _owner;
            private int position;
            
            public virtual unsafe void Reset()
            {
                // Deletes the native iterator and clears the field, so calling Reset again deletes
                // nothing.
                global::NativeCurveSequence.Iterator* __iterator = _iterator;
                if (__iterator != null)
                {
                    Occt.Module1.delete((void*) __iterator, 8);
                }
                _iterator = null;
            }
            public virtual unsafe Geom_Curve Current
            {
                get
                {
                    // Reads through _iterator, which must therefore be non-null. It is null after
                    // Reset or Dispose.
                    var __result0 = Occt.Module1._ToNET((global::opencascade.OcctWrapper*)(*(int*)_iterator + 8));
                    System.GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    // Gives the same curve as the typed Current, returned as object.
                    var __result0 = Occt.Module1._ToNET((global::opencascade.OcctWrapper*)(*(int*)_iterator + 8));
                    System.GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            /// <summary>
            /// Frees the iterator and clears the field, so a second Dispose or a later Reset frees
            /// nothing.
            /// </summary>
            private unsafe void __Dispose()
            {
                global::NativeCurveSequence.Iterator* __iterator = _iterator;
                if (__iterator != null)
                {
                    Occt.Module1.delete((void*) __iterator, 8);
                }
                _iterator = null;
                System.GC.KeepAlive(this);
            }
            
            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                // With disposing false nothing is released, so the native iterator is freed only
                // through an explicit Dispose.
                if (disposing) __Dispose();
            }
            
            public void Dispose()
            {
                Dispose(disposing: true);
                // SuppressFinalize stops a later finalizer pass once this enumerator has been
                // disposed explicitly.
                System.GC.SuppressFinalize(this); System.GC.KeepAlive(this);
            }
        }
    }
}
