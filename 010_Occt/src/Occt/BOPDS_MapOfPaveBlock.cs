namespace Occt
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;
using NativeHandles;


/// <summary>
/// Description of BOPDS_MapOfPaveBlock.
/// </summary>
/// This class encapsulates the native type: "BOPDS_MapOfPaveBlock*"
public sealed partial class BOPDS_MapOfPaveBlock : NCollection_BaseMap, INCollection_Map<BOPDS_PaveBlock>
{

	
	
	/// <summary>
    /// Native type: "BOPDS_MapOfPaveBlock*"
    /// </summary>
	public static new unsafe NativeMapOfPaveBlock* ToNative(IntPtr instancePtr) 
	{ 
        if (instancePtr == IntPtr.Zero) { return null; }
        return (NativeMapOfPaveBlock*)instancePtr.ToPointer();
	}
	
	/// <summary>
    /// Creates new instance of the class using existing native instance.
    /// </summary>
    /// <param name="instance">The native instance</param>
    /// <param name="deleteOnFinalize">Flag is the the class will delete it native instance on finalize</param>
    /// <returns>Instance of BOPDS_MapOfPaveBlock class</returns>
    public static unsafe new BOPDS_MapOfPaveBlock Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize) 
    { 
        BOPDS_MapOfPaveBlock ret__ = null;
        if (instance == IntPtr.Zero) { ret__ = null; } 
        else { ret__ = new BOPDS_MapOfPaveBlock((NativeMapOfPaveBlock*)instance.ToPointer(), deleteOnFinalize); } 
        return ret__; 
    }

    /// <summary>
    /// Creates new instance of the class using existing native instance.
    /// </summary>
    /// <param name="instance">The native instance</param>
    /// <returns>Instance of BOPDS_MapOfPaveBlock class</returns>
    public static unsafe new BOPDS_MapOfPaveBlock Cast(IntPtr instance) 
    { 
        BOPDS_MapOfPaveBlock ret__ = null;
        if (instance == IntPtr.Zero) { ret__ = null; } 
        else { ret__ = new BOPDS_MapOfPaveBlock((NativeMapOfPaveBlock*)instance.ToPointer()); } 
        return ret__; 
    }

	/// <summary>
	/// The clone shares the native map without owning it.
	/// </summary>
	public sealed override unsafe object Clone() { BOPDS_MapOfPaveBlock n__ = new BOPDS_MapOfPaveBlock(NativeInstance, false); return n__; }
	
	/// <summary>
	/// Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::ReSize
	/// <p>Original declaration: virtual void NCollection_Map::ReSize(int N)</p>
	/// </summary>
	public unsafe void ReSize(int N)
	{
            // Asks the native map to resize its storage for about N entries.
            Module1.NCollection_Map_BOPDS_PaveBlock__ReSizeExtern(NativeInstance, N);
            GC.KeepAlive(this);
	}
	
	/// <summary>
	/// Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::Contains
	/// <p>Original declaration: <c>bool NCollection_Map::Contains(const BOPDS_MapOfPaveBlock &amp; theOther) const</c></p>
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public unsafe bool Contains(BOPDS_MapOfPaveBlock theOther)
	{
		bool ret__;
        // theOther must not be null, because its NativeInstance is read without a check.
        ret__ = Module1.NCollection_Map_BOPDS_PaveBlock__ContainsExtern(NativeInstance, theOther.NativeInstance);
        GC.KeepAlive(this);
        return ret__;
	}
	
	/// <summary>
	/// Get: NCollection_Map&lt;BOPDS_PaveBlock&gt;::Extent is System.Int32
	/// </summary>
	public unsafe int Size
	{
		get 
		{ 
			// Extent, the number of stored entries, is read directly from byte offset 20 of the
			// native map.
			int ret__ =  *(int*)((byte*)NativeInstance + 20);
			GC.KeepAlive(this);
			return ret__;
		}
	}
	
	/// <summary> Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::IsEqual </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public unsafe bool IsEqual(BOPDS_MapOfPaveBlock theOther)
	{
		bool ret__;
        ret__ = Module1.NCollection_Map_BOPDS_PaveBlock__IsEqualExtern(NativeInstance, theOther.NativeInstance);
        GC.KeepAlive(this);
        return ret__;
	}
	
	/// <summary> Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::Union </summary>
	public unsafe void Union(BOPDS_MapOfPaveBlock theLeft, BOPDS_MapOfPaveBlock theRight)
	{
            // Union, Intersection, Subtraction and Difference overwrite this map with the result
            // of combining theLeft and theRight.
            Module1.NCollection_Map_BOPDS_PaveBlock__UnionExtern(NativeInstance, theLeft.NativeInstance, theRight.NativeInstance);
            GC.KeepAlive(this);
	}
	
	/// <summary> Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::Unite
	/// <p>Original declaration: bool NCollection_Map::Unite(const BOPDS_MapOfPaveBlock &amp; theOther)</p>
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public unsafe bool Unite(BOPDS_MapOfPaveBlock theOther)
	{
		bool ret__;
        // Unite, Intersect, Subtract and Differ change this map in place using theOther.
        ret__ = Module1.NCollection_Map_BOPDS_PaveBlock__UniteExtern(NativeInstance, theOther.NativeInstance);
        GC.KeepAlive(this);
        return ret__;
	}
	
	/// <summary> Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::HasIntersection
	/// <p>Original declaration: bool NCollection_Map::HasIntersection(const BOPDS_MapOfPaveBlock &amp; theOther)</p>
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public unsafe bool HasIntersection(BOPDS_MapOfPaveBlock theOther)
	{
		bool ret__;
        ret__ = Module1.NCollection_Map_BOPDS_PaveBlock__HasIntersectionExtern(NativeInstance, theOther.NativeInstance);
        GC.KeepAlive(this);
        return ret__;
	}
	
	/// <summary> Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::Intersection
	/// <p>Original declaration: void NCollection_Map::Intersection(const BOPDS_MapOfPaveBlock &amp; theLeft, const BOPDS_MapOfPaveBlock &amp; theRight)</p>
	/// </summary>
	public unsafe void Intersection(BOPDS_MapOfPaveBlock theLeft, BOPDS_MapOfPaveBlock theRight)
	{
            Module1.NCollection_Map_BOPDS_PaveBlock__IntersectionExtern(NativeInstance, theLeft.NativeInstance, theRight.NativeInstance);
            GC.KeepAlive(this);
	}
	
	/// <summary> Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::Intersect
	/// <p>Original declaration: bool NCollection_Map::Intersect(const BOPDS_MapOfPaveBlock &amp; theOther)</p>
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public unsafe bool Intersect(BOPDS_MapOfPaveBlock theOther)
	{
		bool ret__;
        ret__ = Module1.NCollection_Map_BOPDS_PaveBlock__IntersectExtern(NativeInstance, theOther.NativeInstance);
        GC.KeepAlive(this);
        return ret__;
	}
	
	/// <summary> Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::Subtraction
	/// <p>Original declaration: void NCollection_Map::Subtraction(const BOPDS_MapOfPaveBlock &amp; theLeft, const BOPDS_MapOfPaveBlock &amp; theRight)</p>
	/// </summary>
	public unsafe void Subtraction(BOPDS_MapOfPaveBlock theLeft, BOPDS_MapOfPaveBlock theRight)
	{
            Module1.NCollection_Map_BOPDS_PaveBlock__SubtractionExtern(NativeInstance, theLeft.NativeInstance, theRight.NativeInstance);
            GC.KeepAlive(this);
	}
	
	/// <summary>
	/// Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::Subtract
	/// <p>Original declaration: bool NCollection_Map::Subtract(const BOPDS_MapOfPaveBlock &amp; theOther)</p>
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public unsafe bool Subtract(BOPDS_MapOfPaveBlock theOther)
	{
		bool ret__;
        ret__ = Module1.NCollection_Map_BOPDS_PaveBlock__SubtractExtern(NativeInstance, theOther.NativeInstance);
        GC.KeepAlive(this);
        return ret__;
	}
	
	/// <summary> Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::Difference
	/// <p>Original declaration: void NCollection_Map::Difference(const BOPDS_MapOfPaveBlock &amp; theLeft, const BOPDS_MapOfPaveBlock &amp; theRight)</p>
	/// </summary>
	public unsafe void Difference(BOPDS_MapOfPaveBlock theLeft, BOPDS_MapOfPaveBlock theRight)
	{
            Module1.NCollection_Map_BOPDS_PaveBlock__DifferenceExtern(NativeInstance, theLeft.NativeInstance, theRight.NativeInstance);
            GC.KeepAlive(this);
	}
	
	/// <summary> Translated from method NCollection_Map&lt;BOPDS_PaveBlock&gt;::Differ
	/// <p>Original declaration: bool NCollection_Map::Differ(const BOPDS_MapOfPaveBlock &amp; theOther)</p>
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public unsafe bool Differ(BOPDS_MapOfPaveBlock theOther)
	{
		bool ret__;
        ret__ = Module1.NCollection_Map_BOPDS_PaveBlock__DifferExtern(NativeInstance, theOther.NativeInstance);
        GC.KeepAlive(this);
        return ret__;
	}
	
	/// <summary>
	/// Implementation of generic IEnumerable interface
	/// </summary>
	/// <returns>Typed enumerator</returns>
	public new unsafe System.Collections.Generic.IEnumerator<BOPDS_PaveBlock> GetEnumerator()
	{
        // Each call returns a new enumerator over the live native map; changing the map while
        // enumerating leaves the iterator in an undefined state.
        return new BOPDS_MapOfPaveBlockEnum(NativeInstance) { _owner = this };
	}
	
	/// <summary>
	/// Implementation of non-generic IEnumerable interface
	/// </summary>
	/// <returns>Object enumerator</returns>
	public System.Collections.IEnumerator GetEnumerator1()
    {
		return GetEnumerator();
	}
	
	/// <summary>
	/// Implementation of non-generic IEnumerable interface
	/// </summary>
	/// <returns>Object enumerator</returns>
	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
        return GetEnumerator1();
	}
	
	/// <summary>
	/// Enumerator type for the class
	/// </summary>
	public class BOPDS_MapOfPaveBlockEnum : System.Collections.Generic.IEnumerator<BOPDS_PaveBlock>
	{

        /// <summary>
        /// The map of the enumerator
        /// </summary>
		unsafe private NativeMapOfPaveBlock *_mixinVector;

        /// <summary>
        /// The iterator of the enumerator
        /// </summary>
        unsafe private NativeMapOfPaveBlock.Iterator *_iterator;
        internal object _owner;

        /// <summary>
        /// The current position of the iterator
        /// </summary>
        private int position;

        /// <summary>
        /// Create a new enumerator over the map
        /// </summary>
        /// <param name="mixinVector">Native instance of the map</param>
        unsafe public BOPDS_MapOfPaveBlockEnum(NativeMapOfPaveBlock* mixinVector) 
        { 
            _mixinVector = mixinVector; 
            _iterator = null; 
            position = -1; 
        }

        /// <summary>
        /// Advances the native iterator, creating it on the first call
        /// </summary>
        /// <returns>True if enumeration can continue false if enumeration ends</returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public virtual unsafe  bool MoveNext() {
            if (null == _iterator)
            {
                // The iterator is 16 bytes of native memory, created on the first MoveNext so that
                // an enumerator which is never advanced allocates nothing.
                NativeMapOfPaveBlock.Iterator* iterator = (NativeMapOfPaveBlock.Iterator*)Module1.@new(16u);
                bool constructed = false;
                try
                {
                    if (null != iterator)
                    {
                        Module1.NCollection_BaseMap_Iterator__ConstructExtern((global::NCollection_BaseMap.Iterator*)iterator, (global::NCollection_BaseMap*)_mixinVector);
                    }
                    constructed = true;
                }
                finally
                {
                    // If the native constructor throws, the raw allocation is freed here, so
                    // _iterator is never left pointing to a half-built object.
                    if (!constructed)
                    {
                        Module1.delete((void*)iterator, 16u);
                    }
                }
                _iterator = iterator;
            }
            else
            {
                // Every later call advances the iterator; after the last entry it stays finished.
                Module1.NCollection_BaseMap_Iterator__NextExtern((global::NCollection_BaseMap.Iterator*)_iterator);
            }
            // The int at offset 12 of the iterator is non-zero while it points at an entry, so an
            // empty map gives false on the first call.
            bool ret__ = *(int*)((byte*)_iterator + 12) != 0;
            GC.KeepAlive(this);
            return ret__;
        }
        /// <summary>
        /// Releases the native iterator so that enumeration starts over
        /// </summary>
        public virtual unsafe void Reset() {
            // After Reset the next MoveNext builds a fresh iterator and starts again from the
            // first entry.
            if (null != _iterator)
            {
                Module1.delete((void*)_iterator, 16u);
            }
            _iterator = null;
        }
        /// <summary>
        /// Value of the native iterator
        /// </summary>
        /// <returns>Current value</returns>
        public virtual unsafe BOPDS_PaveBlock Current { get
        { 
            // Valid only after MoveNext has returned true; before that _iterator is null.
            BOPDS_PaveBlock ret__ = Module1._ToNET(Module1.BOPDS_MapOfPaveBlock_Iterator__ValueExtern(_iterator));
            GC.KeepAlive(this);
            return ret__;
        }
        }

        unsafe object System.Collections.IEnumerator.Current { get {
            BOPDS_PaveBlock ret__ = Module1._ToNET(Module1.BOPDS_MapOfPaveBlock_Iterator__ValueExtern(_iterator));
            GC.KeepAlive(this);
            return ret__;
        } }

        private unsafe void ReleaseIterator()
        {
            if (null != _iterator)
            {
                // _iterator is cleared here, so a later MoveNext builds a fresh iterator.
                Module1.delete((void*)_iterator, 16u);
            }
            _iterator = null;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Disposes the enumerator
        /// </summary>
        /// <param name="disposing">True releases the native iterator</param>
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseIterator();
            }
        }

        /// <summary>
        /// Frees unmanaged memory allocated by the native enumerator instance
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

	}
}
}
