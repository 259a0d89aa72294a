/*
 * Exposes a native sequence of ASCII strings as a managed collection whose indices start at 1.
 * Size, Length, IsEmpty and Upper read one int straight from native memory, while edits, element
 * access, Reverse and Exchange go through Module1 calls on the native pointer. Element wrappers
 * are built with false for ownership. Enumeration returns a nested enumerator holding the raw
 * sequence pointer, a native iterator it frees on Reset or Dispose, and a reference back to the
 * sequence. A null item or value throws NullReferenceException before any native call is made.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed unsafe partial class TColStd_SequenceOfAsciiString : NCollection_BaseSequence, INCollection_Sequence<TCollection_AsciiString>
    {

        /// <summary>
        /// Pointer conversion only; IntPtr.Zero gives null and no wrapper is built.
        /// </summary>
        public static unsafe NativeSequenceOfAsciiString* ToNativePointer(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (NativeSequenceOfAsciiString*)instancePtr.ToPointer();
        }
        
        /// <summary>
        /// IntPtr.Zero gives null rather than a wrapper around a null pointer; otherwise ownership
        /// follows deleteOnFinalize.
        /// </summary>
        public static unsafe TColStd_SequenceOfAsciiString Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) 
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new TColStd_SequenceOfAsciiString(
            ((NativeSequenceOfAsciiString*)(instance.ToPointer())), 
            deleteOnFinalize);
        }

        /// <summary>
        /// Passes no flag, so ownership is left to the one-argument constructor.
        /// </summary>
        public static unsafe TColStd_SequenceOfAsciiString Cast(System.IntPtr instance) 
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }
            return new TColStd_SequenceOfAsciiString(
            ((NativeSequenceOfAsciiString*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// The clone wraps the same native sequence with false for ownership, so edits made through
        /// either wrapper reach the same object.
        /// </summary>
        public sealed override unsafe object Clone() 
        {
            
            return new TColStd_SequenceOfAsciiString(this.NativeInstance, false);
        }
        
        public unsafe int Size
        {
            get
            {
                
                // Size, Length and Upper all read the int at byte offset 24 of the native object,
                // so they always return the same value.
                var __ret = *(int*)((byte*)this.NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe int Length
        {
            get
            {
                
                var __ret = *(int*)((byte*)this.NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe System.Boolean IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                
                // True exactly when that shared int at offset 24 is 0.
                var __ret = *(int*)((byte*)this.NativeInstance + 24) == 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Lower is the constant 1, so valid indices run from 1 to Upper; with Upper 3 they are 1,
        /// 2 and 3.
        /// </summary>
        public unsafe int Lower
        {
            get
            {
                
                var __ret = 1;
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe int Upper
        {
            get
            {
                
                var __ret = *(int*)((byte*)this.NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe void Reverse() 
        {
            Module1.bpwq(((global::NCollection_BaseSequence*)this.NativeInstance));
            GC.KeepAlive(this);
        }
        
        public unsafe void Exchange(int I, int J) 
        {
            Module1.bpwr(((global::NCollection_BaseSequence*)this.NativeInstance), I, J);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Append and Prepend differ only in the native call, Module1.arxg versus Module1.arxf;
        /// each passes the item's native pointer.
        /// </summary>
        public unsafe void Append(TCollection_AsciiString theItem) 
        {
            
            var _this = this.NativeInstance;
            if (ReferenceEquals(theItem, null))
            {
                throw new global::System.NullReferenceException();
            }
            var __arg0 = theItem.NativeInstance;
            Module1.arxg(
                _this, __arg0);
            GC.KeepAlive(this);
        }
        
        public unsafe void Prepend(TCollection_AsciiString theItem) 
        {
            
            var _this = this.NativeInstance;
            if (ReferenceEquals(theItem, null))
            {
                throw new global::System.NullReferenceException();
            }
            var __arg0 = theItem.NativeInstance;
            Module1.arxf(
                _this, __arg0);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// InsertBefore and InsertAfter share Module1.brfa and differ only in the index sent:
        /// InsertBefore(3, x) sends 2 and InsertAfter(3, x) sends 3, so InsertBefore(i, x) acts
        /// like InsertAfter(i - 1, x).
        /// </summary>
        public unsafe void InsertBefore(int theIndex, TCollection_AsciiString theItem) 
        {
            
            var _this = this.NativeInstance;
            if (ReferenceEquals(theItem, null))
            {
                throw new global::System.NullReferenceException();
            }
            var __arg1 = theItem.NativeInstance;
            Module1.brfa(
                _this, theIndex-1, __arg1);
            GC.KeepAlive(this);
        }
        
        public unsafe void InsertAfter(int theIndex, TCollection_AsciiString theItem) 
        {
            
            var _this = this.NativeInstance;
            if (ReferenceEquals(theItem, null))
            {
                throw new global::System.NullReferenceException();
            }
            var __arg1 = theItem.NativeInstance;
            Module1.brfa(
                _this, theIndex, __arg1);
            GC.KeepAlive(this);
        }

        public unsafe TCollection_AsciiString this[int theIndex]
        {
            get
            {
                
                // Wraps the address that Module1.brez returns for theIndex, with false, the flag
                // Clone uses for a wrapper that does not own its object; a new wrapper is built on
                // every read.
                var __ret = new TCollection_AsciiString((global::TCollection_AsciiString*)Module1.brez(
                    this.NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                var _this = this.NativeInstance;
                if (ReferenceEquals(value, null))
                {
                    throw new global::System.NullReferenceException();
                }
                var __arg1 = value.NativeInstance;
                // Gets the element's address from Module1.brfq, then passes it with the value's
                // pointer to Module1.bqjq; a null value has already thrown, so the element is
                // untouched in that case.
                Module1.bqjq((global::TCollection_AsciiString*)(Module1.brfq(_this, theIndex)), __arg1);
                GC.KeepAlive(this);
            }
        }
        
        public unsafe System.Collections.Generic.IEnumerator<TCollection_AsciiString> GetEnumerator() 
        {
            // The enumerator keeps the raw native pointer and a reference to this sequence, which
            // keeps it alive for as long as it is being enumerated.
            return new TColStd_SequenceOfAsciiStringEnum(this.NativeInstance) { _owner = this };
        }

        /// <summary>
        /// GetEnumerator1 and the non-generic IEnumerable.GetEnumerator both end at the generic
        /// GetEnumerator, so every enumeration path gets the same enumerator type.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator1() 
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator() 
        {
            return this.GetEnumerator1();
        }
        
        public partial class TColStd_SequenceOfAsciiStringEnum : System.Collections.Generic.IEnumerator<TCollection_AsciiString>
        {
            /// <summary>
            /// The sequence's raw pointer, fixed at construction; _owner holds the managed sequence
            /// itself.
            /// </summary>
            private unsafe NativeSequenceOfAsciiString* _mixinVector;
            
            /// <summary>
            /// Starts null and is freed with Module1.delete and 8 by Reset or by an explicit
            /// Dispose.
            /// </summary>
            private unsafe NativeSequenceOfAsciiString.Iterator* _iterator;
            internal object _owner;
            
            /// <summary>
            /// Starts at -1.
            /// </summary>
            private int position;
            
            public unsafe TColStd_SequenceOfAsciiStringEnum(NativeSequenceOfAsciiString* mixinVector)
            {
                this._mixinVector = mixinVector;
                this._iterator = null;
                this.position = -1;
            }
			
            /// <summary>
            /// Frees the native iterator and leaves _iterator null, the iterator state of a freshly
            /// built enumerator.
            /// </summary>
            public virtual unsafe void Reset()
            {
                var __old = this._iterator;
                if (__old != null) Module1.delete(__old, 8);
                this._iterator = null;
            }
            
            public virtual unsafe TCollection_AsciiString Current
            {
                get
                {
                    // The iterator's first int is read and 8 is added to that value, not to the
                    // pointer; the result is the element's address, wrapped without ownership.
                    var __ret = new TCollection_AsciiString((global::TCollection_AsciiString*)(*(int*)(this._iterator)+8), false);
                    GC.KeepAlive(this);
                    return __ret;
                }
                
            }
            
            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    // Builds the same wrapper as the typed Current, a new object with false for
                    // ownership on each read.
                    var __ret = new TCollection_AsciiString((global::TCollection_AsciiString*)(*(int*)(this._iterator)+8), false);
                    GC.KeepAlive(this);
                    return __ret;
                }
                
            }
            
            /// <summary>
            /// The finalizer calls Dispose(false), which skips ReleaseIterator; only an explicit
            /// Dispose frees the iterator.
            /// </summary>
            ~TColStd_SequenceOfAsciiStringEnum()
            {
                this.Dispose(false);
            }
            
            private unsafe void ReleaseIterator()
            {
                
                // Frees the iterator and nulls it, so a second Dispose or a later Reset frees
                // nothing.
                var __old = this._iterator;
                if (__old != null) Module1.delete(__old, 8);
                this._iterator = null;
                GC.KeepAlive(this);
            }
            
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
            {
                if (disposing)
                {
                    this.ReleaseIterator();
                }
            }
            
            public void Dispose()
            {
                Dispose(true);
                // Keeps the finalizer from running for an enumerator that is already disposed.
                System.GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
