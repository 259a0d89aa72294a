/*
 * Exposes a native sequence of datum objects as an indexed, enumerable managed collection with a
 * get-only indexer. Size, Length, Upper and IsEmpty all read the same int field of the native
 * object directly. Reverse and Exchange cast to the base sequence type and call the same Module1
 * routines as the other sequence wrappers. The indexer converts each native element through
 * _ToNET. GetEnumerator returns a nested enumerator that keeps the raw pointer and frees any
 * native iterator it holds when Reset or Dispose runs.
 */
namespace Occt
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using NativeHandles;
    
    
    public sealed unsafe partial class XCAFDimTolObjects_DatumObjectSequence : NCollection_BaseSequence, INCollection_Sequence<XCAFDimTolObjects_DatumObject>
    {
        /// <summary>
        /// Zero gives a null pointer. Any other value is reinterpreted as the sequence type, with
        /// no type check.
        /// </summary>
        public static NativeDatumSequence* ToNativePointer(global::System.IntPtr instancePtr)
        {
            if ((instancePtr == global::System.IntPtr.Zero))
            {
                return null;
            }
            else
            {
                return ((NativeDatumSequence*)(instancePtr.ToPointer()));
            }
        }
        
        /// <summary>
        /// A zero IntPtr yields a null wrapper. deleteOnFinalize is passed to the constructor as
        /// given.
        /// </summary>
        public static XCAFDimTolObjects_DatumObjectSequence Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            else
            {
                return new XCAFDimTolObjects_DatumObjectSequence(((NativeDatumSequence*)(instance.ToPointer())), deleteOnFinalize);
            }
        }
        
        /// <summary>
        /// The same null rule applies, and ownership is left to the one-argument constructor.
        /// </summary>
        public static XCAFDimTolObjects_DatumObjectSequence Cast(global::System.IntPtr instance)
        {
            if ((instance == global::System.IntPtr.Zero))
            {
                return null;
            }
            else
            {
                return new XCAFDimTolObjects_DatumObjectSequence(((NativeDatumSequence*)(instance.ToPointer())));
            }
        }
        
        /// <summary>
        /// The clone wraps the same native pointer. The clone does not own it.
        /// </summary>
        public sealed override object Clone()
        {
            return new XCAFDimTolObjects_DatumObjectSequence(this.NativeInstance, false);
        }
        
        /// <summary>
        /// Size, Length and Upper all read the int at byte offset 24, so the three always return
        /// the same value.
        /// </summary>
        public int Size
        {
            get
            {
                int __result0;
                __result0 = *((int*)(((byte*)NativeInstance) + 24));
                GC.KeepAlive(this);
                return __result0;
            }
        }
        
        public int Length
        {
            get
            {
                int __result0;
                __result0 = *((int*)(((byte*)NativeInstance) + 24));
                GC.KeepAlive(this);
                return __result0;
            }
        }
        
        /// <summary>
        /// True exactly when that shared int is 0. The byte round trip gives the same bool that a
        /// direct comparison would.
        /// </summary>
        public bool IsEmpty
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                byte __result0;
                if ((0 == *((int*)(((byte*)NativeInstance) + 24))))
                {
                    __result0 = ((byte)(1));
                }
                else
                {
                    __result0 = ((byte)(0));
                }
                GC.KeepAlive(this);
                return __result0 != 0;
            }
        }
        
        /// <summary>
        /// Always returns 1, whatever the sequence holds. With a stored value of 3, Lower..Upper
        /// spans 1..3, the same count Size reports.
        /// </summary>
        public int Lower
        {
            get
            {
                NativeDatumSequence* __this = this.NativeInstance;
                int __result0;
                __result0 = ((int)(1));
                GC.KeepAlive(this);
                return __result0;
            }
        }
        
        public int Upper
        {
            get
            {
                int __result0;
                __result0 = *((int*)(((byte*)NativeInstance) + 24));
                GC.KeepAlive(this);
                return __result0;
            }
        }
        
        /// <summary>
        /// The pointer is cast to the base sequence type, so this wrapper shares the Module1
        /// routine with the other sequence wrappers.
        /// </summary>
        public void Reverse()
        {
            NativeDatumSequence* __this = this.NativeInstance;
            Module1.bpwq(((global::NCollection_BaseSequence*)(__this)));
            GC.KeepAlive(this);
        }
        
        public void Exchange(int I, int J)
        {
            NativeDatumSequence* __this = this.NativeInstance;
            Module1.bpwr(((global::NCollection_BaseSequence*)(__this)), I, J);
            GC.KeepAlive(this);
        }
        
        public XCAFDimTolObjects_DatumObject this[int theIndex]
        {
            get
            {
                NativeDatumSequence* __this = this.NativeInstance;
                Occt.XCAFDimTolObjects_DatumObject __result0;
                // Module1.cdlz returns the native element for theIndex, and _ToNET turns it into
                // the managed object. Each access calls _ToNET again.
                __result0 = Module1._ToNET(Module1.cdlz(__this, theIndex));
                GC.KeepAlive(this);
                return __result0;
            }
        }
        
        /// <summary>
        /// The enumerator holds the raw native pointer and a reference to this wrapper, so the
        /// sequence stays alive until enumeration ends.
        /// </summary>
        public IEnumerator<XCAFDimTolObjects_DatumObject> GetEnumerator()
        {
            NativeDatumSequence* __this = this.NativeInstance;
            XCAFDimTolObjects_DatumObjectSequenceEnum __result0;
            // _owner is set in the object initializer, after the constructor has stored the raw
            // pointer and reset the other fields.
            __result0 = new XCAFDimTolObjects_DatumObjectSequenceEnum(__this) { _owner = this };
            return __result0;
        }
        
        /// <summary>
        /// The non-generic path goes through the generic GetEnumerator, so both return the same
        /// enumerator type.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }
        
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
        
        public partial class XCAFDimTolObjects_DatumObjectSequenceEnum : global::System.Collections.Generic.IEnumerator<XCAFDimTolObjects_DatumObject>
        {
            
            /// <summary>
            /// Raw pointer to the enumerated sequence. The enumerator never frees it.
            /// </summary>
            private unsafe NativeDatumSequence* _mixinVector;
            
            /// <summary>
            /// Native iterator owned by this enumerator. It is null until one is assigned and is
            /// set back to null each time it is freed.
            /// </summary>
            private unsafe NativeDatumSequence.Iterator* _iterator;
            /// <summary>
            /// Internal so the outer class can set it from its object initializer.
            /// </summary>
            internal object _owner;
            
            private int position;
            
            public unsafe XCAFDimTolObjects_DatumObjectSequenceEnum(NativeDatumSequence* mixinVector)
            {
                this._mixinVector = mixinVector;
                this._iterator = null;
                this.position = -1;
            }
            
            /// <summary>
            /// Frees the iterator with Module1.delete and a size of 8 only when it is non-null,
            /// then clears the field, so a second Reset frees nothing.
            /// </summary>
            public virtual unsafe void Reset()
            {
                NativeDatumSequence.Iterator* ___borrowed_return__;
                ___borrowed_return__ = this._iterator;
                if ((___borrowed_return__ != null))
                {
                    Module1.delete(((void*)(___borrowed_return__)), 8u);
                }
                this._iterator = null;
            }
            
            public virtual unsafe XCAFDimTolObjects_DatumObject Current
            {
                get
                {
                    Occt.XCAFDimTolObjects_DatumObject __result0;
                    // Reads the int stored at the start of _iterator, adds 8, reads the int at
                    // that address and passes it to _ToNET as the element pointer.
                    __result0 = Module1._ToNET(((global::XCAFDimTolObjects_DatumObject*)*(int*)(*((int*)(this._iterator)) + 8)));
                    GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            unsafe object global::System.Collections.IEnumerator.Current
            {
                get
                {
                    Occt.XCAFDimTolObjects_DatumObject __result0;
                    // Performs the same read as the generic Current, so both views convert the
                    // same element pointer.
                    __result0 = Module1._ToNET(((global::XCAFDimTolObjects_DatumObject*)*(int*)(*((int*)(this._iterator)) + 8)));
                    GC.KeepAlive(this);
                    return __result0;
                }
            }
            
            /// <summary>
            /// Like Reset, this clears _iterator after freeing; it is called on the Dispose path.
            /// </summary>
            private unsafe void ReleaseIterator()
            {
                NativeDatumSequence.Iterator* ___borrowed_return__;
                ___borrowed_return__ = this._iterator;
                if ((___borrowed_return__ != null))
                {
                    Module1.delete(((void*)(___borrowed_return__)), 8u);
                }
                this._iterator = null;
                GC.KeepAlive(this);
            }
            
            /// <summary>
            /// With disposing false nothing is freed, so only an explicit Dispose releases the
            /// native iterator.
            /// </summary>
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseIterator();
                }
            }
            
            /// <summary>
            /// Dispose(false) has no work to do, so finalization is suppressed after the release. A
            /// second Dispose finds _iterator null and frees nothing.
            /// </summary>
            public void Dispose()
            {
                this.Dispose(true);
                global::System.GC.SuppressFinalize(this);
                global::System.GC.KeepAlive(this);
            }
        }
    }
}
