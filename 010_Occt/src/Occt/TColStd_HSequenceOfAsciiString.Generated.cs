/*
 * Presents a native handle-held sequence of TCollection_AsciiString values as a managed
 * INCollection_Sequence with 1-based indexing. Count-related properties read an int directly from
 * the native object, while edits go through Module1 entry points, the structural ones on the
 * NCollection_BaseSequence view. The indexer, Sequence and the enumerator treat this object's own
 * pointer as a NativeSequenceOfAsciiString. Each native call is followed by GC.KeepAlive(this),
 * which keeps the wrapper reachable until the call has returned.
 */
using System;
using System.Runtime.InteropServices;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    public partial class TColStd_HSequenceOfAsciiString : Standard_Transient, INCollection_Sequence<TCollection_AsciiString>
    {
        /// <summary>
        /// Only the InitMode constructor is declared here; pointer-based wrappers come from
        /// DownCast.
        /// </summary>
        public TColStd_HSequenceOfAsciiString (InitMode init) : base (init) {}
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Occt.Module1._ToNET (Occt.Module1.beuq ());
            }
        }
        
        public static unsafe Occt.TColStd_HSequenceOfAsciiString DownCast (global::TColStd_HSequenceOfAsciiString* val)
        {
            // A null pointer gives null; otherwise registered subclasses may supply the wrapper
            // before this type is used.
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.TColStd_HSequenceOfAsciiString);
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.TColStd_HSequenceOfAsciiString)managedInst;
                    }
                }
            }
            return new Occt.TColStd_HSequenceOfAsciiString (val);
        }
        
        public static unsafe Occt.TColStd_HSequenceOfAsciiString DownCast (IntPtr val)
        {
            // Unlike the other DownCast overloads, this one shifts the incoming pointer back by 28
            // bytes before casting. The conditional keeps a zero IntPtr null instead of producing
            // a non-null address 28 bytes below zero.
            return Occt.TColStd_HSequenceOfAsciiString.DownCast ((global::TColStd_HSequenceOfAsciiString*)((byte*)val.ToPointer() == null ? null : (byte*)val.ToPointer() - 28));
        }
        
        /// <summary>
        /// Appends one string. A null argument throws NullReferenceException before any native
        /// call.
        /// </summary>
        public virtual unsafe void Append(Occt.TCollection_AsciiString theItem)
        {
            global::TColStd_HSequenceOfAsciiString* __instance;
            global::TCollection_AsciiString* _theItem;
            __instance = Transient;
            if (object.ReferenceEquals (theItem, null)) { throw new System.NullReferenceException (); }
            _theItem = theItem.NativeInstance;
            Occt.Module1.arxg((NativeSequenceOfAsciiString*)__instance, _theItem);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Appends every element of another sequence through the arxg overload that takes a
        /// NativeSequenceOfAsciiString pointer. A null sequence throws before native code runs.
        /// </summary>
        public unsafe void Append(Occt.TColStd_SequenceOfAsciiString theSequence)
        {
            global::TColStd_HSequenceOfAsciiString* __instance;
            NativeSequenceOfAsciiString* _theSequence;
            __instance = Transient;
            if (object.ReferenceEquals (theSequence, null)) { throw new System.NullReferenceException (); }
            _theSequence = theSequence.NativeInstance;
            Occt.Module1.arxg((NativeSequenceOfAsciiString*)__instance, _theSequence);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Builds a TColStd_SequenceOfAsciiString wrapper from this object's own native pointer,
        /// reinterpreted as NativeSequenceOfAsciiString.
        /// </summary>
        public unsafe Occt.TColStd_SequenceOfAsciiString Sequence
        {
            get
            {
                global::TColStd_HSequenceOfAsciiString* __instance;
                Occt.TColStd_SequenceOfAsciiString __ret;
                __instance = Transient;
                __ret = new Occt.TColStd_SequenceOfAsciiString ((NativeSequenceOfAsciiString*)__instance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Size, Length and Upper all read the same int at byte offset 24 of the native object, so
        /// they always agree. For three stored strings each returns 3.
        /// </summary>
        public virtual unsafe int Size
        {
            get
            {
                int __ret;
                global::TColStd_HSequenceOfAsciiString* __instance;
                __instance = Transient;
                __ret = *(int*)((byte*)__instance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual unsafe int Length
        {
            get
            {
                int __ret;
                global::TColStd_HSequenceOfAsciiString* __instance;
                __instance = Transient;
                __ret = *(int*)((byte*)__instance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// True exactly when the int at offset 24 is zero, the same value Size reports.
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool __ret;
                global::TColStd_HSequenceOfAsciiString* __instance;
                __instance = Transient;
                __ret = *(int*)((byte*)__instance + 24) == 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Fixed at 1, which makes valid indexes run from 1 to Upper; an empty sequence has Lower 1
        /// and Upper 0.
        /// </summary>
        public virtual unsafe int Lower
        {
            get
            {
                int __ret;
                global::TColStd_HSequenceOfAsciiString* __instance;
                __instance = Transient;
                __ret = 1;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public virtual unsafe int Upper
        {
            get
            {
                int __ret;
                global::TColStd_HSequenceOfAsciiString* __instance;
                __instance = Transient;
                __ret = *(int*)((byte*)__instance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Reverse and Exchange run on the NCollection_BaseSequence view of the native object
        /// rather than the typed sequence.
        /// </summary>
        public virtual unsafe void Reverse()
        {
            global::TColStd_HSequenceOfAsciiString* __instance;
            __instance = Transient;
            Occt.Module1.bpwq((global::NCollection_BaseSequence*)__instance);
            GC.KeepAlive(this);
        }
        
        public virtual unsafe void Exchange(int I, int J)
        {
            global::TColStd_HSequenceOfAsciiString* __instance;
            __instance = Transient;
            Occt.Module1.bpwr((global::NCollection_BaseSequence*)__instance, I, J);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Inserts theItem at the front; a null item throws before the native call.
        /// </summary>
        public virtual unsafe void Prepend(Occt.TCollection_AsciiString theItem)
        {
            global::TColStd_HSequenceOfAsciiString* __instance;
            global::TCollection_AsciiString* _theItem;
            __instance = Transient;
            if (object.ReferenceEquals (theItem, null)) { throw new System.NullReferenceException (); }
            _theItem = theItem.NativeInstance;
            Occt.Module1.arxf((NativeSequenceOfAsciiString*)__instance, _theItem);
            GC.KeepAlive(this);
        }
        
        public virtual unsafe void InsertBefore(int theIndex, Occt.TCollection_AsciiString theItem)
        {
            global::TColStd_HSequenceOfAsciiString* __instance;
            global::TCollection_AsciiString* _theItem;
            __instance = Transient;
            if (object.ReferenceEquals (theItem, null)) { throw new System.NullReferenceException (); }
            _theItem = theItem.NativeInstance;
            // InsertBefore is expressed through the same native insert-after routine with the
            // index lowered by one. InsertBefore(3, x) thus issues exactly the call made by
            // InsertAfter(2, x), and InsertBefore(1, x) passes 0 to place x first.
            Occt.Module1.brfa((NativeSequenceOfAsciiString*)__instance, (theIndex - 1), _theItem);
            GC.KeepAlive(this);
        }
        
        public virtual unsafe void InsertAfter(int theIndex, Occt.TCollection_AsciiString theItem)
        {
            global::TColStd_HSequenceOfAsciiString* __instance;
            global::TCollection_AsciiString* _theItem;
            __instance = Transient;
            if (object.ReferenceEquals (theItem, null)) { throw new System.NullReferenceException (); }
            _theItem = theItem.NativeInstance;
            // Passes theIndex unchanged, so the new item lands right after position theIndex.
            Occt.Module1.brfa((NativeSequenceOfAsciiString*)__instance, theIndex, _theItem);
            GC.KeepAlive(this);
        }
        
        public virtual unsafe Occt.TCollection_AsciiString this [int theIndex]
        {
            get
            {
                Occt.TCollection_AsciiString __ret;
                global::TColStd_HSequenceOfAsciiString* __instance;
                __instance = Transient;
                // Wraps the element pointer returned by brez for the 1-based theIndex in a
                // TCollection_AsciiString, passing false as the second constructor argument.
                __ret = new Occt.TCollection_AsciiString ((global::TCollection_AsciiString*)Occt.Module1.brez((NativeSequenceOfAsciiString*)__instance, theIndex), false);
                GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                global::TColStd_HSequenceOfAsciiString* __instance;
                global::TCollection_AsciiString* _value;
                __instance = Transient;
                if (object.ReferenceEquals (value, null)) { throw new System.NullReferenceException (); }
                _value = value.NativeInstance;
                // Gets the element slot from brfq for theIndex and passes it, with the new value's
                // native instance, to bqjq. A null value throws first.
                Occt.Module1.bqjq((global::TCollection_AsciiString*)(Occt.Module1.brfq((NativeSequenceOfAsciiString*)__instance, theIndex)), _value);
                GC.KeepAlive(this);
            }
        }
        
        public virtual unsafe System.Collections.Generic.IEnumerator<Occt.TCollection_AsciiString> GetEnumerator ()
        {
            global::TColStd_HSequenceOfAsciiString* __instance;
            Occt.TColStd_SequenceOfAsciiString.TColStd_SequenceOfAsciiStringEnum ret;
            __instance = Transient;
            // Setting _owner to this gives the enumerator a reference to this wrapper. While the
            // enumerator is reachable, so is this object, beyond the KeepAlive that covers only
            // this method.
            ret = new Occt.TColStd_SequenceOfAsciiString.TColStd_SequenceOfAsciiStringEnum ((NativeSequenceOfAsciiString*)__instance) { _owner = this };
            GC.KeepAlive(this);
            return ret;
        }
        
        /// <summary>
        /// Non-generic enumeration is routed through the generic GetEnumerator, so both forms walk
        /// the sequence the same way.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator1() { return GetEnumerator (); }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator1 (); }
    }
}
