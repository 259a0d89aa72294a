/*
 * Wraps a native sequence of TDF_Label values. Counts are read directly from native memory, and
 * edits and element access go through Module1 entry points. Indices are 1-based: Lower is fixed at
 * 1 and Upper equals the count. Enumeration hands out TDF_LabelSequenceEnum objects that hold a
 * native iterator pointer, which Reset and Dispose free through Module1.delete.
 */
namespace Occt
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  public sealed unsafe partial class TDF_LabelSequence : NCollection_BaseSequence, INCollection_Sequence<TDF_Label>
  {
    public static NativeLabelSequence* ToNativePointer(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
        return (NativeLabelSequence*)0;
      return (NativeLabelSequence*)instancePtr.ToPointer();
    }

    public static TDF_LabelSequence Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      if (instance == IntPtr.Zero)
        return null;
      return (new TDF_LabelSequence((NativeLabelSequence*)instance.ToPointer(), deleteOnFinalize));
    }

    public static TDF_LabelSequence Cast(IntPtr instance)
    {
      if (instance == IntPtr.Zero)
        return null;
      return (new TDF_LabelSequence((NativeLabelSequence*)instance.ToPointer()));
    }

    /// <summary>
    /// Disposing the clone does not free the sequence it shares with the original.
    /// </summary>
    public override sealed object Clone()
    {
      // The clone shares the native sequence without owning it.
      return (new TDF_LabelSequence(NativeInstance, false));
    }

    public int Size
    {
      get
      {
        // Size, Length and Upper all read the same int at a fixed offset in the native sequence,
        // so they always agree.
        int result = *((int*)((sbyte*)NativeInstance + (0x18)));
        GC.KeepAlive(this);
        return result;
      }
    }

    public int Length
    {
      get
      {
        int result = *((int*)((sbyte*)NativeInstance + (0x18)));
        GC.KeepAlive(this);
        return result;
      }
    }

    public bool IsEmpty
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Compares that same count with zero, so it is true exactly when Length is 0.
        bool result = *((int*)((sbyte*)NativeInstance + (0x18))) == (0x0);
        GC.KeepAlive(this);
        return (result);
      }
    }

    public int Lower
    {
      get
      {
        GC.KeepAlive(this);
        // Fixed at 1 without touching native memory; valid indices run from 1 to Upper.
        return (1);
      }
    }

    public int Upper
    {
      get
      {
        int result = *((int*)((sbyte*)NativeInstance + (0x18)));
        GC.KeepAlive(this);
        return result;
      }
    }

    public void Reverse()
    {
      Module1.bpwq((global::NCollection_BaseSequence*)NativeInstance);
      GC.KeepAlive(this);
    }

    public void Exchange(int I, int J)
    {
      Module1.bpwr((global::NCollection_BaseSequence*)NativeInstance, I, J);
      GC.KeepAlive(this);
    }

    public void Append(TDF_Label theItem)
    {
      // Append and Prepend convert the label with _ToCPP before passing it to bfdu or bfdt.
      Module1.bfdu(this.NativeInstance, Module1._ToCPP(theItem));
      GC.KeepAlive(this);
    }

    public void Prepend(TDF_Label theItem)
    {
      Module1.bfdt(this.NativeInstance, Module1._ToCPP(theItem));
      GC.KeepAlive(this);
    }

    public void InsertBefore(int theIndex, TDF_Label theItem)
    {
      // Passes theIndex - 1 to the same bxwv that InsertAfter uses, so InsertBefore(i) equals
      // InsertAfter(i - 1). Example: InsertBefore(1, x) passes 0.
      Module1.bxwv(this.NativeInstance, (theIndex - 1), Module1._ToCPP(theItem));
      GC.KeepAlive(this);
    }

    public void InsertAfter(int theIndex, TDF_Label theItem)
    {
      Module1.bxwv(this.NativeInstance, theIndex, Module1._ToCPP(theItem));
      GC.KeepAlive(this);
    }

    public TDF_Label this[int theIndex]
    {
      get
      {
        // theIndex is passed unchanged and not checked, and the label is built with false as its
        // second argument.
        TDF_Label result = new TDF_Label(Module1.bxwu(this.NativeInstance, theIndex), false);
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// The enumerator holds the raw native pointer and a reference that keeps this sequence alive;
    /// dispose the enumerator before the sequence.
    /// </summary>
    public IEnumerator<TDF_Label> GetEnumerator()
    {
      return new TDF_LabelSequenceEnum((global::NativeLabelSequence*)NativeInstance) { _owner = this };
    }

    public IEnumerator GetEnumerator1()
    {
      return this.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator1();
    }

    public partial class TDF_LabelSequenceEnum : IEnumerator<TDF_Label>
    {
      /// <summary>
      /// The native sequence this enumerator was created for; it is not freed here.
      /// </summary>
      private NativeLabelSequence* _mixinVector;
      /// <summary>
      /// Null until set, and set back to null by Reset and by ReleaseIterator after they delete it.
      /// </summary>
      private NativeLabelSequence.Iterator* _iterator;
      /// <summary>
      /// Holds the managed sequence so it stays reachable for as long as this enumerator is.
      /// </summary>
      internal object _owner;
      private int position;

      /// <summary>
      /// Starts with no iterator and with position at -1.
      /// </summary>
      public TDF_LabelSequenceEnum(NativeLabelSequence* mixinVector)
      {
        this._mixinVector = mixinVector;
        this._iterator = null;
        this.position = -1;
      }

      /// <summary>
      /// Deletes any iterator and nulls the field, so a second Reset, or a Dispose after it,
      /// deletes nothing.
      /// </summary>
      public virtual void Reset()
      {
        var tmp = this._iterator;
        if (tmp != null)
          Module1.delete((void*)tmp, 8u);
        this._iterator = (NativeLabelSequence.Iterator*)(0);
      }

      public virtual TDF_Label Current
      {
        get
        {
          // Dereferences _iterator, reads the pointer stored at its start and adds a fixed offset.
          // The resulting label address is wrapped with false as the second argument, and a new
          // wrapper is built on each read.
          TDF_Label result = new TDF_Label((global::TDF_Label*)(*((sbyte**)(this._iterator)) + (0x8)), false);
          GC.KeepAlive(this);
          return result;
        }
      }

      object IEnumerator.Current
      {
        get
        {
          TDF_Label result = new TDF_Label((global::TDF_Label*)(*((sbyte**)(this._iterator)) + (0x8)), false);
          GC.KeepAlive(this);
          return result;
        }
      }

      private void ReleaseIterator()
      {
        var tmp = this._iterator;
        // The field is cleared afterwards, so a second Dispose or a later Reset frees
        // nothing.
        if (tmp != null)
          Module1.delete((void*)tmp, 8u);
        this._iterator = (NativeLabelSequence.Iterator*)(0);
        GC.KeepAlive(this);
      }

      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
        // Only the disposing path frees the iterator; a call with false leaves it in place.
        if (disposing == true)
        {
          this.ReleaseIterator();
        }
      }

      public void Dispose()
      {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
      }
    }
  }
}
