/*
 * Presents a native list of HLRAlgo_Interference items as an INCollection_List, with size, first
 * and last items, append, prepend, reverse and enumeration. Items are returned as wrappers made
 * with false for deleteOnFinalize over pointers from native functions. Enumeration goes through
 * the nested HLRAlgo_InterferenceListEnum. That enumerator keeps the list's raw pointer, a native
 * iterator pointer that it frees on Reset and Dispose, and a reference to the owning list wrapper.
 */
namespace Occt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public sealed partial class HLRAlgo_InterferenceList : NCollection_BaseList, INCollection_List<HLRAlgo_Interference>
    {
        public static unsafe NativeInterferenceList* ToNativePointer([In] IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (NativeInterferenceList*) instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero address gives null instead of a wrapper; otherwise the caller's ownership flag is
        /// passed on.
        /// </summary>
        public static unsafe HLRAlgo_InterferenceList Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            HLRAlgo_InterferenceList list;
            if (instance == IntPtr.Zero)
            {
                list = null;
            }
            else
            {
                list = new HLRAlgo_InterferenceList((NativeInterferenceList*) instance.ToPointer(), deleteOnFinalize);
            }
            return list;
        }

        public static unsafe HLRAlgo_InterferenceList Cast(IntPtr instance)
        {
            HLRAlgo_InterferenceList list;
            if (instance == IntPtr.Zero)
            {
                list = null;
            }
            else
            {
                list = new HLRAlgo_InterferenceList((NativeInterferenceList*) instance.ToPointer());
            }
            return list;
        }

        /// <summary>
        /// Wraps the same native list pointer again with false for deleteOnFinalize.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new HLRAlgo_InterferenceList(this.NativeInstance, false);
        }

        public unsafe int Size
        {
            [return: MarshalAs(UnmanagedType.I4)]
            get
            {
                // Reads a 32-bit int at byte offset 0x10 (16) of the native list, so it depends on
                // that layout.
                int num2 = *((int*) (((byte*) this.NativeInstance) + 0x10));
                // KeepAlive here and in the other members keeps the list wrapper reachable until
                // the native access ends, so its finalizer cannot release the list mid-call.
                GC.KeepAlive(this);
                return num2;
            }
        }

        public unsafe HLRAlgo_Interference First
        {
            get
            {
                HLRAlgo_Interference interference = new HLRAlgo_Interference(Module1.bxkb(this.NativeInstance), false);
                GC.KeepAlive(this);
                return interference;
            }
        }

        public unsafe HLRAlgo_Interference Last
        {
            get
            {
                HLRAlgo_Interference interference = new HLRAlgo_Interference(Module1.bxka(this.NativeInstance), false);
                GC.KeepAlive(this);
                return interference;
            }
        }

        public unsafe void Append([In] HLRAlgo_Interference theItem)
        {
            NativeInterferenceList* instance = this.NativeInstance;
            // A null item throws NullReferenceException before anything reaches Module1.becr.
            if (ReferenceEquals(theItem, null))
            {
                throw new NullReferenceException();
            }
            global::HLRAlgo_Interference* pointer2 = theItem.NativeInstance;
            Module1.becr(instance, pointer2);
            GC.KeepAlive(this);
        }

        public unsafe void Prepend([In] HLRAlgo_Interference theItem)
        {
            NativeInterferenceList* instance = this.NativeInstance;
            if (ReferenceEquals(theItem, null))
            {
                throw new NullReferenceException();
            }
            global::HLRAlgo_Interference* pointer2 = theItem.NativeInstance;
            Module1.becq(instance, pointer2);
            GC.KeepAlive(this);
        }

        public unsafe void Reverse()
        {
            // The list pointer is cast to NCollection_BaseList* for Module1.bpwx.
            Module1.bpwx((global::NCollection_BaseList*) this.NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe IEnumerator<HLRAlgo_Interference> GetEnumerator()
        {
            // Setting _owner ties the list wrapper's lifetime to the enumerator, because the
            // enumerator itself holds only the raw list pointer.
            return new HLRAlgo_InterferenceListEnum(this.NativeInstance) { _owner = this };
        }

        public IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }

        public partial class HLRAlgo_InterferenceListEnum : IEnumerator<HLRAlgo_Interference>
        {
            /// <summary>
            /// Raw pointer to the enumerated list; it does not keep the list alive, which is the
            /// job of _owner.
            /// </summary>
            private unsafe NativeInterferenceList* _mixinVector;
            /// <summary>
            /// Native iterator; it is zero until one is created, and Reset and Dispose free it and
            /// zero it again.
            /// </summary>
            private unsafe NativeInterferenceListIterator* _iterator;
            internal object _owner;
            /// <summary>
            /// Starts at -1, before the first item; Reset does not change it.
            /// </summary>
            private int position;

            public unsafe HLRAlgo_InterferenceListEnum([In] NativeInterferenceList* mixinVector)
            {
                this._mixinVector = mixinVector;
                this._iterator = (NativeInterferenceListIterator*) 0;
                this.position = -1;
            }

            public virtual unsafe void Reset()
            {
                NativeInterferenceListIterator* iteratorPtr = this._iterator;
                if (iteratorPtr != null)
                {
                    // Passes the iterator, with the size 8, to Module1.delete; the field is zeroed
                    // either way.
                    Module1.delete((void*) iteratorPtr, 8u);
                }
                this._iterator = (NativeInterferenceListIterator*) 0;
            }

            public virtual unsafe HLRAlgo_Interference Current
            {
                get
                {
                    // Reads the address stored at the start of the iterator, adds 8 bytes and
                    // wraps the result without ownership, so it needs _iterator to be set.
                    HLRAlgo_Interference interference = new HLRAlgo_Interference((global::HLRAlgo_Interference*) (*((byte**) this._iterator) + 8), false);
                    GC.KeepAlive(this);
                    return interference;
                }
            }

            unsafe object IEnumerator.Current
            {
                get
                {
                    HLRAlgo_Interference interference = new HLRAlgo_Interference((global::HLRAlgo_Interference*) (*((byte**) this._iterator) + 8), false);
                    GC.KeepAlive(this);
                    return interference;
                }
            }

            /// <summary>
            /// Frees the iterator and nulls the field, so a second Dispose or a later Reset frees
            /// nothing.
            /// </summary>
            private unsafe void ReleaseIterator()
            {
                NativeInterferenceListIterator* iteratorPtr = this._iterator;
                if (iteratorPtr != null)
                {
                    Module1.delete((void*) iteratorPtr, 8u);
                }
                this._iterator = (NativeInterferenceListIterator*) 0;
                GC.KeepAlive(this);
            }

            protected virtual void Dispose([In, MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // The iterator is released only on an explicit Dispose, not when disposing is
                // false.
                if (disposing)
                {
                    this.ReleaseIterator();
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
