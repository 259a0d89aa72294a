/*
 * Wraps native sequence, check-iterator and work-session objects as .NET types that read native
 * memory and call into it through raw pointers. Each sequence type reads its element count
 * straight from a fixed offset of the native object and sends element access, reversal and swaps
 * to Module1 functions. The handle-based sequence types do the same on the pointer they keep as
 * Transient, and can hand out a non-owning sequence view of that same storage. DownCast methods
 * turn a native pointer into the most derived registered wrapper by asking each registered
 * subclass through reflection. The NativeHandles types give the check iterator an ownership flag
 * that decides whether Dispose or the finalizer destroys the native object, and most members end
 * with GC.KeepAlive(this) so the wrapper stays reachable until its native access is done.
 */
namespace Occt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public sealed partial class TColStd_SequenceOfTransient : NCollection_BaseSequence, INCollection_Sequence<Standard_Transient>
    {
        /// <summary>
        /// Converts a raw address into a typed native pointer, mapping IntPtr.Zero to null so
        /// callers test for null instead of a zero address.
        /// </summary>
        public static new unsafe global::NativeTransientSequence * ToNativePointer( global::System.IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return ( global::NativeTransientSequence *) instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Wraps an existing native sequence; deleteOnFinalize tells the wrapper whether it owns
        /// the native object. A zero address gives null rather than a wrapper around nothing, so
        /// callers must check the result.
        /// </summary>
        public static new unsafe TColStd_SequenceOfTransient Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new TColStd_SequenceOfTransient((global::NativeTransientSequence*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Same as the two-argument Cast, but ownership is left to whatever the one-argument
        /// constructor sets.
        /// </summary>
        public static new unsafe TColStd_SequenceOfTransient Cast(global::System.IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TColStd_SequenceOfTransient((global::NativeTransientSequence*) instance.ToPointer());
        }

        public sealed override unsafe object Clone()
        {
            // The clone wraps the same native pointer without owning it, so both wrappers share
            // one native sequence.
            return new TColStd_SequenceOfTransient((global::NativeTransientSequence*)NativeInstance, false);
        }

        /// <summary>
        /// Reads the element count straight from the 32-bit field at byte offset 24 of the native
        /// sequence, with no native call. Length and Upper read the same field, so for a sequence
        /// of 3 items all three return 3.
        /// </summary>
        public unsafe int Size
        {
            get
            {
                int ret = *(int*)((byte*)NativeInstance + 24);
                // KeepAlive keeps this wrapper reachable until after the read, so it cannot be
                // collected and finalized while its native memory is still in use.
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe int Length
        {
            get
            {
                int ret = *(int*)((byte*)NativeInstance + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// True only when the count field at offset 24 is zero; no other state is checked.
        /// </summary>
        public unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = *(int*)((byte*)NativeInstance + 24) == 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Always returns 1 whatever the sequence holds, so together with Upper, which equals the
        /// count, the index range is 1 to Length; an empty sequence gives Lower 1 and Upper 0.
        /// </summary>
        public unsafe int Lower
        {
            get
            {
                if (NativeInstance == null) { }
                GC.KeepAlive(this);
                return 1;
            }
        }

        public unsafe int Upper
        {
            get
            {
                int ret = *(int*)((byte*)NativeInstance + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Reverses the element order in place through the base-sequence entry point. The count
        /// does not change, so Size, Lower and Upper still agree afterwards.
        /// </summary>
        public unsafe void Reverse()
        {
            Module1.__Reverse((global::NCollection_BaseSequence*)NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe void Exchange(int I, int J)
        {
             Module1.__Exchange((global::NCollection_BaseSequence*)NativeInstance, I, J);
             GC.KeepAlive(this);
        }

        /// <summary>
        /// Has only a getter: the native Value call returns the stored item, and _ToNET turns it
        /// into a managed Standard_Transient wrapper. theIndex is passed on without a managed range
        /// check.
        /// </summary>
        public unsafe Standard_Transient this[ int theIndex]
        {
            get
            {
                Standard_Transient ret = Module1._ToNET(Module1.__Wrapped__Value(NativeInstance, theIndex));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Each call builds a new enumerator over the same native storage, and its native iterator
        /// starts out unset. Setting _owner keeps this wrapper, and so its native sequence,
        /// reachable for as long as the enumerator lives.
        /// </summary>
        public unsafe IEnumerator<Standard_Transient> GetEnumerator()
        {
            var _enumerator = new TColStd_SequenceOfTransientEnum((global::NativeTransientSequence*)NativeInstance) { _owner = this };
            return _enumerator;
        }
        
        /// <summary>
        /// Returns the same enumerator as GetEnumerator, typed as the non-generic IEnumerator. The
        /// explicit IEnumerable.GetEnumerator below forwards here, so all three routes share one
        /// implementation.
        /// </summary>
        public IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
        
        public partial class TColStd_SequenceOfTransientEnum : IEnumerator<Standard_Transient>
        {
            /// <summary>
            /// The enumerator holds a raw pointer and a reference that keeps the owning wrapper
            /// alive, so the sequence outlives the enumeration.
            /// </summary>
            private unsafe global::NativeTransientSequence* _mixinVector;
            /// <summary>
            /// Native iterator, null until one is created. Reset, Dispose and Current all depend on
            /// whether it is set.
            /// </summary>
            private unsafe global::NativeTransientSequence.Iterator* _iterator;
            internal object _owner;
            private int position = -1;
        
            /// <summary>
            /// Stores the sequence pointer without copying it and without taking ownership; the
            /// iterator starts out null.
            /// </summary>
            public unsafe TColStd_SequenceOfTransientEnum(global::NativeTransientSequence* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
            }
        
            /// <summary>
            /// Frees the native iterator if one exists and clears the pointer, which leaves the
            /// enumerator as it was when built. A second call is harmless because it finds null.
            /// </summary>
            public virtual unsafe void Reset()
            {
                if (_iterator != null)
                {
                    Module1.delete((void*)_iterator, 8u);
                }
        
                _iterator = null;
            }
        
            /// <summary>
            /// Reads an int at the start of the native iterator, adds 8, and treats the sum as a
            /// native object address that _ToNET wraps; _iterator must be set before this is read.
            /// </summary>
            public virtual unsafe Standard_Transient Current
            {
                get
                {
                    Standard_Transient ret = Module1._ToNET((global::opencascade.NativeObject2*)(*(int*)_iterator + 8));
                    GC.KeepAlive(this);
                    return ret;
                }
            }
        
            /// <summary>
            /// Non-generic form of Current. It does the same read, so both interfaces return the
            /// same item.
            /// </summary>
            unsafe Object System.Collections.IEnumerator.Current
            {
                get
                {
                    Standard_Transient ret = Module1._ToNET((global::opencascade.NativeObject2*)(*(int*)_iterator + 8));
                    GC.KeepAlive(this);
                    return ret;
                }
            }
        
            /// <summary>
            /// Frees the native iterator and, like Reset, nulls the pointer afterwards so it is
            /// not freed twice.
            /// </summary>
            private unsafe void InternalDispose()
            {
                if (_iterator != null)
                {
                    Module1.delete((void*)_iterator, 8u);
                }
                _iterator = null;
                GC.KeepAlive(this);
            }

            /// <summary>
            /// Only the disposing path frees the native iterator; a call with false does nothing in
            /// this class.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    InternalDispose();
                }
            }
        
            ///<summary>Dispose</summary>
            public void Dispose()
            {
                // Runs the disposing path first, then tells the runtime not to finalize this
                // enumerator, because its native iterator is already released.
                this.Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }

    public partial class TColStd_HSequenceOfTransient :  Standard_Transient, INCollection_Sequence<Standard_Transient>
    {
        /// <summary>
        /// Passes the init mode to the Standard_Transient base and does no further setup here.
        /// </summary>
        public TColStd_HSequenceOfTransient(NativeHandles.NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Looks up the native type descriptor on each read and wraps it with _ToNET; nothing is
        /// cached.
        /// </summary>
        public static new unsafe Standard_Type type_descriptor
        {
            get
            {
                var cRet = Module1._ToNET( Module1.__TColStd_HSequenceOfTransient_Type());

                return cRet;
            }
        }

        /// <summary>
        /// Returns null for a null pointer. Otherwise each subclass registered for this type is
        /// asked, through reflection, to DownCast the same address. The first non-null answer wins,
        /// so the order of the registry list decides between several matches. If none match, or
        /// none are registered, a plain wrapper of this exact type is built.
        /// </summary>
        public static new unsafe TColStd_HSequenceOfTransient DownCast(global::TColStd_HSequenceOfTransient* val)
        {
            if (val == null)
            {
                return null;
            }
            else
            {
                Type type = typeof( TColStd_HSequenceOfTransient);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
                {
                    foreach (var __type in Standard_Transient.classTree.subclassMap[type])
                    {
                        // InvokeMember calls the subclass's public static DownCast with the
                        // address passed as an IntPtr, so each registered subclass must offer that
                        // overload.
                        object obj = __type.InvokeMember("DownCast", global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, null, null, new Object[] { new global::System.IntPtr(val) });
                        if (obj != null)
                        {
                            return ( TColStd_HSequenceOfTransient) obj;
                        }
                    }
                }

                return new  TColStd_HSequenceOfTransient(val);
            }
        }

        /// <summary>
        /// Moves a non-null address back by 28 bytes before calling the typed DownCast; for
        /// example, 4096 becomes 4068. A null address stays null instead of turning into a small
        /// nonzero pointer.
        /// </summary>
        public static new unsafe TColStd_HSequenceOfTransient DownCast(global::System.IntPtr val)
        {
            void* temp = val.ToPointer();
            return DownCast( temp == null ? null :  (global::TColStd_HSequenceOfTransient*)((byte*)temp - 28));
        }

        /// <summary>
        /// Appends the items of theSequence to this handle's storage through the native Append
        /// call. A null argument raises NullReferenceException before any native access, so the
        /// handle is left unchanged.
        /// </summary>
        public unsafe void Append(TColStd_SequenceOfTransient theSequence)
        {
           global::TColStd_HSequenceOfTransient* val = Transient;
           if (ReferenceEquals(theSequence, null)) throw new System.NullReferenceException();
            var arg0 = theSequence.NativeInstance;
            Module1.__Append((global::NativeTransientSequence*)val, arg0);
            GC.KeepAlive(this);
        }

        public unsafe TColStd_SequenceOfTransient Sequence
        {
            get
            {
                // The returned sequence wraps the handle's own storage without owning it
                // and does not copy it, so changes through it show in this handle.
                TColStd_SequenceOfTransient _temp = new TColStd_SequenceOfTransient((global::NativeTransientSequence*)Transient, false);
                GC.KeepAlive(this);
                return _temp;
            }
        }

        /// <summary>
        /// Reads the count field at offset 24 of the Transient pointer itself, so the handle's
        /// storage is read directly as the sequence. Length, IsEmpty and Upper read the same field.
        /// </summary>
        public virtual unsafe int Size
        {
            get
            {
                int ret = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe int Length
        {
        get
            {
                int ret = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = *(int*)((byte*)Transient + 24) == 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Always 1, as in the non-handle sequence, so the valid indexes stay 1 to Size.
        /// </summary>
        public virtual unsafe int Lower
        {
        get
            {
                if (Transient == null) { }
                GC.KeepAlive(this);
                return 1;
            }
        }

        public virtual unsafe int Upper
        {
        get
            {
                int ret = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Reverses the handle's own storage, so any Sequence view taken earlier sees the new
        /// order.
        /// </summary>
        public virtual unsafe void Reverse()
        {
             Module1.__Reverse((global::NCollection_BaseSequence*)Transient);
             GC.KeepAlive(this);
        }

       public virtual unsafe void Exchange(int I, int J)
        {
             Module1.__Exchange((global::NCollection_BaseSequence*)Transient, I, J);
             GC.KeepAlive(this);
        }

        /// <summary>
        /// Reads through the handle's storage with the same native Value call and _ToNET wrapping
        /// as the plain sequence.
        /// </summary>
        public virtual unsafe Standard_Transient this[ int theIndex]
        {
            get
            {
                Standard_Transient ret = Module1._ToNET(Module1.__Wrapped__Value((global::NativeTransientSequence*)Transient, theIndex));
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe IEnumerator<Standard_Transient> GetEnumerator()
        {
            // The enumerator reads this handle's storage directly; its reference to this handle
            // keeps the handle alive for as long as the enumerator is used.
            var _enumerator = new TColStd_SequenceOfTransient.TColStd_SequenceOfTransientEnum((global::NativeTransientSequence*)Transient) { _owner = this };
            GC.KeepAlive(this);
            return _enumerator;
        }
        
        /// <summary>
        /// Non-generic route to the same enumerator as the typed GetEnumerator.
        /// </summary>
        public virtual IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }

    public partial class Interface_CheckIterator : NativeHandles.CheckIteratorNativeResource
    {
        /// <summary>
        /// Turns a raw address into a native check-iterator pointer, giving null for IntPtr.Zero.
        /// </summary>
        public static new unsafe global::Interface_CheckIterator * To( global::System.IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return ( global::Interface_CheckIterator *) instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Builds a wrapper whose deleteOnFinalize flag decides whether release destroys the native
        /// object through the resource's DeleteInstance.
        /// </summary>
        public static new unsafe Interface_CheckIterator Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Interface_CheckIterator((global::Interface_CheckIterator*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Same as the two-argument Cast, with ownership left to the one-argument constructor.
        /// </summary>
        public static new unsafe Interface_CheckIterator Cast(global::System.IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Interface_CheckIterator((global::Interface_CheckIterator*) instance.ToPointer());
        }

        /// <summary>
        /// Returns a second wrapper over the same native object with ownership off. Disposing the
        /// clone leaves the object alive, so only an owning original destroys it, and Equals treats
        /// the two as equal because their pointers match.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Interface_CheckIterator(NativeInstance, false);
        }
    }

    public partial class TColStd_HSequenceOfInteger :  Standard_Transient, INCollection_Sequence<int>
    {
        /// <summary>
        /// Passes the init mode to the Standard_Transient base and does no further setup here.
        /// </summary>
        public TColStd_HSequenceOfInteger(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static new unsafe Standard_Type type_descriptor
        {
            get
            {
                // Fetches and wraps the native type descriptor for the integer handle on every
                // read.
                var cRet = Module1._ToNET( Module1.__TColStd_HSequenceOfInteger_Type());

                return cRet;
            }
        }

        /// <summary>
        /// Uses the same subclass search as the other handle types: null in gives null out, the
        /// first registered subclass that returns non-null wins, and otherwise a plain
        /// TColStd_HSequenceOfInteger is built.
        /// </summary>
        public static new unsafe TColStd_HSequenceOfInteger DownCast(global::TColStd_HSequenceOfInteger* val)
        {
            if (val == null)
            {
                return null;
            }
            else
            {
                Type type = typeof( TColStd_HSequenceOfInteger);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
                {
                    foreach (var __type in Standard_Transient.classTree.subclassMap[type])
                    {
                        object obj = __type.InvokeMember("DownCast", global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, null, null, new Object[] { new global::System.IntPtr(val) });
                        if (obj != null)
                        {
                            return ( TColStd_HSequenceOfInteger) obj;
                        }
                    }
                }

                return new  TColStd_HSequenceOfInteger(val);
            }
        }

        /// <summary>
        /// Shifts a non-null address back 28 bytes, as the other handle sequences do; zero stays
        /// null.
        /// </summary>
        public static new unsafe TColStd_HSequenceOfInteger DownCast(global::System.IntPtr val)
        {
            void* temp = val.ToPointer();
            return DownCast( temp == null ? null :  (global::TColStd_HSequenceOfInteger*)((byte*)temp - 28));
        }

        /// <summary>
        /// Appends theSequence's integers to the handle's storage. A null argument throws before
        /// native code is reached.
        /// </summary>
        public unsafe void Append(TColStd_SequenceOfInteger theSequence)
        {
           global::TColStd_HSequenceOfInteger* val = Transient;
           if (ReferenceEquals(theSequence, null)) throw new System.NullReferenceException();
            var arg0 = theSequence.NativeInstance;
            Module1.__Append((global::IndexArray*)val, arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gives a view of the handle's integer storage with ownership off, so disposing the view
        /// leaves the handle's storage in place.
        /// </summary>
        public unsafe TColStd_SequenceOfInteger Sequence
        {
            get
            {
                TColStd_SequenceOfInteger _temp = new TColStd_SequenceOfInteger((global::IndexArray*)Transient, false);
                GC.KeepAlive(this);
                return _temp;
            }
        }

        /// <summary>
        /// Reads the count at offset 24 of the handle; Length, IsEmpty and Upper use the same
        /// field.
        /// </summary>
        public virtual unsafe int Size
        {
            get
            {
                int ret = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe int Length
        {
        get
            {
                int ret = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = *(int*)((byte*)Transient + 24) == 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe int Lower
        {
        get
            {
                // Always returns 1, so the valid indexes run from 1 to Size.
                if (Transient == null) { }
                GC.KeepAlive(this);
                return 1;
            }
        }

        public virtual unsafe int Upper
        {
        get
            {
                int ret = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe void Reverse()
        {
             Module1.__Reverse((global::NCollection_BaseSequence*)Transient);
             GC.KeepAlive(this);
        }

       public virtual unsafe void Exchange(int I, int J)
        {
             Module1.__Exchange((global::NCollection_BaseSequence*)Transient, I, J);
             GC.KeepAlive(this);
        }

        /// <summary>
        /// Unlike the object sequences, this indexer can write. get copies the int out of the slot
        /// that __Value points to, and set stores into the slot returned by __ChangeValue. For
        /// example, h[2] = 7 writes 7 into the native storage in place rather than into a copy.
        /// </summary>
        public virtual unsafe int this[ int theIndex]
        {
            get
            {
                int ret =  Module1.__Value((global::IndexArray*)Transient, theIndex)[0];
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Module1.__ChangeValue((global::IndexArray*)Transient, theIndex)[0] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Uses the integer sequence's enumerator over the handle's storage, with this handle held
        /// in _owner.
        /// </summary>
        public virtual unsafe IEnumerator<int> GetEnumerator()
        {
            var _enumerator = new TColStd_SequenceOfInteger.TColStd_SequenceOfIntegerEnum((global::IndexArray*)Transient) { _owner = this };
            GC.KeepAlive(this);
            return _enumerator;
        }
        
        /// <summary>
        /// Non-generic route to the typed integer enumerator.
        /// </summary>
        public virtual IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }

    public partial class TColStd_HSequenceOfHAsciiString :  Standard_Transient, INCollection_Sequence<TCollection_HAsciiString>
    {
        /// <summary>
        /// Passes the init mode to the Standard_Transient base and does no further setup here.
        /// </summary>
        public TColStd_HSequenceOfHAsciiString(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static new unsafe Standard_Type type_descriptor
        {
            get
            {
                // Fetches and wraps the native type descriptor for the string handle on every
                // read.
                var cRet = Module1._ToNET( Module1.__TColStd_HSequenceOfHAsciiString_Type());

                return cRet;
            }
        }

        /// <summary>
        /// Tries registered subclasses first through their public static DownCast, and falls back
        /// to a plain wrapper; a null pointer returns null.
        /// </summary>
        public static new unsafe TColStd_HSequenceOfHAsciiString DownCast(global::TColStd_HSequenceOfHAsciiString* val)
        {
            if (val == null)
            {
                return null;
            }
            else
            {
                Type type = typeof( TColStd_HSequenceOfHAsciiString);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
                {
                    foreach (var __type in Standard_Transient.classTree.subclassMap[type])
                    {
                        object obj = __type.InvokeMember("DownCast", global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, null, null, new Object[] { new global::System.IntPtr(val) });
                        if (obj != null)
                        {
                            return ( TColStd_HSequenceOfHAsciiString) obj;
                        }
                    }
                }

                return new  TColStd_HSequenceOfHAsciiString(val);
            }
        }

        /// <summary>
        /// Shifts a non-null address back 28 bytes before the typed DownCast; zero stays null.
        /// </summary>
        public static new unsafe TColStd_HSequenceOfHAsciiString DownCast(global::System.IntPtr val)
        {
            void* temp = val.ToPointer();
            return DownCast( temp == null ? null :  (global::TColStd_HSequenceOfHAsciiString*)((byte*)temp - 28));
        }

        /// <summary>
        /// Appends the string handles held by theSequence. A null argument throws before native
        /// code is reached.
        /// </summary>
        public unsafe void Append(TColStd_SequenceOfHAsciiString theSequence)
        {
           global::TColStd_HSequenceOfHAsciiString* val = Transient;
           if (ReferenceEquals(theSequence, null)) throw new System.NullReferenceException();
            var arg0 = theSequence.NativeInstance;
            Module1.__Append((global::NativeAsciiStringSequence*)val, arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Non-owning view of the handle's string storage; changes made through the view show in
        /// this handle.
        /// </summary>
        public unsafe TColStd_SequenceOfHAsciiString Sequence
        {
            get
            {
                TColStd_SequenceOfHAsciiString _temp = new TColStd_SequenceOfHAsciiString((global::NativeAsciiStringSequence*)Transient, false);
                GC.KeepAlive(this);
                return _temp;
            }
        }

        public virtual unsafe int Size
        {
            get
            {
                // Reads the shared count field at offset 24, so for three strings Size, Length and
                // Upper all return 3.
                int ret = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe int Length
        {
        get
            {
                int ret = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = *(int*)((byte*)Transient + 24) == 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe int Lower
        {
        get
            {
                if (Transient == null) { }
                GC.KeepAlive(this);
                return 1;
            }
        }

        public virtual unsafe int Upper
        {
        get
            {
                int ret = *(int*)((byte*)Transient + 24);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe void Reverse()
        {
             Module1.__Reverse((global::NCollection_BaseSequence*)Transient);
             GC.KeepAlive(this);
        }

       public virtual unsafe void Exchange(int I, int J)
        {
             Module1.__Exchange((global::NCollection_BaseSequence*)Transient, I, J);
             GC.KeepAlive(this);
        }

        /// <summary>
        /// Has only a getter; the native Value result is wrapped as a TCollection_HAsciiString by
        /// _ToNET.
        /// </summary>
        public virtual unsafe TCollection_HAsciiString this[ int theIndex]
        {
            get
            {
                TCollection_HAsciiString ret = Module1._ToNET(Module1.__Wrapped__Value((global::NativeAsciiStringSequence*)Transient, theIndex));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Enumerates through the string sequence's enumerator over the handle's storage, with this
        /// handle held in _owner.
        /// </summary>
        public virtual unsafe IEnumerator<TCollection_HAsciiString> GetEnumerator()
        {
            var _enumerator = new TColStd_SequenceOfHAsciiString.TColStd_SequenceOfHAsciiStringEnum((global::NativeAsciiStringSequence*)Transient) { _owner = this };
            GC.KeepAlive(this);
            return _enumerator;
        }
        
        public virtual IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }

    public partial class IFSelect_WorkSession : Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native work session by passing its pointer up as a Standard_Transient
        /// pointer.
        /// </summary>
        public unsafe IFSelect_WorkSession(global::IFSelect_WorkSession* instance) : base((global::Standard_Transient*)instance) { }
        public IFSelect_WorkSession(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static new unsafe Standard_Type type_descriptor
        {
            get
            {
                // Fetches and wraps the native work-session type descriptor on every read.
                var cRet = Module1._ToNET( Module1.__IFSelect_WorkSession_Type());

                return cRet;
            }
        }

        /// <summary>
        /// Returns null for null. Otherwise it asks registered subclasses in order and takes the
        /// first non-null result, falling back to a plain IFSelect_WorkSession.
        /// </summary>
        public static new unsafe IFSelect_WorkSession DownCast(global::IFSelect_WorkSession* val)
        {
            if (val == null)
            {
                return null;
            }
            else
            {
                Type type = typeof( IFSelect_WorkSession);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
                {
                    foreach (var __type in Standard_Transient.classTree.subclassMap[type])
                    {
                        object obj = __type.InvokeMember("DownCast", global::System.Reflection.BindingFlags.InvokeMethod | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, null, null, new Object[] { new global::System.IntPtr(val) });
                        if (obj != null)
                        {
                            return ( IFSelect_WorkSession) obj;
                        }
                    }
                }

                return new  IFSelect_WorkSession(val);
            }
        }

        /// <summary>
        /// Unlike the sequence handles, passes the address through with no offset. ToPointer of
        /// IntPtr.Zero is null, so the typed DownCast returns null.
        /// </summary>
        public static new unsafe IFSelect_WorkSession DownCast(global::System.IntPtr val)
        {
            return DownCast( (global::IFSelect_WorkSession*)(val.ToPointer()));
        }

        /// <summary>
        /// Reads the flag as the byte at offset 100 of the native session, but writes it through
        /// __SetErrorHandle, so the write goes through native code instead of only storing the
        /// byte.
        /// </summary>
        public unsafe bool ErrorHandle
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = *((byte*)Transient + 100) != 0;
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.__SetErrorHandle(Transient, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Passes _ToNET the address of the field at offset 104, not a value read from that field.
        /// </summary>
        public unsafe IFSelect_ShareOut ShareOut
        {
            get
            {
                IFSelect_ShareOut ret = Module1._ToNET((global::opencascade.NativeShareOut*)((byte*)Transient + 104));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Both get and set use the byte at offset 176 directly, with no native call; any nonzero
        /// byte reads as true.
        /// </summary>
        public unsafe bool ModeStat
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = *((byte*)Transient + 176) != 0;
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)Transient + 176) = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Wraps the address of the field at offset 108, in the same way as ShareOut.
        /// </summary>
        public unsafe IFSelect_WorkLibrary WorkLibrary
        {
            get
            {
                IFSelect_WorkLibrary ret = Module1._ToNET((global::opencascade.NativeWorkLibrary*)((byte*)Transient + 108));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Wraps the address of the field at offset 112.
        /// </summary>
        public unsafe Interface_Protocol Protocol
        {
            get
            {
                Interface_Protocol ret = Module1._ToNET((global::opencascade.NativeProtocol*)((byte*)Transient + 112));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Reads the 32-bit field at offset 116 and returns whether it is nonzero, boxed as a
        /// ValueType holding a bool. Model wraps the address of this same field.
        /// </summary>
        public unsafe ValueType HasModel
        {
            get
            {
                ValueType ret = *(int*)((byte*)Transient + 116) != 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe Interface_InterfaceModel Model
        {
            get
            {
                Interface_InterfaceModel ret = Module1._ToNET((global::opencascade.NativeInterfaceModel*)((byte*)Transient + 116));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Asks native code for the count on every read; nothing is cached.
        /// </summary>
        public unsafe int NbStartingEntities
        {
            get
            {
                int ret = Module1.__StartingEntities(Transient);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// The parameterless form passes enforce as false and returns the native result unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ComputeGraph() 
        {
             bool ret = Module1.__ComputeGraph(Transient, false);
             GC.KeepAlive(this);
             return ret;
        }

        /// <summary>
        /// Passes enforce straight to the native graph computation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ComputeGraph([MarshalAs(UnmanagedType.U1)] bool enforce)
        {
             bool ret = Module1.__ComputeGraph(Transient, enforce);
             GC.KeepAlive(this);
             return ret;
        }

        /// <summary>
        /// Queries native code on every read, so the value reflects the latest ComputeGraph call.
        /// </summary>
        public unsafe bool IsLoaded
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = Module1.__LoadedGraph(Transient);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// The parameterless form passes enforce as false to the native check computation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ComputeCheck() 
        {
             bool ret = Module1._ComputeCheck(Transient, false);
             GC.KeepAlive(this);
             return ret;
        }

        /// <summary>
        /// Passes enforce straight to the native check computation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ComputeCheck([MarshalAs(UnmanagedType.U1)] bool enforce)
        {
             bool ret = Module1._ComputeCheck(Transient, enforce);
             GC.KeepAlive(this);
             return ret;
        }

        public unsafe int MaxIdent
        {
            get
            {
                // Native call made on every read.
                int ret = Module1.__MaxIdent(Transient);
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe void ClearItems()
        {
            // Delegates clearing entirely to native code.
            Module1.__ClearItems(Transient);
            GC.KeepAlive(this);
        }
    }
}

namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Holds a raw native check-iterator pointer together with an ownership flag. Destruction is
    /// deferred to DeleteInstance, which a subclass must supply.
    /// </summary>
    public abstract class CheckIteratorNativeObject : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means disposed, as IsDisposed reports. XmlIgnore keeps the raw pointer out of XML
        /// serialization.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Interface_CheckIterator* _NativeInstance;
        /// <summary>
        /// True when this wrapper owns the native object and must destroy it on release.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe CheckIteratorNativeObject(global::Interface_CheckIterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-pointer constructor takes ownership by default.
        /// </summary>
        public unsafe CheckIteratorNativeObject(global::Interface_CheckIterator* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only while the pointer is set. It destroys the native object if this wrapper owns
        /// it, then clears both the flag and the pointer, so a second Dispose, or the finalizer
        /// after an explicit Dispose, does nothing.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current native object before storing the new pointer, only when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::Interface_CheckIterator* instance)
        {
            // The ownership flag is left as it is, so an owning wrapper also owns the new pointer.
            // Example: an owner holding A that is given A again keeps A alive; given B, it
            // destroys A and then owns B; given null, it destroys A and reads as disposed.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// Exposes the native address as an IntPtr. The setter follows SetInstance's rules and
        /// stores IntPtr.Zero as null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::Interface_CheckIterator* instance = value == IntPtr.Zero ? null : (global::Interface_CheckIterator*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an IntPtr to a typed pointer, with zero mapped to null.
        /// </summary>
        public static unsafe global::Interface_CheckIterator* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::Interface_CheckIterator*)intPtr.ToPointer();
            }
        }

        /// <summary>
        /// The base Clone returns null; Interface_CheckIterator overrides it with a non-owning
        /// copy.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Same as IsDisposed: true whenever the pointer is null, whether it was released or never
        /// set.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _NativeInstance == null;
            }
        }

        /// <summary>
        /// Changing this flag moves ownership. Setting it false before Dispose leaves the native
        /// object alive; setting it true makes this wrapper destroy the object on release.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Equal when obj is an instance of this object's runtime type, or of a type derived from
        /// it, and holds the same native pointer. Two wrappers over one object compare equal
        /// whatever their ownership flags.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((CheckIteratorNativeObject)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// The hash is the pointer value cast to int, so wrappers that Equals treats as equal get
        /// the same hash; on 64-bit the upper bits are dropped.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// The base version throws instead of freeing anything, so an owning wrapper needs a
        /// subclass override, such as CheckIteratorNativeResource's, before it is released.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both Dispose() and the finalizer end here. disposing is not consulted, so either path
        /// runs the same release, including native deletion when this wrapper owns the object.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs the release only if Dispose was never called; in that case an owned native object
        /// is destroyed on the finalizer thread.
        /// </summary>
        ~CheckIteratorNativeObject()
        {
            Dispose(false);
        }

        /// <summary>
        /// Uninitialized (0) is the only value defined.
        /// </summary>
        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class CheckIteratorNativeResource : CheckIteratorNativeObject
    {
        /// <summary>
        /// Calls the native destructor, then hands the same address to Module1.bpiv, then clears
        /// the pointer; a null pointer skips both calls. Clearing it here means later checks in
        /// ReleaseInstance and SetInstance see null instead of a freed address.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::Interface_CheckIterator* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.__Destruct(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
