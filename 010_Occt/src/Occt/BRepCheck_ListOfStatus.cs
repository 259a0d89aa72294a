/*
 * Exposes a native list of BRepCheck_Status values as an IEnumerable<BRepCheck_Status>. Size,
 * First and Last read the native list directly. Reverse passes the list, viewed as its
 * NCollection_BaseList base, to Module1.bpwx. GetEnumerator hands out a nested enumerator that
 * holds the list's native pointer plus a reference to the list wrapper. The enumerator may hold a
 * native iterator, which Reset and Dispose delete when it is present.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed unsafe partial class BRepCheck_ListOfStatus : NCollection_BaseList, INCollection_List<BRepCheck_Status>
    {
        public static NativeStatusList* ToNativePointer(global::System.IntPtr instancePtr)
        {
            return (NativeStatusList*)(instancePtr == IntPtr.Zero ? null : instancePtr.ToPointer());
        }
        public new static BRepCheck_ListOfStatus Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepCheck_ListOfStatus((NativeStatusList*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static BRepCheck_ListOfStatus Cast(global::System.IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepCheck_ListOfStatus((NativeStatusList*)instance.ToPointer());
        }
        public sealed override object Clone()
        {
            return new BRepCheck_ListOfStatus(this.NativeInstance, false);
        }
        public int Size
        {
            get {
                // Reads the element count as an int stored 16 bytes into the native list, with no
                // native call; the offset has to match the native layout.
                int ret = *(int*)((byte*)(this.NativeInstance) + 16);
                global::System.GC.KeepAlive(this);
                return ret;
            }
        }

        public BRepCheck_Status First
        {
            get {
                var retPtr = Module1.bspl(this.NativeInstance);
                // Module1.bspl returns a pointer to the stored element, which is read as a 32-bit
                // int and cast to the enum, so the native status value must be int-sized.
                var __ret = (BRepCheck_Status)(*(int *)retPtr);
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }

        public BRepCheck_Status Last
        {
            get {
                var retPtr = Module1.bspk(this.NativeInstance);
                var __ret = (BRepCheck_Status)(*(int *)retPtr);
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public void Reverse() 
        {
            // The cast reinterprets this list's pointer as its base-list type so that the shared
            // base-list routine can act on it.
            Module1.bpwx((global::NCollection_BaseList*)this.NativeInstance);

            global::System.GC.KeepAlive(this);
        }

        public IEnumerator<BRepCheck_Status> GetEnumerator() 
        {
            // Setting _owner keeps this list wrapper reachable for as long as the enumerator is,
            // because the enumerator otherwise holds only a raw pointer that the garbage collector
            // does not track.
            return new BRepCheck_ListOfStatusEnum((global::NativeStatusList*)this.NativeInstance) { _owner = this };
        }
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// The non-generic IEnumerable path goes through GetEnumerator1 and ends at the same
        /// generic enumerator.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
        public partial class BRepCheck_ListOfStatusEnum : IEnumerator<BRepCheck_Status>
        {
            /// <summary>
            /// Raw pointer to the list being walked; it does not keep the list wrapper alive, which
            /// is why _owner exists.
            /// </summary>
            private NativeStatusList* _mixinVector;
            /// <summary>
            /// Native iterator, null at construction; Reset and Dispose1 delete it and set the
            /// field back to null.
            /// </summary>
            private NativeStatusIterator* _iterator;
            internal object _owner;
            private int position = -1;

            public BRepCheck_ListOfStatusEnum(NativeStatusList* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
            }

            public virtual void Reset()
            {
                // Only a non-null iterator is deleted, so Reset on a fresh enumerator makes no
                // native call.
                if (_iterator != null)
                {
                    Module1.delete((void*)_iterator, 8u);
                }
                _iterator = null;
            }
            unsafe void Dispose1()
            {
                if (_iterator != null)
                {
                    Module1.delete((void*)_iterator, 8u);
                    // Nulling the pointer after deletion makes a second Dispose a no-op instead of
                    // deleting the iterator twice.
                    _iterator = null;
                }
                global::System.GC.KeepAlive(this);
            }
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // The native iterator is freed only on the disposing path; with false, nothing is
                // released here.
                if(disposing) {
                    Dispose1();
                }
            }
            public void Dispose()
        {
               Dispose(true);
               // After a full Dispose, SuppressFinalize tells the runtime that no finalizer run is
               // needed for this enumerator.
               global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
        }
    }
}
