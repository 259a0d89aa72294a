/*
 * Exposes a native sequence of BRepExtrema_SolutionElem records as a managed collection indexed
 * from 1. The element count is read directly from offset 24 of the native sequence. Reordering,
 * insertion, element access and assignment are passed to Module1 functions on the same pointer.
 * Elements handed out by the indexer or the enumerator are non-owning wrappers that point into the
 * sequence's storage. The nested enumerator keeps the sequence wrapper reachable and frees its
 * native iterator on Reset or Dispose.
 */
namespace Occt
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using System.Drawing.Design;
    using NativeHandles;

    public sealed unsafe partial class BRepExtrema_SeqOfSolution : NCollection_BaseSequence, INCollection_Sequence<BRepExtrema_SolutionElem>
    {
        /// <summary>
        /// 强制转换
        /// </summary>
        /// <param name="instancePtr">对象的内存地址</param>
        /// <returns>对应对象的指针</returns>
        public new static NativeSolutionElement* ToNativePointer(IntPtr instancePtr)
        {
            return (NativeSolutionElement*)(instancePtr == IntPtr.Zero ? null : instancePtr.ToPointer());
        }
        
        public static BRepExtrema_SeqOfSolution Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Returns null for IntPtr.Zero rather than a wrapper around a null pointer, so callers
            // can test the result directly.
            return instance == IntPtr.Zero ? null : new BRepExtrema_SeqOfSolution((NativeSolutionElement*)instance.ToPointer(), deleteOnFinalize);
        }

        public static BRepExtrema_SeqOfSolution Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepExtrema_SeqOfSolution((NativeSolutionElement*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native sequence. The clone does not own it.
        /// </summary>
        public sealed override object Clone()
        {
            return  new BRepExtrema_SeqOfSolution(this.NativeInstance, false);
        }

        /// <summary>
        /// Number of items
        /// </summary>
        public int Size
        {
            get
            {
				// Size, Length and Upper all return the same int stored 24 bytes into the native
				// sequence.
				int __ret = *(int*)((byte*)this.NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public int Length
        {
            get
            {
				int __ret = *(int*)((byte*)this.NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Empty query
        /// </summary>
        public bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
				// Compares that same stored count with zero.
				bool __ret = *(int*)((byte*)this.NativeInstance + 24) == 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Lower bound
        /// </summary>
        public int Lower
        {
            get
            {
				// Indexing starts at a fixed 1. A sequence of 3 items has Lower 1 and Upper 3, and
				// an empty sequence has Upper 0, which is below Lower.
				int __ret = 1;
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Upper bound
        /// </summary>
        public int Upper
        {
            get
            {
				int __ret = *(int*)((byte*)this.NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Invert elements in theSeq
        /// </summary>
        public void Reverse()
        {
            // The pointer is cast to the base-sequence type because reversal and exchange go
            // through the base-sequence routines.
            Module1.BaseSequenceReverse((global::NCollection_BaseSequence*)this.NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Swap items in theSeq
        /// </summary>
        /// <param name="I">first item</param>
        /// <param name="J">second item</param>
        public void Exchange(int I, int J)
        {
            Module1.BaseSequenceExchange((global::NCollection_BaseSequence*)this.NativeInstance, I, J);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Append one item
        /// </summary>
        /// <param name="theItem">theItem item</param>
        public void Append(BRepExtrema_SolutionElem theItem)
        {
            NativeSolutionElement* __instance__ = this.NativeInstance;
            // A null item is rejected before any native call, so the sequence is left unchanged.
            if (object.ReferenceEquals(theItem, null))
            {
                throw new System.NullReferenceException();
            }
            global::BRepExtrema_SolutionElem* __arg0__ = theItem.NativeInstance;
            // The managed wrapper is not kept; only its native pointer is passed on.
            Module1.SeqOfSolutionAppend(__instance__, __arg0__);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Prepend one item
        /// </summary>
        /// <param name="theItem">theItem item</param>
        public void Prepend(BRepExtrema_SolutionElem theItem)
        {
            // Same null check as Append, but the item goes to the front.
            NativeSolutionElement* __instance__ = this.NativeInstance;
            if (object.ReferenceEquals(theItem, null))
            {
                throw new System.NullReferenceException();
            }
            global::BRepExtrema_SolutionElem* __arg0__ = theItem.NativeInstance;
            Module1.SeqOfSolutionPrepend(__instance__, __arg0__);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Insert one item before theIndex
        /// </summary>
        /// <param name="theIndex">theIndex item</param>
        /// <param name="theItem">theItem item</param>
        public void InsertBefore( int theIndex,  BRepExtrema_SolutionElem theItem)
        {
            NativeSolutionElement* __instance__ = this.NativeInstance;
            if (object.ReferenceEquals(theItem, null))
            {
                throw new System.NullReferenceException();
            }
            global::BRepExtrema_SolutionElem* __arg1__ = theItem.NativeInstance;
            // Insertion before an index is expressed as insertion after the previous one.
            // InsertBefore(3, x) calls InsertAfter with 2, and InsertBefore(1, x) calls it with 0.
            Module1.SeqOfSolutionInsertAfter(__instance__, theIndex - 1, __arg1__);
            GC.KeepAlive(this);
        }

        public void InsertAfter( int theIndex,  BRepExtrema_SolutionElem theItem)
        {
            NativeSolutionElement* __instance__ = this.NativeInstance;
            if (object.ReferenceEquals(theItem, null))
            {
                throw new System.NullReferenceException();
            }
            global::BRepExtrema_SolutionElem* __arg1__ = theItem.NativeInstance;
            // Unlike InsertBefore, theIndex is passed through unchanged.
            Module1.SeqOfSolutionInsertAfter(__instance__, theIndex, __arg1__);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Item access by theIndex
        /// </summary>
        public BRepExtrema_SolutionElem this[int theIndex]
        {
            // No range check happens here; theIndex goes straight to SeqOfSolutionValue.
            get
            {
                // The element wrapper points into the sequence's storage and does not own it,
                // so disposing it leaves the memory that belongs to the sequence untouched.
                BRepExtrema_SolutionElem __ret = new BRepExtrema_SolutionElem(Module1.SeqOfSolutionValue(this.NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                NativeSolutionElement* __instance__ = this.NativeInstance;
                // A null value throws before any slot is fetched.
                if (object.ReferenceEquals(value, null))
                {
                    throw new System.NullReferenceException();
                }
                global::BRepExtrema_SolutionElem* __arg1__ = value.NativeInstance;
                // Fetches the writable slot at theIndex and calls SolutionElemAssign on it with
                // value's element, instead of replacing the slot's address.
                Module1.SolutionElemAssign(Module1.SeqOfSolutionChangeValue(__instance__, theIndex), __arg1__);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Returns the forward iterator of the list.
        /// </summary>
        /// <returns>
        /// The forward list enumerator for the list.
        /// </returns>
        public System.Collections.Generic.IEnumerator<BRepExtrema_SolutionElem> GetEnumerator()
        {
            // Setting _owner keeps the sequence wrapper reachable for as long as the enumerator
            // is, while the enumerator holds a raw pointer into its storage.
            return new BRepExtrema_SeqOfSolutionEnum(this.NativeInstance) { _owner = this };
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// 特别注意：本对象的内存必须手动释放。非常适用于轻量、临时的对象操作。
        /// </summary>
        public unsafe partial class BRepExtrema_SeqOfSolutionEnum : System.Collections.Generic.IEnumerator<BRepExtrema_SolutionElem>
        {
            /// <summary>
            /// Address of the native sequence this enumerator walks.
            /// </summary>
            private NativeSolutionElement* _mixinVector;
            /// <summary>
            /// Native iterator. It starts null, and Reset and Dispose free it and set it back to
            /// null.
            /// </summary>
            private NativeSolutionElement.Iterator* _iterator;
            internal object _owner;
            private int position;
               
            public BRepExtrema_SeqOfSolutionEnum(NativeSolutionElement* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }

            public virtual void Reset()
            {
                // Frees the iterator with Module1.delete and nulls it, but leaves position
                // unchanged.
                if (_iterator != null)
                {
                    Module1.delete((void*)_iterator, 8u);
                }
                _iterator = null;
            }
            
            public virtual BRepExtrema_SolutionElem Current { 
                get
                {
                    // Requires a non-null _iterator. Takes the address stored at the iterator's
                    // start, adds 8 bytes to reach the element, and wraps it without ownership.
                    BRepExtrema_SolutionElem __ret = new BRepExtrema_SolutionElem((global::BRepExtrema_SolutionElem*)(*(byte**)_iterator + 8), false);
                    GC.KeepAlive(this);
                    return __ret;
                } 
            }
            
            object System.Collections.IEnumerator.Current { 
                get
                {
                    // Repeats the generic Current's computation rather than calling it.
                    BRepExtrema_SolutionElem __ret = new BRepExtrema_SolutionElem((global::BRepExtrema_SolutionElem*)(*(byte**)_iterator + 8), false);
                    GC.KeepAlive(this);
                    return __ret;
                } 
            }

            private void DisposeImpl()
            {
                // The guard plus the clearing mean a second Dispose, or a Dispose after Reset,
                // finds null and frees nothing.
                if (_iterator != null)
                {
                    Module1.delete((void*)_iterator, 8u);
                }
                _iterator = null;
                GC.KeepAlive(this);
            }
            
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // Only an explicit Dispose frees the iterator; with disposing false, nothing
                // native is released.
                if (disposing)
                {
                    this.DisposeImpl();
                }
                else
                {
                    // 禁止使用在GC中进行释放本地资源，可能导致进程崩溃。
                }
            }

            /// <summary>
            /// 资源释放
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
