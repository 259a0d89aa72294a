/*
 * Wraps a native sequence of gp_XY values, addressed through NativeInstance, as a 1-based .NET
 * collection. The length is stored at offset 24 and also serves as Upper, since Lower is fixed at
 * 1. Reverse and Exchange use shared NCollection_BaseSequence routines, the same ones the XYZ
 * sequence calls. Adding items and indexing use gp_XY-specific Module1 calls. The nested
 * enumerator holds the native sequence, a native iterator pointer and a reference back to the
 * owning wrapper, and it frees the iterator on Reset or Dispose.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed unsafe partial class TColgp_SequenceOfXY : NCollection_BaseSequence, INCollection_Sequence<gp_XY>
    {
        public partial class TColgp_SequenceOfXYEnum : IEnumerator<gp_XY>
        {
            private NativeXYSequence* _mixinVector;
            
            private NativeXYSequence.Iterator* _iterator;
            /// <summary>
            /// GetEnumerator sets this to the sequence wrapper, so that wrapper stays reachable as
            /// long as the enumerator is referenced.
            /// </summary>
            internal object _owner;
            
            private Int32 position;
            public TColgp_SequenceOfXYEnum(NativeXYSequence* mixinVector)
            {
                this._mixinVector = mixinVector;
                this._iterator = null;
                this.position = -1;
            }
            /// <summary>
            /// Deletes the native iterator if one exists and nulls the field. This matches
            /// DtorIterator, except that it does not call GC.KeepAlive.
            /// </summary>
            public virtual void Reset()
            {
                if (_iterator != null)
                    Module1.delete(_iterator, 8u);
                _iterator = null;
            }
            /// <summary>
            /// Reads the pointer stored at the start of the iterator and returns the gp_XY found 8
            /// bytes past that address.
            /// </summary>
            public virtual gp_XY Current { get { var __ret = Module1._ToNET((global::gp_XY*)(*(byte**)_iterator + 8), false); GC.KeepAlive(this); return __ret; } }
            unsafe object System.Collections.IEnumerator.Current { get { var __ret = Module1._ToNET((global::gp_XY*)(*(byte**)_iterator + 8), false); GC.KeepAlive(this); return __ret; } }
            
            /// <summary>
            /// Releases the iterator and clears the field, so a second Dispose or a later Reset
            /// frees nothing.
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
            /// Takes the disposing path, which frees the iterator, then suppresses finalization of
            /// this enumerator.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
        public new static unsafe NativeXYSequence* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;

            return (NativeXYSequence*)instancePtr.ToPointer();
        }
        public new static TColgp_SequenceOfXY Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] Boolean deleteOnFinalize) { return instance == IntPtr.Zero ? null : new TColgp_SequenceOfXY((NativeXYSequence*)instance.ToPointer(), deleteOnFinalize); }
        public new static TColgp_SequenceOfXY Cast(IntPtr instance) { return instance == IntPtr.Zero ? null : new TColgp_SequenceOfXY((NativeXYSequence*)instance.ToPointer()); }
        
        public sealed override object Clone()
        {
            return new TColgp_SequenceOfXY(NativeInstance, false);
        }
        public int Size { get {var __ret = *(Int32*)((byte*)NativeInstance + 24); GC.KeepAlive(this);return __ret;} }
        public int Length { get {var __ret = *(Int32*)((byte*)NativeInstance + 24); GC.KeepAlive(this);return __ret;} }
        public Boolean IsEmpty { [return: MarshalAs(UnmanagedType.I1)] get {var __ret = *(Int32*)((byte*)NativeInstance + 24) == 0; GC.KeepAlive(this);return __ret;} }
        /// <summary>
        /// Indices always start at 1, so a sequence of 3 items has Lower 1 and Upper 3. When the
        /// sequence is empty, Upper is 0, one below Lower.
        /// </summary>
        public Int32 Lower { get {GC.KeepAlive(this);return 1;} }
        public Int32 Upper { get {var __ret = *(Int32*)((byte*)NativeInstance + 24); GC.KeepAlive(this);return __ret;} }
        public void Reverse()
        {
            // The routine takes an NCollection_BaseSequence pointer, so the same call also serves
            // the XYZ sequence; Exchange below works the same way.
            Module1.bpwq((global::NCollection_BaseSequence*)NativeInstance);
            GC.KeepAlive(this);
        }
        public void Exchange(int I, int J)
        {
            Module1.bpwr((global::NCollection_BaseSequence*)NativeInstance, I, J);
            GC.KeepAlive(this);
        }
        public unsafe void Append(gp_XY theItem)
        {
            Module1.bddm(NativeInstance, Module1._ToCPP(theItem));
            GC.KeepAlive(this);
        }
        public unsafe void Prepend(gp_XY theItem)
        {
            Module1.bddl(NativeInstance, Module1._ToCPP(theItem));
            GC.KeepAlive(this);
        }
        public unsafe void InsertBefore(Int32 theIndex, gp_XY theItem)
        {
            // Both inserts use the same native call with an index shifted here. InsertBefore(3, p)
            // passes 2 and so acts as InsertAfter(2, p), and InsertBefore(1, p) passes 0.
            Module1.bwou(NativeInstance, theIndex-1, Module1._ToCPP(theItem));
            GC.KeepAlive(this);
        }
        public unsafe void InsertAfter(Int32 theIndex, gp_XY theItem)
        {
            Module1.bwou(NativeInstance, theIndex, Module1._ToCPP(theItem));
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Converts the element pointer from Module1.bwot into a gp_XY with _ToNET; the read is not
        /// cached.
        /// </summary>
        public unsafe gp_XY this[Int32 theIndex] { get {var __ret = Module1._ToNET(Module1.bwot(NativeInstance, theIndex), false); GC.KeepAlive(this); return __ret;} }
        public IEnumerator<gp_XY> GetEnumerator()
        {
            return new TColgp_SequenceOfXYEnum(NativeInstance) { _owner = this };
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
