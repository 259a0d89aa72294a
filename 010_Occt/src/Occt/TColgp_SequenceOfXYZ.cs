/*
 * Wraps a native sequence of gp_XYZ values, reached through NativeInstance, as a collection whose
 * indices run from 1 to its length. The length sits at offset 24 and is returned for Size, Length
 * and Upper alike. Reversing and swapping go through the shared NCollection_BaseSequence routines,
 * the same ones used by the XY sequence. Appending, prepending, inserting and indexing use
 * gp_XYZ-specific Module1 calls. Enumeration uses a nested enumerator that owns a native iterator
 * and deletes it on Reset or Dispose.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed unsafe partial class TColgp_SequenceOfXYZ : NCollection_BaseSequence, INCollection_Sequence<gp_XYZ>
    {
        public partial class TColgp_SequenceOfXYZEnum : IEnumerator<gp_XYZ>
        {
            private NativeXYZSequence* _mixinVector;
            
            private NativeXYZSequence.Iterator* _iterator;
            /// <summary>
            /// Holds the sequence wrapper that created this enumerator, which keeps that wrapper
            /// reachable while enumeration is under way.
            /// </summary>
            internal object _owner;
            
            private Int32 position;
            public TColgp_SequenceOfXYZEnum(NativeXYZSequence* mixinVector)
            {
                this._mixinVector = mixinVector;
                this._iterator = null;
                this.position = -1;
            }
            /// <summary>
            /// Deletes any native iterator and nulls the field, the same steps DtorIterator takes
            /// but without GC.KeepAlive.
            /// </summary>
            public virtual void Reset()
            {
                if (_iterator != null)
                    Module1.delete(_iterator, 8u);
                _iterator = null;
            }
            /// <summary>
            /// Follows the pointer at the start of the iterator and wraps the gp_XYZ lying 8 bytes
            /// beyond it; the non-generic Current below reads the same place.
            /// </summary>
            public virtual gp_XYZ Current { get { var __ret = Module1._ToNET((global::gp_XYZ*)(*(byte**)_iterator + 8), false); GC.KeepAlive(this); return __ret; } }
            unsafe object System.Collections.IEnumerator.Current { get { var __ret = Module1._ToNET((global::gp_XYZ*)(*(byte**)_iterator + 8), false); GC.KeepAlive(this); return __ret; } }
            
            /// <summary>
            /// Clears _iterator after delete, so a second Dispose or a later Reset frees nothing.
            /// </summary>
            private void DtorIterator()
            {
                if (_iterator != null)
                    Module1.delete(_iterator, 8u);
                _iterator = null;
                GC.KeepAlive(this);
            }
            
            protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] Boolean disposing)
            {
                if (disposing) DtorIterator();
            }
            /// <summary>
            /// Calls Dispose(true) to free the iterator, then tells the runtime not to finalize
            /// this enumerator.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
        public new static unsafe NativeXYZSequence* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;

            return (NativeXYZSequence*)instancePtr.ToPointer();
        }
        public new static TColgp_SequenceOfXYZ Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] Boolean deleteOnFinalize) { return instance == IntPtr.Zero ? null : new TColgp_SequenceOfXYZ((NativeXYZSequence*)instance.ToPointer(), deleteOnFinalize); }
        public new static TColgp_SequenceOfXYZ Cast(IntPtr instance) { return instance == IntPtr.Zero ? null : new TColgp_SequenceOfXYZ((NativeXYZSequence*)instance.ToPointer()); }
        
        public sealed override object Clone()
        {
            return new TColgp_SequenceOfXYZ(NativeInstance, false);
        }
        public int Size { get {var __ret = *(Int32*)((byte*)NativeInstance + 24); GC.KeepAlive(this);return __ret;} }
        public int Length { get {var __ret = *(Int32*)((byte*)NativeInstance + 24); GC.KeepAlive(this);return __ret;} }
        public Boolean IsEmpty { [return: MarshalAs(UnmanagedType.I1)] get {var __ret = *(Int32*)((byte*)NativeInstance + 24) == 0; GC.KeepAlive(this);return __ret;} }
        /// <summary>
        /// Lower is the constant 1. For 4 items Upper is 4, and for an empty sequence Upper is 0,
        /// below Lower.
        /// </summary>
        public Int32 Lower { get {GC.KeepAlive(this);return 1;} }
        public Int32 Upper { get {var __ret = *(Int32*)((byte*)NativeInstance + 24); GC.KeepAlive(this);return __ret;} }
        public void Reverse()
        {
            // Passes NativeInstance as an NCollection_BaseSequence pointer to the shared bpwq
            // routine, the same one the XY sequence calls.
            Module1.bpwq((global::NCollection_BaseSequence*)NativeInstance);
            GC.KeepAlive(this);
        }
        public void Exchange(int I, int J)
        {
            Module1.bpwr((global::NCollection_BaseSequence*)NativeInstance, I, J);
            GC.KeepAlive(this);
        }
        public unsafe void Append(gp_XYZ theItem)
        {
            Module1.bddj(NativeInstance, Module1._ToCPP(theItem));
            GC.KeepAlive(this);
        }
        public unsafe void Prepend(gp_XYZ theItem)
        {
            Module1.bddi(NativeInstance, Module1._ToCPP(theItem));
            GC.KeepAlive(this);
        }
        public unsafe void InsertBefore(Int32 theIndex, gp_XYZ theItem)
        {
            // Both inserts call Module1.bwos, with InsertBefore subtracting one first.
            // InsertBefore(2, p) passes 1, exactly like InsertAfter(1, p), and InsertBefore(1, p)
            // passes 0.
            Module1.bwos(NativeInstance, theIndex-1, Module1._ToCPP(theItem));
            GC.KeepAlive(this);
        }
        public unsafe void InsertAfter(Int32 theIndex, gp_XYZ theItem)
        {
            Module1.bwos(NativeInstance, theIndex, Module1._ToCPP(theItem));
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Converts the element pointer returned by Module1.bwor into a gp_XYZ through _ToNET on
        /// every access.
        /// </summary>
        public unsafe gp_XYZ this[Int32 theIndex] { get {var __ret = Module1._ToNET(Module1.bwor(NativeInstance, theIndex), false); GC.KeepAlive(this); return __ret;} }
        public IEnumerator<gp_XYZ> GetEnumerator()
        {
            return new TColgp_SequenceOfXYZEnum(NativeInstance) { _owner = this };
        }
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }
}
