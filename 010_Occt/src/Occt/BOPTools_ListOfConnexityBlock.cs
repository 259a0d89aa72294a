namespace Occt {
using System; // IntPtr
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Occt;

/// <summary>
/// List of connexity,not recommended to be inherited
/// </summary>
public sealed partial class BOPTools_ListOfConnexityBlock : NCollection_BaseList, INCollection_List<BOPTools_ConnexityBlock> {
  /// Helper method to cast the pointer <paramref name="instancePtr"/> to native type
  /// Returns: the default value if <paramref name="instancePtr"/> equals the default value of IntPtr,
  /// else <paramref name="instancePtr"/> cast to type BOPTools_ListOfConnexityBlock
  public static unsafe NativeConnexityBlockList* ToNativePointer(System.IntPtr instancePtr) {
    // A zero pointer maps to a null native pointer, so callers can pass IntPtr.Zero without a
    // special case.
    if(instancePtr == System.IntPtr.Zero) {
      return default(NativeConnexityBlockList*);
    }
    return (NativeConnexityBlockList*) instancePtr.ToPointer();
  }

  /// Constructor to create an owned copy of an unmanaged instance.
  /// A hard copy of instance will be made, so the ownership won't be transferred.
  /// If <paramref name="deleteOnFinalize"/> is true, the previously constructed native
  /// unmanaged instance will be deleted upon object finalization.
  /// <returns>null if <paramref name="instance"/> is <see cref="System.IntPtr.Zero"/>, 
  /// otherwise a new instance of <see cref="Occt.BOPTools_ListOfConnexityBlock">Occt.BOPTools_ListOfConnexityBlock</see> which points to
  /// the same native instance as <paramref name="instance"/></returns>
  public static unsafe BOPTools_ListOfConnexityBlock Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
    // IntPtr.Zero yields null rather than a wrapper, so callers must check the result before use.
    return (instance == System.IntPtr.Zero) ? null : new BOPTools_ListOfConnexityBlock((NativeConnexityBlockList*)instance.ToPointer(), deleteOnFinalize);
  }

  /// Constructor to create an std::reference copy of an unmanaged instance.
  /// A reference copy of instance will be made, so the ownership won't be transferred
  /// and the instance will not be deleted.
  /// <returns>null if <paramref name="instance"/> is <see cref="System.IntPtr.Zero"/>, 
  /// otherwise a new instance of <see cref="Occt.BOPTools_ListOfConnexityBlock">Occt.BOPTools_ListOfConnexityBlock</see> which points to
  /// the same native instance as <paramref name="instance"/></returns>
  public static unsafe BOPTools_ListOfConnexityBlock Cast(IntPtr instance) {
    // This overload passes false, so the wrapper does not delete the native list.
    return (instance == System.IntPtr.Zero) ? null : new BOPTools_ListOfConnexityBlock((NativeConnexityBlockList*)instance.ToPointer(), false);
  }

  /// Rule of three: clone constructor.
  /// Will invoke the default native copy constructor.
  public override unsafe object Clone() {
    // The copy is built from the current native pointer, so the clone reflects the list's state at
    // the moment of the call.
    return new BOPTools_ListOfConnexityBlock(NativeInstance, false);
  }

  /// Returns: Number of items
  public unsafe int Size {
    get {
      // The item count is read straight from the native object at a fixed byte offset of 16, so
      // this depends on the native list's memory layout.
      int itk_result = *(int*)((byte*)NativeInstance + 16);
      // Keeps this wrapper reachable until the read ends, so a finalizer cannot free the native
      // list while it is being read.
      GC.KeepAlive(this);
      return itk_result;
    }
  }

  public unsafe BOPTools_ConnexityBlock First {
    get {
      // The result wraps a native element pointer returned by the native call.
      BOPTools_ConnexityBlock itk_result = new BOPTools_ConnexityBlock(Module1.bsck(NativeInstance), false);
      GC.KeepAlive(this);
      return itk_result;
    }
  }

  public unsafe BOPTools_ConnexityBlock Last {
    get {
      BOPTools_ConnexityBlock itk_result = new BOPTools_ConnexityBlock(Module1.bscj(NativeInstance), false);
      GC.KeepAlive(this);
      return itk_result;
    }
  }

  public unsafe void Append(BOPTools_ConnexityBlock theItem) {
    NativeConnexityBlockList* arg0 = NativeInstance;
    // A null item throws before any native call, so the list is unchanged.
    if(object.ReferenceEquals(theItem, null))
      throw new System.NullReferenceException();
    global::BOPTools_ConnexityBlock* arg1 = theItem.NativeInstance;
    // The native call receives the item's native pointer, so the item must not already be
    // disposed.
    Module1.aujl(arg0, arg1);
    GC.KeepAlive(this);
  }

  public unsafe void Prepend(BOPTools_ConnexityBlock theItem) {
    NativeConnexityBlockList* arg0 = NativeInstance;
    // A null item throws before any native call, so the list is unchanged.
    if(object.ReferenceEquals(theItem, null))
      throw new System.NullReferenceException();
    global::BOPTools_ConnexityBlock* arg1 = theItem.NativeInstance;
    Module1.aujk(arg0, arg1);
    GC.KeepAlive(this);
  }

  public unsafe void Reverse() {
    // The list pointer is cast to its native base list type, because the reverse operation is
    // defined on that base.
    Module1.bpwx((global::NCollection_BaseList*) NativeInstance);
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Access to iterator behavior.
  /// Note that if you modify内容 of the list during iteration,
  /// this may invalidate iterator
  /// </summary>
  public unsafe IEnumerator<BOPTools_ConnexityBlock> GetEnumerator() {
    // The enumerator keeps the raw native pointer and a reference to this wrapper, which keeps the
    // list alive; the list must stay unchanged while it is enumerated.
    return new BOPTools_ListOfConnexityBlockEnum(NativeInstance) { _owner = this };
  }

  public IEnumerator GetEnumerator1() {
    return GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator1();
  }

  /// <summary>
  /// BOPTools_ListOfConnexityBlockEnum
  /// </summary>
  public partial class BOPTools_ListOfConnexityBlockEnum : IEnumerator<BOPTools_ConnexityBlock>
  {
    private unsafe NativeConnexityBlockList* _mixinVector;
    /// <summary>
    /// Stays null until the first move; Reset and Dispose set it back to null, so a later move
    /// starts again from the beginning.
    /// </summary>
    private unsafe ListIteratorHandle* _iterator ;
    internal object _owner;
    
    /// <summary>
    /// This field is set but never read; the native iterator alone tracks the position.
    /// </summary>
    private int position = -1;
    
    /// <summary>
    /// BOPTools_ListOfConnexityBlock enumerator
    /// </summary>
    public unsafe BOPTools_ListOfConnexityBlockEnum(NativeConnexityBlockList* mixinVector)
    {
      _mixinVector = mixinVector;
      _iterator = null; 
      position = -1;
    }

    public virtual unsafe void Reset() {
      ListIteratorHandle* arg0 = _iterator;
      if(arg0 != null)
        Module1.delete((void*) arg0, 8U);
      _iterator = null; 
    }
    /// Returns: The element in the collection at the current position of the enumerator.
    public virtual unsafe BOPTools_ConnexityBlock Current {
      get {
        // The element is read at a fixed offset of 4 from the node that the iterator points to.
        // This needs a live iterator, so call it only after a successful MoveNext.
        BOPTools_ConnexityBlock itk_result = new BOPTools_ConnexityBlock((global::BOPTools_ConnexityBlock*)(*(int*)_iterator + 4), false);
        GC.KeepAlive(this);
        return itk_result;
      }
    }

    unsafe object System.Collections.IEnumerator.Current {
      get {
        BOPTools_ConnexityBlock itk_result = new BOPTools_ConnexityBlock((global::BOPTools_ConnexityBlock*)(*(int*)_iterator + 4), false);
        GC.KeepAlive(this);
        return itk_result;
      }
    }

    private unsafe void ReleaseIterator() {
      ListIteratorHandle* arg0 = _iterator;
      if(arg0 != null)
        Module1.delete((void*) arg0, 8U);
      _iterator = null;
      GC.KeepAlive(this);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
      // Only an explicit Dispose frees the native iterator; the enumerator has no finalizer.
      if(disposing)
        ReleaseIterator();
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }
  } // BOPTools_ListOfConnexityBlockEnum
} // BOPTools_ListOfConnexityBlock
} // namespace Occt
