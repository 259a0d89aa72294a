/*
 * Wraps a native linked list of TCollection_ExtendedString items and supplies a managed enumerator
 * over it. The list members pass NativeInstance to native routines for the two ends, appending,
 * prepending and reversing, and call GC.KeepAlive afterwards. The item count is read from offset
 * 16. The nested enumerator holds the list pointer and a native iterator that starts out null.
 * Current reads through that iterator, while Reset and the dispose path free it with an 8-byte
 * delete and clear the field.
 */
using System;
using MarshalDirectives = System.Runtime.InteropServices.MarshalAsAttribute;
using System.Runtime.InteropServices;

namespace Occt
{
    using static MethGroupModule;

    public sealed unsafe partial class TDataStd_ListOfExtendedString : NCollection_BaseList, INCollection_List<TCollection_ExtendedString>
    {
        /// <summary>
        /// A zero handle yields null; anything else is reinterpreted unchecked as the list pointer.
        /// </summary>
        public static ExtStringListBlock* ToNativePointer(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (ExtStringListBlock*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives null rather than a wrapper, and deleteOnFinalize goes straight to the
        /// constructor; the one-argument overload passes no flag.
        /// </summary>
        public static TDataStd_ListOfExtendedString Cast(System.IntPtr instance, [MarshalDirectives(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new TDataStd_ListOfExtendedString((ExtStringListBlock*)instance.ToPointer(), deleteOnFinalize);
        }

        public static TDataStd_ListOfExtendedString Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new TDataStd_ListOfExtendedString((ExtStringListBlock*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares this wrapper's native pointer and passes false where Cast passes
        /// deleteOnFinalize.
        /// </summary>
        public override sealed object Clone()
        {
            return new TDataStd_ListOfExtendedString((global::ExtStringListBlock*)NativeInstance, false);
        }

        public int Size
        {
            get
            {
                var thisPtr_ = NativeInstance;
                // The count is the int stored 16 bytes into the native list.
                var __ret = (*(int*)((long)thisPtr_ + 16));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public TCollection_ExtendedString First
        {
            get
            {
                var thisPtr_ = NativeInstance;
                // First and Last wrap whatever addresses cbvq and cbvp return, passing false as
                // the second argument.
                var __ret = new TCollection_ExtendedString((global::TCollection_ExtendedString*)cbvq(thisPtr_), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public TCollection_ExtendedString Last
        {
            get
            {
                var thisPtr_ = NativeInstance;
                var __ret = new TCollection_ExtendedString((global::TCollection_ExtendedString*)cbvp(thisPtr_), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public void Append(TCollection_ExtendedString theItem)
        {
            var thisPtr_ = NativeInstance;
            // Null items are rejected before bmqf is called, so nothing is added; Prepend checks
            // the same way before bmqe.
            if (object.ReferenceEquals(theItem, null)) throw new System.NullReferenceException();
            var __arg0 = theItem.NativeInstance;
            bmqf(thisPtr_, __arg0);
            GC.KeepAlive(this);
        }

        public void Prepend(TCollection_ExtendedString theItem)
        {
            var thisPtr_ = NativeInstance;
            if (object.ReferenceEquals(theItem, null)) throw new System.NullReferenceException();
            var __arg0 = theItem.NativeInstance;
            bmqe(thisPtr_, __arg0);
            GC.KeepAlive(this);
        }

        public void Reverse()
        {
            var thisPtr_ = NativeInstance;
            // The list is passed to bpwx as its NCollection_BaseList base; this is the only member
            // here that casts to the base type.
            bpwx((global::NCollection_BaseList*)thisPtr_);
            GC.KeepAlive(this);
        }

        public System.Collections.Generic.IEnumerator<TCollection_ExtendedString> GetEnumerator()
        {
            // Each enumerator keeps the raw list pointer and a reference to this wrapper, so this
            // list stays alive while enumeration runs.
            return new TDataStd_ListOfExtendedStringEnum((global::ExtStringListBlock*)NativeInstance) { _owner = this };
        }

        public System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }

        public partial class TDataStd_ListOfExtendedStringEnum : System.Collections.Generic.IEnumerator<TCollection_ExtendedString>
        {
            /// <summary>
            /// _mixinVector is the list pointer captured at construction; _iterator stays null
            /// until one is created, and position starts at -1.
            /// </summary>
            private ExtStringListBlock* _mixinVector;
            private ExtStringListIterator* _iterator;
            internal object _owner;
            private int position;

            public TDataStd_ListOfExtendedStringEnum(ExtStringListBlock* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }

            public virtual void Reset()
            {
                // Clearing the field after the delete means a later Reset or Dispose finds null
                // and frees nothing.
                if (_iterator != null)
                    delete(_iterator, 8U);
                _iterator = null;
            }

            public virtual TCollection_ExtendedString Current
            {
                get
                {
                    var thisPtr_ = _iterator;
                    // The current value is the node address stored in the iterator plus 4, wrapped
                    // without ownership. Reading it before an iterator exists dereferences null.
                    var __ret = new TCollection_ExtendedString((global::TCollection_ExtendedString*)(*(int*)thisPtr_ + 4), false);
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    var thisPtr_ = _iterator;
                    // This is the same read as the typed Current, returned through the non-generic
                    // interface.
                    var __ret = new TCollection_ExtendedString((global::TCollection_ExtendedString*)(*(int*)thisPtr_ + 4), false);
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            /// <summary>
            /// This frees the iterator and clears the pointer, so a second Dispose or a later Reset
            /// frees nothing.
            /// </summary>
            private void ReleaseIterator()
            {
                if (_iterator != null)
                    delete(_iterator, 8U);
                _iterator = null;
                GC.KeepAlive(this);
            }

            protected virtual void Dispose([MarshalDirectives(UnmanagedType.U1)] bool disposing)
            {
                // Only the disposing path frees the iterator; when called with false, nothing is
                // released.
                if (disposing)
                    ReleaseIterator();
            }

            public void Dispose()
            {
                Dispose(true);
                // Finalization is suppressed once the iterator has been released.
                System.GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
