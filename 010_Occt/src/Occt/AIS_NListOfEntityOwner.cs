/*
 * Wraps a native linked list of selection entity owners for .NET. Its size is read straight from
 * native memory, and its first element, last element and reversal go through Module1 entry points.
 * Cast and ToNativePointer convert between raw IntPtr values and wrappers, mapping a zero pointer
 * to null. Enumeration passes the raw list pointer to a nested enumerator that owns a separately
 * allocated native iterator; Reset and Dispose free that iterator. Each native access ends with
 * GC.KeepAlive, so the wrapper stays reachable until the call returns.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public sealed partial class AIS_NListOfEntityOwner : NCollection_BaseList, INCollection_List<SelectMgr_EntityOwner>
    {
        /// <summary>
        /// Returns null for a zero handle; otherwise the address is reinterpreted as the native
        /// list without any type check.
        /// </summary>
        public static unsafe NativeBaseList* ToNativePointer(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }

            return (NativeBaseList*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Builds a new wrapper on every call, so two casts of one address give distinct objects
        /// over the same native list; deleteOnFinalize is passed straight to the constructor.
        /// </summary>
        public static unsafe global::Occt.AIS_NListOfEntityOwner Cast(System.IntPtr instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            global::Occt.AIS_NListOfEntityOwner tempRet;
            if (instance == System.IntPtr.Zero)
            {
                tempRet = null;
            }
            else
            {
                tempRet = new AIS_NListOfEntityOwner((NativeBaseList*) instance.ToPointer(),
                    deleteOnFinalize);
            }

            return tempRet;
        }

        /// <summary>
        /// Same as the two-argument Cast, but uses the constructor that takes only the pointer.
        /// </summary>
        public static unsafe global::Occt.AIS_NListOfEntityOwner Cast(System.IntPtr instance)
        {
            global::Occt.AIS_NListOfEntityOwner tempRet;
            if (instance == System.IntPtr.Zero)
            {
                tempRet = null;
            }
            else
            {
                tempRet = new AIS_NListOfEntityOwner((NativeBaseList*) instance.ToPointer());
            }

            return tempRet;
        }

        /// <summary>
        /// The clone wraps the same native list instead of copying it, so changes through either
        /// wrapper are seen by both; false is passed where Cast passes deleteOnFinalize.
        /// </summary>
        public override sealed unsafe object Clone()
        {
            return new global::Occt.AIS_NListOfEntityOwner((global::NativeBaseList*)this.NativeInstance, false);
        }

        public unsafe int Size
        {
            get
            {
                // The element count is the 32-bit int at byte offset 16 of the native list, so
                // this read depends on that exact layout.
                int __ret = *(int*) ((nint) this.NativeInstance + 16);
                // Keeps the wrapper reachable until the read finishes, so finalization cannot run
                // while native memory is still being read.
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe SelectMgr_EntityOwner First
        {
            get
            {
                // bpuc receives the list pointer, and _ToNET wraps its result as a managed owner;
                // Last does the same through bpub.
                SelectMgr_EntityOwner __ret =
                    global::Occt.Module1._ToNET(global::Occt.Module1.bpuc(this.NativeInstance));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe SelectMgr_EntityOwner Last
        {
            get
            {
                SelectMgr_EntityOwner __ret =
                    global::Occt.Module1._ToNET(global::Occt.Module1.bpub(this.NativeInstance));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe void Reverse()
        {
            // The reversal happens on the native list itself, so every wrapper sharing it,
            // including a clone, sees the new order.
            global::Occt.Module1.bpwx((global::NCollection_BaseList*) (this.NativeInstance));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The enumerator holds the raw pointer and a reference to this wrapper, so the list stays
        /// alive while it is used.
        /// </summary>
        public unsafe System.Collections.Generic.IEnumerator<SelectMgr_EntityOwner> GetEnumerator()
        {
            return new AIS_NListOfEntityOwnerEnum((global::NativeBaseList*)this.NativeInstance) { _owner = this };
        }

        /// <summary>
        /// Non-generic form backed by the same generic enumerator; the explicit IEnumerable
        /// implementation below delegates here, so both interfaces walk the list the same way.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }

        // NCollection Templated Type.
        public partial class AIS_NListOfEntityOwnerEnum : System.Collections.Generic.IEnumerator<SelectMgr_EntityOwner>
        {
            private unsafe NativeBaseList* _mixinVector;
            /// <summary>
            /// Null until an iterator exists; Reset and ReleaseIterator free it with an 8-byte
            /// delete and set it back to null, so a second release frees nothing.
            /// </summary>
            private unsafe NativeEntityOwnerListIterator* _iterator;
            internal object _owner;
            private int position;

            public unsafe AIS_NListOfEntityOwnerEnum(NativeBaseList* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }

            /// <summary>
            /// Frees the native iterator instead of rewinding it; when none exists this does
            /// nothing.
            /// </summary>
            public virtual unsafe void Reset()
            {
                if (this._iterator != null)
                {
                    global::Occt.Module1.delete((void*) (this._iterator), 8U);
                    this._iterator = null;
                }
            }

            public virtual unsafe SelectMgr_EntityOwner Current
            {
                get
                {
                    SelectMgr_EntityOwner tempRet;
                    // The iterator's first word is treated as a pointer to the current node, and
                    // the owner is read 4 bytes into that node before _ToNET wraps it.
                    tempRet =
                        global::Occt.Module1._ToNET((global::opencascade.NativeEntityOwner*) ((nint) (*((void**) this._iterator)) + 4));
                    GC.KeepAlive(this);
                    return tempRet;
                }
            }

            unsafe
            object System.Collections.IEnumerator.Current
            {
                get
                {
                    SelectMgr_EntityOwner tempRet;
                    // Same read as the generic Current, returned as object for the non-generic
                    // interface.
                    tempRet =
                        global::Occt.Module1._ToNET((global::opencascade.NativeEntityOwner*) ((nint) (*((void**) this._iterator)) + 4));
                    GC.KeepAlive(this);
                    return tempRet;
                }
            }

            private unsafe void ReleaseIterator()
            {
                if (this._iterator != null)
                {
                    global::Occt.Module1.delete((void*) (this._iterator), 8U);
                    this._iterator = null;
                }

                GC.KeepAlive(this);
            }

            /// <summary>
            /// The iterator is freed only when disposing is true; with false nothing is released.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseIterator();
                }
            }

            /// <summary>
            /// Releases the iterator and suppresses finalization; a second call frees nothing
            /// because the field is already null.
            /// </summary>
            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
