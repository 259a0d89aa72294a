/*
 * Exposes a native sequence of presentations. Static helpers convert an IntPtr into a typed
 * pointer or a wrapper and return null for IntPtr.Zero. The count-based properties all read one
 * int at byte offset 24, while Reverse, Exchange and the indexer go through Module1 functions. The
 * nested enumerator keeps the wrapper in _owner and holds a native iterator pointer that Reset and
 * Dispose free with Module1.delete.
 */
using opencascade;
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public sealed partial class PrsMgr_Presentations : NCollection_BaseSequence, INCollection_Sequence<PrsMgr_Presentation>
    {
        public static unsafe NativePresentationList* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (NativePresentationList*)instancePtr.ToPointer();
        }
        public static unsafe PrsMgr_Presentations Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Passing deleteOnFinalize false yields a wrapper that leaves freeing the sequence to
            // another owner.
            return instance == IntPtr.Zero ? null : new PrsMgr_Presentations((NativePresentationList*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe PrsMgr_Presentations Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new PrsMgr_Presentations((NativePresentationList*)instance.ToPointer());
        }
        public sealed override unsafe object Clone()
        {
            // The clone wraps the same native sequence pointer.
            return new PrsMgr_Presentations(NativeInstance, false);
        }
        public unsafe int Size{get
        {
            // Size, Length and Upper all return the same int at offset 24; for three elements each
            // one gives 3.
            var __ret = *(int*)((nint)NativeInstance + 24);
            ; GC.KeepAlive(this); return __ret; }}


        public unsafe int Length{get
        {
            var __ret = *(int*)((nint)NativeInstance + 24);
            ; GC.KeepAlive(this); return __ret; }}


        public unsafe bool IsEmpty{[return: MarshalAs(UnmanagedType.U1)]get
        {
            // Compares the count at offset 24 to 0. The round trip through a byte leaves that
            // result unchanged.
            var __ret = *(int*)((nint)NativeInstance + 24) == 0;
            ; GC.KeepAlive(this); return (__ret ? (byte)1 : (byte)0) != 0; }}


        public unsafe int Lower{get
        {
            global::NativePresentationList* __this = NativeInstance;
            // Lower is the constant 1 and Upper is the count, so three elements span 1..3, and an
            // empty sequence reports Lower 1 and Upper 0.
            var __ret = 1;
            ; GC.KeepAlive(this); return __ret; }}


        public unsafe int Upper{get
        {
            var __ret = *(int*)((nint)NativeInstance + 24);
            ; GC.KeepAlive(this); return __ret; }}


        public unsafe void Reverse()
        {
            // Reverse works in place on the native sequence through its NCollection_BaseSequence
            // pointer.
            Module1.bpwq((global::NCollection_BaseSequence*)NativeInstance);
            
GC.KeepAlive(this);
        }


        public unsafe void Exchange(int I, int J)
        {
            Module1.bpwr((global::NCollection_BaseSequence*)NativeInstance, I, J);
            
GC.KeepAlive(this);
        }


        public unsafe PrsMgr_Presentation this[int theIndex]{get
        {
            // theIndex is passed unchanged to Module1.bzpe, so callers keep it within
            // Lower..Upper.
            var __ret = Module1._ToNET(Module1.bzpe(NativeInstance, theIndex));
            ; GC.KeepAlive(this); return __ret; }}
        public unsafe System.Collections.Generic.IEnumerator<PrsMgr_Presentation> GetEnumerator()
        {
            // _owner keeps this sequence wrapper reachable while enumeration goes on.
            return new PrsMgr_PresentationsEnum(NativeInstance) { _owner = this };
        }
        public System.Collections.IEnumerator GetEnumerator1() => GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator ()
        {
            return this.GetEnumerator1();
        }
        
        public partial class PrsMgr_PresentationsEnum : System.Collections.Generic.IEnumerator<PrsMgr_Presentation>
        {
            private unsafe NativePresentationList* _mixinVector = null;
            /// <summary>
            /// Starts null; Reset and NCollection_BaseSequenceIteratorDestroy free it with
            /// Module1.delete and clear it.
            /// </summary>
            private unsafe global::NativePresentationList.Iterator* _iterator = null;
            internal object _owner;
            private int position = -1;

            public unsafe PrsMgr_PresentationsEnum(NativePresentationList* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }
        
            public virtual unsafe void Reset()
            {
                var ptr = this._iterator;
                if (ptr != null) Module1.delete(ptr, 8U);
                this._iterator = null;
            }
        
            public virtual unsafe PrsMgr_Presentation Current{get
        {
            // Reads the int at the start of the iterator as an address, then takes the 32-bit
            // value 8 bytes past it as the presentation pointer. This differs from the list
            // enumerator's 4-byte step, and it is valid only while _iterator is set.
            var __ret = Module1._ToNET((global::PrsMgr_Presentation*)*(int*)(*(int*)(this._iterator) + 8));
            ; GC.KeepAlive(this); return __ret; }}

            unsafe object System.Collections.IEnumerator.Current{get
        {
            var __ret = Module1._ToNET((global::PrsMgr_Presentation*)*(int*)(*(int*)(this._iterator) + 8));
            ; GC.KeepAlive(this); return __ret; }}
            private unsafe void NCollection_BaseSequenceIteratorDestroy()
            {
                var ptr = this._iterator;
                // Like Reset, this clears the field after the free, so a second Dispose or a later
                // Reset frees nothing.
                if (ptr != null) Module1.delete(ptr, 8U);
                this._iterator = null;
                
GC.KeepAlive(this);
            }
            /// <summary>
            /// Dispose(false) does nothing, so the iterator is freed only through an explicit
            /// Dispose.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {if (A_0){NCollection_BaseSequenceIteratorDestroy();}}
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize (this);
                
GC.KeepAlive(this);
            }
        }
    }
}
