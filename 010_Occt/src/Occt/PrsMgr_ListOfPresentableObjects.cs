/*
 * Exposes a native list of presentable objects to .NET. Static helpers turn an IntPtr into a typed
 * pointer or a wrapper, and return null for IntPtr.Zero. Size reads the count straight from native
 * memory, while First, Last and Reverse call Module1 functions and wrap any returned pointer with
 * Module1._ToNET. GetEnumerator hands out a nested enumerator that keeps the list wrapper in
 * _owner and holds a native iterator pointer, which Reset and Dispose free.
 */
using opencascade;
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public sealed partial class PrsMgr_ListOfPresentableObjects : NCollection_BaseList, INCollection_List<PrsMgr_PresentableObject>
    {
        public static unsafe NativeChildList* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (NativeChildList*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Passing deleteOnFinalize false gives a view that leaves freeing the list to another
        /// owner.
        /// </summary>
        public static unsafe PrsMgr_ListOfPresentableObjects Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new PrsMgr_ListOfPresentableObjects((NativeChildList*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe PrsMgr_ListOfPresentableObjects Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new PrsMgr_ListOfPresentableObjects((NativeChildList*)instance.ToPointer());
        }
        public sealed override unsafe object Clone()
        {
            // The clone wraps the same native list pointer as this wrapper.
            return new PrsMgr_ListOfPresentableObjects((global::NativeChildList*)NativeInstance, false);
        }
        public unsafe int Size{get
        {
            // Reads the 32-bit int at byte offset 16 of the native list directly, with no native
            // call.
            var __ret = *(int*)((nint)NativeInstance + 16);
            ; GC.KeepAlive(this); return __ret; }}


        public unsafe PrsMgr_PresentableObject First{get
        {
            // Passes the list pointer to Module1.bzph and wraps the result. KeepAlive stops this
            // wrapper's finalizer from running before the native call returns.
            var __ret = Module1._ToNET(Module1.bzph(NativeInstance));
            ; GC.KeepAlive(this); return __ret; }}


        public unsafe PrsMgr_PresentableObject Last{get
        {
            var __ret = Module1._ToNET(Module1.bzpg(NativeInstance));
            ; GC.KeepAlive(this); return __ret; }}


        public unsafe void Reverse()
        {
            Module1.bpwx((global::NCollection_BaseList*)NativeInstance);
            
GC.KeepAlive(this);
        }
        public unsafe System.Collections.Generic.IEnumerator<PrsMgr_PresentableObject> GetEnumerator()
        {
            // _owner keeps this list wrapper reachable for as long as the enumerator is alive.
            return new PrsMgr_ListOfPresentableObjectsEnum((global::NativeChildList*)NativeInstance) { _owner = this };
        }
        public System.Collections.IEnumerator GetEnumerator1() => GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator ()
        {
            return this.GetEnumerator1();
        }
        
        public partial class PrsMgr_ListOfPresentableObjectsEnum : System.Collections.Generic.IEnumerator<PrsMgr_PresentableObject>
        {
            private unsafe NativeChildList* _mixinVector = null;
            /// <summary>
            /// Starts null; Reset and Dispose free it with Module1.delete and null it again.
            /// </summary>
            private unsafe global::NativePresentableObjectListIterator* _iterator = null;
            internal object _owner;
            private int position = -1;

            public unsafe PrsMgr_ListOfPresentableObjectsEnum(NativeChildList* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }
        
            /// <summary>
            /// Frees only the native iterator; position is not touched here.
            /// </summary>
            public virtual unsafe void Reset()
            {
                var ptr = this._iterator;
                if (ptr != null) Module1.delete(ptr, 8U);
                this._iterator = null;
            }
        
            public virtual unsafe PrsMgr_PresentableObject Current{get
        {
            // Reads the int at the start of the iterator as an address, then takes the 32-bit
            // value 4 bytes past that address as the object pointer. This holds only while
            // _iterator is set.
            var __ret = Module1._ToNET((global::PrsMgr_PresentableObject*)*(int*)(*(int*)(this._iterator) + 4));
            ; GC.KeepAlive(this); return __ret; }}

            unsafe object System.Collections.IEnumerator.Current{get
        {
            var __ret = Module1._ToNET((global::PrsMgr_PresentableObject*)*(int*)(*(int*)(this._iterator) + 4));
            ; GC.KeepAlive(this); return __ret; }}
            private unsafe void NCollection_BaseListIteratorDestroy()
            {
                var ptr = this._iterator;
                // The field is cleared after the free, so a second Dispose or a later Reset
                // frees nothing.
                if (ptr != null) Module1.delete(ptr, 8U);
                this._iterator = null;
                
GC.KeepAlive(this);
            }
            /// <summary>
            /// Dispose(false) does nothing, so only an explicit Dispose frees the iterator.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {if (A_0){NCollection_BaseListIteratorDestroy();}}
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize (this);
                
GC.KeepAlive(this);
            }
        }
    }
}
