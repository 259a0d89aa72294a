/*
 * Two managed wrappers share one native sequence layout of extended-string handles.
 * TColStd_SequenceOfHExtendedString holds a pointer to the sequence itself, while
 * TColStd_HSequenceOfHExtendedString is a transient handle whose object starts with that same
 * sequence. Both read the element count at offset 24, treat indices as running from 1 to that
 * count, and forward Reverse, Exchange and indexing to the same native calls. A nested enumerator
 * keeps a native iterator, frees it on Reset or Dispose, and is given the creating wrapper in a
 * field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Reflection;

namespace Occt
{
    public sealed partial class TColStd_SequenceOfHExtendedString : NCollection_BaseSequence, INCollection_Sequence<TCollection_HExtendedString>
    {

        /// <summary>
        /// Zero maps to null; any other address is reinterpreted as a sequence pointer without
        /// checking.
        /// </summary>
        public unsafe static new global::NativeHExtendedStringSequence* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::NativeHExtendedStringSequence*)instancePtr.ToPointer();
        }


        /// <summary>
        /// Cast returns null for a zero address instead of a wrapper; otherwise ownership is
        /// whatever the caller passes.
        /// </summary>
        public unsafe static new TColStd_SequenceOfHExtendedString Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;

            return new TColStd_SequenceOfHExtendedString((global::NativeHExtendedStringSequence*)instance.ToPointer(), deleteOnFinalize: deleteOnFinalize);
        }

        public unsafe static new TColStd_SequenceOfHExtendedString Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;

            return new TColStd_SequenceOfHExtendedString((global::NativeHExtendedStringSequence*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native sequence without owning it.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            // Because the clone does not own the pointer, disposing it leaves the original usable;
            // the original must outlive the clone.
            return new TColStd_SequenceOfHExtendedString(this.NativeInstance, false);
        }

        public unsafe int Size
        {
            get
            {
                // The element count is read straight from the native object's memory at offset 24
                // with no native call; Size, Length, IsEmpty and Upper all use this same field.
                var __ret = *(int*)((nint) this.NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe int Length
        {
            get
            {
                var __ret = *(int*)((nint) this.NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var __ret = *(int*)((nint) this.NativeInstance + 24) == 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe int Lower
        {
            get
            {
                // Lower is fixed at 1, so indices run from 1 to Size: a three-element sequence has
                // Lower 1 and Upper 3.
                var __ret = 1;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe int Upper
        {
            get
            {
                // For an empty sequence Upper is 0, below Lower, so a loop from Lower to Upper
                // runs zero times.
                var __ret = *(int*)((nint) this.NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Public member(s)
        public unsafe void Reverse()
        {
            // Reverse and Exchange pass this pointer, cast to the generic base sequence, to the
            // shared native routines.
            Module1.NCollection_BaseSequence_Reverse((global::NCollection_BaseSequence*)this.NativeInstance);
            GC.KeepAlive(this);
        }
        public unsafe void Exchange(int I, int J)
        {
            Module1.NCollection_BaseSequence_Exchange((global::NCollection_BaseSequence*)this.NativeInstance, I, J);
            GC.KeepAlive(this);
        }
        public unsafe TCollection_HExtendedString this[int theIndex]
        {
            get
            {
                // _ToNET converts the native Value result for theIndex into a managed
                // TCollection_HExtendedString; the index is not checked here.
                var __ret = Module1._ToNET(Module1.TColStd_SequenceOfHExtendedString_Value(this.NativeInstance, theIndex));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Other member(s)
        public unsafe IEnumerator<TCollection_HExtendedString> GetEnumerator()
        {
            // The enumerator holds the raw native pointer and a reference to this wrapper, so the
            // sequence stays alive while enumerating.
            return new TColStd_SequenceOfHExtendedStringEnum(this.NativeInstance) { _owner = this };
        }
        /// <summary>
        /// GetEnumerator1 and the explicit IEnumerable.GetEnumerator both lead to the typed
        /// GetEnumerator, so every enumeration uses the same enumerator class.
        /// </summary>
        public IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
        public partial class TColStd_SequenceOfHExtendedStringEnum : IEnumerator<TCollection_HExtendedString>
        {
            /// <summary>
            /// _mixinVector is the sequence being walked; Reset and Dispose here free only
            /// _iterator, not the sequence.
            /// </summary>
            unsafe global::NativeHExtendedStringSequence* _mixinVector;
            /// <summary>
            /// _iterator starts null and is a native allocation owned by this enumerator.
            /// </summary>
            unsafe global::NativeHExtendedStringSequence.Iterator* _iterator;
            internal object _owner;
            private int position;
            public unsafe TColStd_SequenceOfHExtendedStringEnum(global::NativeHExtendedStringSequence* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                // position -1 is the before-first state; the constructor does not create the
                // native iterator.
                position = -1;
            }
            public virtual unsafe void Reset()
            {
                // The current iterator, if any, is freed and the field cleared, so a later Reset
                // or Dispose sees null and frees nothing.
                global::NativeHExtendedStringSequence.Iterator* __iterator = _iterator;
                if (__iterator != null)
                {
                    Module1.delete((void*)__iterator, 8u);
                }
                _iterator = null;
            }
            public virtual unsafe TCollection_HExtendedString Current
            {
                get
                {
                    // Current needs a live iterator: it reads the pointer stored at the start of
                    // the iterator and treats the address 8 bytes past it as the element handle,
                    // which _ToNET converts.
                    var __nativeret = (global::opencascade.HExtendedStringHandle*)(*(nint*)_iterator + 8);
                    var __netret = Module1._ToNET(__nativeret);
                    GC.KeepAlive(this);
                    return __netret;
                }
            }

            unsafe object IEnumerator.Current
            {
                get
                {
                    // The non-generic Current repeats the same read, so both interfaces return the
                    // same element.
                    var __nativeret = (global::opencascade.HExtendedStringHandle*)(*(nint*)_iterator + 8);
                    var __netret = Module1._ToNET(__nativeret);
                    GC.KeepAlive(this);
                    return __netret;
                }
            }
            private unsafe void NativeDispose()
            {
                // The iterator is freed and the field nulled, so calling Dispose twice or after
                // Reset does nothing more.
                global::NativeHExtendedStringSequence.Iterator* __iterator = _iterator;
                if (__iterator != null)
                {
                    Module1.delete((void*)__iterator, 8u);
                    _iterator = null;
                }
                GC.KeepAlive(this);
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // Only the disposing path releases the iterator; a false argument does nothing.
                if (disposing)
                {
                    this.NativeDispose();
                }
            }
            public void Dispose()
            {
                // Dispose(true) releases the iterator; KeepAlive keeps this enumerator reachable
                // until that finishes.
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }

        } // End class TColStd_SequenceOfHExtendedStringEnum
    } // End class TColStd_SequenceOfHExtendedString


    public partial class TColStd_HSequenceOfHExtendedString : Standard_Transient, INCollection_Sequence<TCollection_HExtendedString>
    {

        public TColStd_HSequenceOfHExtendedString(NativeHandles.NativeInit.InitMode init): base(init)
        {
        }

        public unsafe static new Standard_Type type_descriptor
        {
            get
            {
                var __ret = Module1.TColStd_HSequenceOfHExtendedString_get_type_descriptor();
                return Module1._ToNET(__ret);
            }
        }

        public unsafe static new TColStd_HSequenceOfHExtendedString DownCast(global::TColStd_HSequenceOfHExtendedString* val)
        {
            if (val == null) return null;
            // As in the other wrappers, registered subclasses are tried by reflection and the
            // first non-null result wins; otherwise a plain handle wraps val.
            if (classTree.subclassMap.ContainsKey(typeof(TColStd_HSequenceOfHExtendedString))) {
                foreach (var type in classTree.subclassMap[typeof(TColStd_HSequenceOfHExtendedString)]) {
                    var ret = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] {(IntPtr) val});
                    if (ret != null) 
                        return (TColStd_HSequenceOfHExtendedString) ret;
                }
            }
            return new TColStd_HSequenceOfHExtendedString(val);

        }

        public unsafe static new TColStd_HSequenceOfHExtendedString DownCast(IntPtr val)
        {
            void* arg1 = val.ToPointer();
            nint __nativeval_;
            // A non-null address is moved back by 28 bytes before the typed DownCast, so 1000
            // becomes 972; zero stays zero, and the typed overload then returns null.
            if (arg1 != null) __nativeval_ = ((nint) arg1 - 28);
            else __nativeval_ = 0;
            return TColStd_HSequenceOfHExtendedString.DownCast((global::TColStd_HSequenceOfHExtendedString*) __nativeval_);
        }

        // Public member(s)
        public unsafe void Append(TColStd_SequenceOfHExtendedString theSequence)
        {
            // The handle's own address is cast to the sequence type and used as the destination of
            // the native Append, with theSequence's pointer as the source; a null theSequence
            // throws first.
            global::TColStd_HSequenceOfHExtendedString* __nativeMe = (global::TColStd_HSequenceOfHExtendedString*)this.Transient;
            if (object.ReferenceEquals(theSequence, null)) {
                throw new NullReferenceException();
            }
            global::NativeHExtendedStringSequence* __nativetheSequence = theSequence.NativeInstance;
            Module1.TColStd_SequenceOfHExtendedString_Append((global::NativeHExtendedStringSequence*)__nativeMe, __nativetheSequence);
            GC.KeepAlive(this);
        }

        // Public property(s)
        public unsafe TColStd_SequenceOfHExtendedString Sequence
        {
            get
            {
                // The wrapped sequence starts at the transient object's address, and this wrapper
                // does not own that memory, which stays with this object.
                var __nativeThisPtr = (global::NativeHExtendedStringSequence*)(this.Transient);
                var __netret = new TColStd_SequenceOfHExtendedString(__nativeThisPtr, false);
                GC.KeepAlive(this);
                return __netret;
            }
        }
        public virtual unsafe int Size
        {
            get
            {
                // The count is at offset 24 of the handle object, the same offset the plain
                // sequence uses, because the sequence begins at this address.
                var __ret = *(int*)((nint) this.Transient + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual unsafe int Length
        {
            get
            {
                var __ret = *(int*)((nint) this.Transient + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Zero elements means empty; Upper is then 0, lower than Lower.
                var __ret = *(int*)((nint) this.Transient + 24) == 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual unsafe int Lower
        {
            get
            {
                // Indices start at 1 here, as in the plain sequence.
                var __ret = 1;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual unsafe int Upper
        {
            get
            {
                var __ret = *(int*)((nint) this.Transient + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Public member(s)
        public virtual unsafe void Reverse()
        {
            // Reordering passes this object's address to the same base-sequence routines the plain
            // wrapper uses.
            Module1.NCollection_BaseSequence_Reverse((global::NCollection_BaseSequence*)this.Transient);
            GC.KeepAlive(this);
        }
        public virtual unsafe void Exchange(int I, int J)
        {
            Module1.NCollection_BaseSequence_Exchange((global::NCollection_BaseSequence*)this.Transient, I, J);
            GC.KeepAlive(this);
        }
        public virtual unsafe TCollection_HExtendedString this[int theIndex]
        {
            get
            {
                // Indexing goes through the plain sequence's Value call on this address, with no
                // managed range check, as in the other wrapper.
                var __ret = Module1._ToNET(Module1.TColStd_SequenceOfHExtendedString_Value((global::NativeHExtendedStringSequence*)this.Transient, theIndex));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Other member(s)
        public virtual unsafe IEnumerator<TCollection_HExtendedString> GetEnumerator()
        {
            // The enumerator points straight at the embedded sequence and references this handle,
            // so the handle outlives the enumeration.
            var __nativeThisPtr = (global::NativeHExtendedStringSequence*)(this.Transient);
            // The enumerator is the nested class of TColStd_SequenceOfHExtendedString, so both
            // wrappers enumerate the same way.
            var __ret = new TColStd_SequenceOfHExtendedString.TColStd_SequenceOfHExtendedStringEnum(__nativeThisPtr) { _owner = this };
            GC.KeepAlive(this);
            return __ret;
        }
        public virtual IEnumerator GetEnumerator1()
        {
            // Both non-generic routes lead to the typed GetEnumerator, which a derived class can
            // override because it is virtual.
            return this.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
    } // End class TColStd_HSequenceOfHExtendedString

}
