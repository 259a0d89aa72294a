using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
namespace Occt
{
/// <summary>
/// 序列基本定义  
/// </summary>
public sealed unsafe partial class IntPatch_SequenceOfLine:
    NCollection_BaseSequence, INCollection_Sequence<IntPatch_Line>
{
    /// <summary>
    /// Get the native class pointer from an address.
    /// </summary>
    /// <param name="instancePtr">Native class address pointer.</param>
    /// <returns>The native class pointer.</returns>
    public static new ContourNode* ToNativePointer(System.IntPtr instancePtr)
    {
        // A zero address maps to a null pointer so callers can test the result without a separate
        // check.
        if(instancePtr == System.IntPtr.Zero)
        {
            return null;
        }
        // The address is reinterpreted as is; nothing here checks that it really points at a
        // sequence.
        return (ContourNode*)instancePtr;
    }
    
    /// <summary>
    /// Create a managed class by native class pointer.
    /// </summary>
    /// <param name="instance">Native class address pointer.</param>
    /// <param name="deleteOnFinalize">Set to false if don't want to detele the native class when the managed class is disposed.</param>
    /// <returns>The managed class create by the native class pointer.</returns>
    public static new IntPatch_SequenceOfLine Cast(
        System.IntPtr instance,
        [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
        // A zero address yields null instead of a wrapper around a null pointer, so IsDisposed is
        // never true on a freshly cast object.
        if (instance == System.IntPtr.Zero)
        {
            return null;
        }
        else
        {
            // The deleteOnFinalize flag decides whether disposing this wrapper frees the native
            // sequence; pass false when another owner keeps it alive.
            return new IntPatch_SequenceOfLine((ContourNode*)instance, 
                deleteOnFinalize);
        }
    }
    
    /// <summary>
    /// Create a managed class by native class pointer don't need delete the native instance.
    /// </summary>
    /// <param name="instance">Native class address pointer.</param>
    /// <returns>The managed class create by the native class pointer.</returns>
    public static new IntPatch_SequenceOfLine Cast(
        System.IntPtr instance)
    {
        // Same zero check as the two-argument overload.
        if (instance == System.IntPtr.Zero)
        {
            return null;
        }
        else
        {
            // This overload leaves the deletion choice to the one-argument constructor.
            return new IntPatch_SequenceOfLine((ContourNode*)instance);
        }
    }
    
    /// <summary>
    /// <para>A copy of this instance is made and the function returns a reference to this copy.</para>
    /// <para>If called from a derived class, this function will call the derived class's copy constructor The clone does not own it.</para>
    /// <para> and will return the pointer to the derived class as a pointer to this base class.</para>
    /// <para>This provides for a safe way to call the copy constructor of a derived class through a pointer to its base class.</para>
    /// </summary>
    /// <returns>A copy of this instance.</returns>
    public sealed override object Clone()
    {
        // The new wrapper is built on the same native address as this one, so Equals reports the
        // two as equal.
        return new IntPatch_SequenceOfLine(NativeInstance, false);
    }
    
    /// <summary>
    /// <para>Size returns the number of elements in a sequence.</para>
    /// </summary>
    public int Size
    {
        get
        {
            // The element count is read straight from the native object at byte offset 24, so this
            // depends on that layout staying fixed.
            int result = *(int*)((byte*)NativeInstance + 24);
            // Keeps the wrapper reachable until the native read is done, so a finalizer cannot
            // free the memory mid-read.
            GC.KeepAlive(this);
            return result;
        }
    }
    
    /// <summary>
    /// <para>Size returns the number of elements in a sequence.</para>
    /// </summary>
    public int Length
    {
        get
        {
            // Same field as Size; both properties always agree.
            int result = *(int*)((byte*)NativeInstance + 24);
            GC.KeepAlive(this);
            return result;
        }
    }
    
    /// <summary>
    /// <para>IsEmpty returns true if a sequence is empty.</para>
    /// </summary>
    public bool IsEmpty
    {
        get
        {
            // Empty means the count at offset 24 is zero.
            bool result = *(int*)((byte*)NativeInstance + 24)==0;
            GC.KeepAlive(this);
            return result;
        }
    }
    
    /// <summary>
    /// <para>Lower returns the lower index of sequence bounds.</para>
    /// </summary>
    public int Lower
    {
        get
        {
            // The native pointer is read only so that GC.KeepAlive has a use; the value itself is
            // ignored.
            ContourNode* result = NativeInstance;
            GC.KeepAlive(this);
            // Indices are one-based, so the valid range is 1 to Upper, and Upper equals Size.
            return 1;
        }
    }
    
    /// <summary>
    /// <para>Upper returns the upper index of sequence bounds.</para>
    /// </summary>
    public int Upper
    {
        get
        {
            // Upper is the element count, which follows from the lower bound being 1. An empty
            // sequence gives Upper 0, below Lower.
            int result = *(int*)((byte*)NativeInstance + 24);
            GC.KeepAlive(this);
            return result;
        }
    }
    
    /// <summary>
    /// <para>Reverse reverses the sequence, e.</para>
    /// <para>g.</para>
    /// </summary>
    public void Reverse()
    {
        // Works on the base sequence part of the native object, so the element type plays no part.
        Module1.bpwq((global::NCollection_BaseSequence*)NativeInstance);
        GC.KeepAlive(this);
    }
    
    /// <summary>
    /// <para>Exchange exchanges items of the sequence with indices</para>
    /// <para>I and J.</para>
    /// </summary>
    public void Exchange(int I,int J)
    {
        Module1.bpwr((global::NCollection_BaseSequence*)NativeInstance, I, J);
        GC.KeepAlive(this);
    }
    
    public IntPatch_Line this[int theIndex]
    {
        get
        {
            // theIndex is one-based, as with Lower and Upper.
            IntPatch_Line result = Module1._ToNET(Module1.bwmx(NativeInstance,theIndex));
            GC.KeepAlive(this);
            return result;
        }
    }
    
    /// <summary>
    /// 序列基本定义  
    /// </summary>
    public partial class IntPatch_SequenceOfLineEnum: 
        System.Collections.Generic.IEnumerator<IntPatch_Line>
    {
        /// <summary>
        /// The enumerator holds the sequence's raw pointer without owning it; _owner keeps the
        /// sequence alive while the enumerator is in use.
        /// </summary>
        private ContourNode* _mixinVector;
        private ContourNode.Iterator* _iterator;
        internal object _owner;
        private int position;
        
        /// <summary>
        /// 序列基本定义  
        /// </summary>
        public IntPatch_SequenceOfLineEnum(ContourNode* mixinVector)
        {
            _mixinVector = mixinVector;
            // No native iterator exists until one is created; null marks that state for Reset and
            // dispose.
            _iterator = null;
            // -1 puts the position before the first element, following the IEnumerator convention.
            position = -1;
        }
        
        /// <summary>
        /// Frees any native iterator and leaves none, so a later Dispose does not free it again.
        /// </summary>
        public virtual void Reset()
        {
            ContourNode.Iterator* ptr = _iterator;
            if(ptr != null)
            {
                // The size argument 8 is passed to the native delete along with the pointer.
                Module1.delete(ptr, 8U);
            }
            _iterator = null;
        }
        
        public virtual IntPatch_Line Current
        {
            get
            {
                // The element is read at an offset of 8 from the iterator's stored value, so
                // Current needs a live iterator and fails while _iterator is null.
                IntPatch_Line result = Module1._ToNET((global::opencascade.NativeIntPatchLineHandle*)(*(int*)_iterator + 8));
                GC.KeepAlive(this);
                return result;
            }
            
        }
        
        object System.Collections.IEnumerator.Current
        {
            get
            {
                // Same read as the generic Current.
                IntPatch_Line result = Module1._ToNET((global::opencascade.NativeIntPatchLineHandle*)(*(int*)_iterator + 8));
                GC.KeepAlive(this);
                return result;
            }
            
        }
        
        private void __NativeDispose__()
        {
            {
                // The field is cleared after the free, as in Reset, so a second Dispose or a later
                // Reset frees nothing.
                ContourNode.Iterator* ptr = _iterator;
                if(ptr != null)
                {
                    Module1.delete(ptr, 8U);
                }
                _iterator = null;
                
            }
            GC.KeepAlive(this);
        }
        
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Native memory is released only on explicit Dispose, because nothing here runs the
            // release from a finalizer.
            if(disposing)
            {
                __NativeDispose__();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
    
    public System.Collections.Generic.IEnumerator<IntPatch_Line>
    GetEnumerator()
    {
        // Each call gives an independent enumerator over the same native sequence.
        return new IntPatch_SequenceOfLineEnum(NativeInstance) { _owner = this };
    }
    
    public System.Collections.IEnumerator GetEnumerator1()
    {
        // Routes the non-generic interface to the generic enumerator so both walk the same way.
        return GetEnumerator();
    }
    
    System.Collections.IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator1();
    }
}
}
