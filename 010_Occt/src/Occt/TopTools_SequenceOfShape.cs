/*
 * Presents a native sequence of shapes as a managed, 1-based, enumerable list. Size, Length, Upper
 * and IsEmpty all read the same count, stored 24 bytes into the native object, and Lower is fixed
 * at 1. Insert, append, reverse and indexing calls pass the native pointer to Module1 functions.
 * Enumeration goes through the nested TopTools_SequenceOfShapeEnum, which holds the native
 * pointer, an iterator pointer it frees on Reset or Dispose, and a reference to the owning
 * wrapper.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  
  public unsafe sealed partial class TopTools_SequenceOfShape : NCollection_BaseSequence, INCollection_Sequence<TopoDS_Shape>
  {
    /// <summary>
    /// Returns null for IntPtr.Zero and otherwise reinterprets the address as a NativeSequence
    /// pointer without checks.
    /// </summary>
    public new static NativeSequence* ToNativePointer(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (NativeSequence*)instancePtr.ToPointer();
      }
    }
    
    public new static TopTools_SequenceOfShape Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      TopTools_SequenceOfShape currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new TopTools_SequenceOfShape((NativeSequence*)instance.ToPointer(), deleteOnFinalize);
      }
      return currentInstance;
    }
    
    public new static TopTools_SequenceOfShape Cast(IntPtr instance)
    {
      TopTools_SequenceOfShape currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new TopTools_SequenceOfShape((NativeSequence*)instance.ToPointer());
      }
      return currentInstance;
    }
    
    /// <summary>
    /// Passes the same NativeSequence pointer, with false, to the constructor instead of building a
    /// new sequence here.
    /// </summary>
    public sealed override object Clone()
    {
      return new TopTools_SequenceOfShape(this.NativeInstance, false);
    }
    
    /// <summary>
    /// Reads the element count as an int at byte offset 24 of the native object; Length and Upper
    /// read the same field, so the three always agree.
    /// </summary>
    public int Size
    {
      get
      {
        int __ret = *(int*)((nint)this.NativeInstance + 24);
        GC.KeepAlive(this);
        return __ret;
      }
    }
    
    public int Length
    {
      get
      {
        int __ret = *(int*)((nint)this.NativeInstance + 24);
        GC.KeepAlive(this);
        return __ret;
      }
    }
    
    /// <summary>
    /// Returns true only when that count is zero: a count of 0 gives true, and a count of 3 gives
    /// false.
    /// </summary>
    public bool IsEmpty
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool __ret = *(int*)((nint)this.NativeInstance + 24) == 0;
        GC.KeepAlive(this);
        return ((bool)(__ret));
      }
    }
    
    /// <summary>
    /// Always returns 1, so valid indexes run from 1 to Upper; with 4 items that is 1 to 4.
    /// </summary>
    public int Lower
    {
      get
      {
        NativeSequence* __this = this.NativeInstance;
        GC.KeepAlive(this);
        return 1;
      }
    }
    
    /// <summary>
    /// Equals the count because indexing starts at 1; for an empty sequence Upper is 0, which is
    /// below Lower.
    /// </summary>
    public int Upper
    {
      get
      {
        int __ret = *(int*)((nint)this.NativeInstance + 24);
        GC.KeepAlive(this);
        return __ret;
      }
    }
    
    /// <summary>
    /// Passes the pointer, typed as an NCollection_BaseSequence, to Module1.bpwq.
    /// </summary>
    public void Reverse()
    {
      Module1.bpwq((global::NCollection_BaseSequence*)this.NativeInstance);
      GC.KeepAlive(this);
    }
    
    public void Exchange(int I, int J)
    {
      Module1.bpwr((global::NCollection_BaseSequence*)this.NativeInstance, I, J);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// theItem goes through Module1._ToCPP, with no null check, before Module1.awhj is called.
    /// </summary>
    public void Append(TopoDS_Shape theItem)
    {
      NativeSequence* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp471 = Module1._ToCPP(theItem);
      global::TopoDS_Shape* __arg0 = __tmp471;
      Module1.awhj(__to, __arg0);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Uses the same conversion as Append, handed to Module1.awhi.
    /// </summary>
    public void Prepend(TopoDS_Shape theItem)
    {
      NativeSequence* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp470 = Module1._ToCPP(theItem);
      global::TopoDS_Shape* __arg0 = __tmp470;
      Module1.awhi(__to, __arg0);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Subtracts 1 so that it can share Module1.bsyr with InsertAfter: InsertBefore(3, s) makes the
    /// same call as InsertAfter(2, s), and InsertBefore(1, s) passes 0.
    /// </summary>
    public void InsertBefore(int theIndex, TopoDS_Shape theItem)
    {
      NativeSequence* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp469 = Module1._ToCPP(theItem);
      global::TopoDS_Shape* __arg1 = __tmp469;
      Module1.bsyr(__to, theIndex - 1, __arg1);
      GC.KeepAlive(this);
    }
    
    public void InsertAfter(int theIndex, TopoDS_Shape theItem)
    {
      NativeSequence* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp468 = Module1._ToCPP(theItem);
      global::TopoDS_Shape* __arg1 = __tmp468;
      Module1.bsyr(__to, theIndex, __arg1);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Both accessors pass the index through unchanged. The getter wraps the pointer from
    /// Module1.bsyq through _ToNET with false. The setter converts value and hands it, with the
    /// slot pointer from Module1.bsys, to Module1.aqmb.
    /// </summary>
    public TopoDS_Shape this[int theIndex]
    {
      get
      {
        TopoDS_Shape __retVal = Module1._ToNET(Module1.bsyq(this.NativeInstance, theIndex), false);
        GC.KeepAlive(this);
        return __retVal;
      }
      set
      {
        NativeSequence* __this = this.NativeInstance;
        global::TopoDS_Shape* __tmp475 = Module1._ToCPP(value);
        global::TopoDS_Shape* __arg1 = __tmp475;
        Module1.aqmb((global::TopoDS_Shape*)(Module1.bsys(__this, theIndex)), __arg1);
        GC.KeepAlive(this);
      }
    }
    
    public global::System.Collections.Generic.IEnumerator<TopoDS_Shape> GetEnumerator()
    {
      // The enumerator keeps a raw pointer to the native sequence and a reference to this
      // wrapper, so the sequence stays alive while enumerating.
      return new global::Occt.TopTools_SequenceOfShape.TopTools_SequenceOfShapeEnum(this.NativeInstance) { _owner = this };
    }
    
    /// <summary>
    /// Non-generic form for IEnumerable; it chains to the generic GetEnumerator, so both return the
    /// same enumerator type.
    /// </summary>
    public global::System.Collections.IEnumerator GetEnumerator1()
    {
      return this.GetEnumerator();
    }
    
    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator1();
    }
    
    public unsafe partial class TopTools_SequenceOfShapeEnum : global::System.Collections.Generic.IEnumerator<TopoDS_Shape>
    {
      /// <summary>
      /// _mixinVector is the sequence being walked, and _iterator starts null and is freed through
      /// Module1.delete by Reset and _Finalize. _owner is set by GetEnumerator, and position starts
      /// at -1.
      /// </summary>
      private NativeSequence* _mixinVector;
      private NativeSequence.Iterator* _iterator;
      internal object _owner;
      private int position;
      
      public TopTools_SequenceOfShapeEnum(NativeSequence* mixinVector)
      {
        this._mixinVector = mixinVector;
        this._iterator = null;
        this.position = -1;
      }
      
      /// <summary>
      /// Frees the iterator if one exists and clears the field, so a second call finds null and
      /// does nothing; position is not changed here.
      /// </summary>
      public virtual void Reset()
      {
        NativeSequence.Iterator* __to0 = this._iterator;
        if (!(__to0 == null))
        {
          Module1.delete(__to0, 8);
        }
        this._iterator = null;
      }
      
      public virtual TopoDS_Shape Current
      {
        get
        {
          TopoDS_Shape __retVal = Module1._ToNET((global::TopoDS_Shape*)(*(int*)this._iterator + 8), false);
          GC.KeepAlive(this);
          return __retVal;
        }
      }
      
      object global::System.Collections.IEnumerator.Current
      {
        get
        {
          TopoDS_Shape __retVal = Module1._ToNET((global::TopoDS_Shape*)(*(int*)this._iterator + 8), false);
          GC.KeepAlive(this);
          return __retVal;
        }
      }
      
      /// <summary>
      /// Runs the same release step as Reset, followed by KeepAlive; afterwards _iterator is null.
      /// </summary>
      private void _Finalize()
      {
        NativeSequence.Iterator* __to0 = this._iterator;
        if (!(__to0 == null))
        {
          Module1.delete(__to0, 8);
        }
        this._iterator = null;
        GC.KeepAlive(this);
      }
      
      /// <summary>
      /// Only a true argument releases the iterator; false does nothing.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool _Mcliext_DisposeOverride)
      {
        if (_Mcliext_DisposeOverride)
        {
          this._Finalize();
        }
      }
      
      /// <summary>
      /// Releases the iterator through Dispose(true), then tells the runtime not to finalize this
      /// object.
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
