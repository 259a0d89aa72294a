namespace Occt {
using System; // IntPtr
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Occt;

/// <summary>
/// Definition of hasher and comparator for shape.
/// Used to create a Map of Shapes.
/// Draws comparison by IsEqual(..) and hashing by HashCode(...)
/// </summary>
public sealed partial class TopTools_MapOfShape : NCollection_BaseMap, INCollection_Map<TopoDS_Shape> {
  /// Helper method to cast the pointer <paramref name="instancePtr"/> to native type
  /// Returns: the default value if <paramref name="instancePtr"/> equals the default value of IntPtr,
  /// else <paramref name="instancePtr"/> cast to type TopTools_MapOfShape
  public static unsafe NativeMapOfShape* ToNative(System.IntPtr instancePtr) {
    // A zero pointer maps to a null native map pointer.
    if(instancePtr == System.IntPtr.Zero) {
      return default(NativeMapOfShape*);
    }
    return (NativeMapOfShape*) instancePtr.ToPointer();
  }

  /// Constructor to create an owned copy of an unmanaged instance.
  /// A hard copy of instance will be made, so the ownership won't be transferred.
  /// If <paramref name="deleteOnFinalize"/> is true, the previously constructed native
  /// unmanaged instance will be deleted upon object finalization.
  /// <returns>null if <paramref name="instance"/> is <see cref="System.IntPtr.Zero"/>, 
  /// otherwise a new instance of <see cref="Occt.TopTools_MapOfShape">Occt.TopTools_MapOfShape</see> which points to
  /// the same native instance as <paramref name="instance"/></returns>
  public static unsafe TopTools_MapOfShape Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
    // IntPtr.Zero yields null instead of a wrapper.
    return (instance == System.IntPtr.Zero) ? null : new TopTools_MapOfShape((NativeMapOfShape*)instance.ToPointer(), deleteOnFinalize);
  }

  /// Constructor to create an std::reference copy of an unmanaged instance.
  /// A reference copy of instance will be made, so the ownership won't be transferred
  /// and the instance will not be deleted.
  /// <returns>null if <paramref name="instance"/> is <see cref="System.IntPtr.Zero"/>, 
  /// otherwise a new instance of <see cref="Occt.TopTools_MapOfShape">Occt.TopTools_MapOfShape</see> which points to
  /// the same native instance as <paramref name="instance"/></returns>
  public static unsafe TopTools_MapOfShape Cast(IntPtr instance) {
    return (instance == System.IntPtr.Zero) ? null : new TopTools_MapOfShape((NativeMapOfShape*)instance.ToPointer(), false);
  }

  /// Rule of three: clone constructor.
  /// Will invoke the default native copy constructor.
  public sealed override unsafe object Clone() {
    return new TopTools_MapOfShape(NativeInstance, false);
  }

  public unsafe void ReSize(int N) {
    // N is passed to the native map without any check on this side.
    Module1.aqkl(NativeInstance, N);
    GC.KeepAlive(this);
  }

  /// <returns>False if it was already in the map</returns>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool Add(TopoDS_Shape theObject) {
    NativeMapOfShape* arg0 = NativeInstance;
    bool itk_result;
    // The shape is converted to its native form before the call. The result is false if the shape
    // was already in the map.
    global::TopoDS_Shape* arg1 = Module1._ToCPP(theObject);
    itk_result = Module1.aqkk(arg0, arg1);
    GC.KeepAlive(this);
    return itk_result;
  }

  /// <summary>
  /// Does this map contain all elements of another one?
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool Contains(TopTools_MapOfShape theOther) {
    NativeMapOfShape* arg0 = NativeInstance;
    bool itk_result;
    // theOther is dereferenced without a null check, so a null argument throws here.
    NativeMapOfShape* arg1 = theOther.NativeInstance;
    itk_result = Module1.aukj(arg0, arg1);
    GC.KeepAlive(this);
    return itk_result;
  }

  /// <summary>
  /// Removes the given Key from me (or does nothing).
  /// return True if the object was existing.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool Remove(TopoDS_Shape theObject) {
    NativeMapOfShape* arg0 = NativeInstance;
    bool itk_result;
    global::TopoDS_Shape* arg1 = Module1._ToCPP(theObject);
    itk_result = Module1.aujj(arg0, arg1);
    GC.KeepAlive(this);
    return itk_result;
  }

  public unsafe int Size {
    get {
      // The size is read from a fixed byte offset of 20 in the native map, so this depends on the
      // native map's memory layout.
      int itk_result = *(int*)((byte*)NativeInstance + 20);
      GC.KeepAlive(this);
      return itk_result;
    }
  }

  /// <summary>
  /// Checks if map contents are equal to those of other map
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsEqual(TopTools_MapOfShape theOther) {
    NativeMapOfShape* arg0 = NativeInstance;
    bool itk_result;
    // A null theOther throws here before any native call.
    NativeMapOfShape* arg1 = theOther.NativeInstance;
    itk_result = Module1.aukk(arg0, arg1);
    GC.KeepAlive(this);
    return itk_result;
  }

  /// <summary>
  /// The result is written into this map from theLeft and theRight; all three must be live
  /// wrappers.
  /// </summary>
  public unsafe void Union(TopTools_MapOfShape theLeft, TopTools_MapOfShape theRight) {
    NativeMapOfShape* arg0 = NativeInstance;
    NativeMapOfShape* arg1 = theLeft.NativeInstance;
    NativeMapOfShape* arg2 = theRight.NativeInstance;
    Module1.auki(arg0, arg1, arg2);
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Treats the items with the current map.
  /// Returns True : Unite is equal to Left union Right
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool Unite(TopTools_MapOfShape theOther) {
    NativeMapOfShape* arg0 = NativeInstance;
    bool itk_result;
    NativeMapOfShape* arg1 = theOther.NativeInstance;
    // This map is changed in place; the bool comes straight from the native call.
    itk_result = Module1.aukh(arg0, arg1);
    GC.KeepAlive(this);
    return itk_result;
  }

  /// <summary>
  /// Does this map have intersection with another one?
  /// (i.e. is there at least one common element)
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool HasIntersection(TopTools_MapOfShape theOther) {
    NativeMapOfShape* arg0 = NativeInstance;
    bool itk_result;
    NativeMapOfShape* arg1 = theOther.NativeInstance;
    itk_result = Module1.aukg(arg0, arg1);
    GC.KeepAlive(this);
    return itk_result;
  }

  /// <summary>
  /// The result is written into this map; a null argument throws when its NativeInstance is read.
  /// </summary>
  public unsafe void Intersection(TopTools_MapOfShape theLeft, TopTools_MapOfShape theRight) {
    NativeMapOfShape* arg0 = NativeInstance;
    NativeMapOfShape* arg1 = theLeft.NativeInstance;
    NativeMapOfShape* arg2 = theRight.NativeInstance;
    Module1.aukf(arg0, arg1, arg2);
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Intersection from me with another one
  /// (in other words keeps the common items)
  /// Returns True : if Intersect is not empty
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool Intersect(TopTools_MapOfShape theOther) {
    NativeMapOfShape* arg0 = NativeInstance;
    bool itk_result;
    NativeMapOfShape* arg1 = theOther.NativeInstance;
    // This map keeps only the shapes it shares with theOther; the bool comes from the native call.
    itk_result = Module1.auke(arg0, arg1);
    GC.KeepAlive(this);
    return itk_result;
  }

  /// <summary>
  /// The result is written into this map from theLeft and theRight.
  /// </summary>
  public unsafe void Subtraction(TopTools_MapOfShape theLeft, TopTools_MapOfShape theRight) {
    NativeMapOfShape* arg0 = NativeInstance;
    NativeMapOfShape* arg1 = theLeft.NativeInstance;
    NativeMapOfShape* arg2 = theRight.NativeInstance;
    Module1.aukd(arg0, arg1, arg2);
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Remove from me the items which are in another map
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool Subtract(TopTools_MapOfShape theOther) {
    NativeMapOfShape* arg0 = NativeInstance;
    bool itk_result;
    NativeMapOfShape* arg1 = theOther.NativeInstance;
    // Removes theOther's shapes from this map in place.
    itk_result = Module1.aukc(arg0, arg1);
    GC.KeepAlive(this);
    return itk_result;
  }

  /// <summary>
  /// The result is written into this map from theLeft and theRight.
  /// </summary>
  public unsafe void Difference(TopTools_MapOfShape theLeft, TopTools_MapOfShape theRight) {
    NativeMapOfShape* arg0 = NativeInstance;
    NativeMapOfShape* arg1 = theLeft.NativeInstance;
    NativeMapOfShape* arg2 = theRight.NativeInstance;
    Module1.aukb(arg0, arg1, arg2);
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Difference from me with another one
  /// (in other words remove common items)
  /// Returns True : if Differ is not empty
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool Differ(TopTools_MapOfShape theOther) {
    NativeMapOfShape* arg0 = NativeInstance;
    bool itk_result;
    NativeMapOfShape* arg1 = theOther.NativeInstance;
    // Changes this map in place; the bool comes from the native call.
    itk_result = Module1.auka(arg0, arg1);
    GC.KeepAlive(this);
    return itk_result;
  }

  /// <summary>
  /// Access to iterator behavior.
  /// Note that if you modify内容 of the list during iteration,
  /// this may invalidate iterator
  /// </summary>
  public unsafe IEnumerator<TopoDS_Shape> GetEnumerator() {
    // The enumerator holds the native pointer and a reference to this map, which keeps the map
    // alive for as long as the enumerator is used.
    return new TopTools_MapOfShapeEnum(NativeInstance) { _owner = this };
  }

  public IEnumerator GetEnumerator1() {
    return GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator1();
  }

  /// <summary>
  /// TopTools_MapOfShapeEnum
  /// </summary>
  public class TopTools_MapOfShapeEnum : IEnumerator<TopoDS_Shape>
  {
    private unsafe NativeMapOfShape* _mixinVector;
    internal TopTools_MapOfShape _owner;
    private unsafe NativeMapOfShape.Iterator* _iterator ;
    
    private int position = -1;
    
    /// <summary>
    /// TopTools_MapOfShape enumerator
    /// </summary>
    public unsafe TopTools_MapOfShapeEnum(NativeMapOfShape* mixinVector)
    {
      _mixinVector = mixinVector;
      _iterator = null; 
      position = -1;
    }

    /// <summary>
    /// Checks preconditions and initialization of begin iterator
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool MoveNext() {
      NativeMapOfShape.Iterator* arg0 = _iterator;
      NativeMapOfShape.Iterator* arg1;
      // The first call allocates and starts the iterator; each later call moves it one step
      // forward.
      if(arg0 == null) {
        NativeMapOfShape.Iterator* l_;
        l_ = (NativeMapOfShape.Iterator*) Module1.@new(16U);
        // cond becomes true only once the iterator has been built, so if the native constructor
        // throws, the finally block frees the 16 bytes.
        bool cond = false;
        try {
          if(l_ != null) {
            NativeMapOfShape* arg2 = _mixinVector;
            Module1.apcg((global::NCollection_BaseMap.Iterator*) l_, (global::NCollection_BaseMap*) arg2);
            arg1 = l_;
          } else {
            arg1 = null;
          }
          cond = true;
        }
        finally {
          if(!cond)
            Module1.delete((void*) l_, 16U);
        }
        _iterator = arg1;
      }
      else {
        Module1.apch((global::NCollection_BaseMap.Iterator*) arg0);
      }
      int itk_result;
      // The iterator is read at byte offset 12; a zero value there means the end has been reached,
      // so MoveNext returns false.
      if(*(int*)((byte*)_iterator + 12) == 0)
        itk_result = 0;
      else
        itk_result = 1;
      GC.KeepAlive(this);
      return (itk_result != 0);
    }

    public virtual unsafe void Reset() {
      NativeMapOfShape.Iterator* arg0 = _iterator;
      if(arg0 != null)
        Module1.delete((void*) arg0, 16U);
      _iterator = null; 
    }
    /// Returns: The element in the collection at the current position of the enumerator.
    public virtual unsafe TopoDS_Shape Current {
      get {
        // The current shape is wrapped without being owned; call this only after MoveNext
        // has returned true.
        TopoDS_Shape itk_result = Module1._ToNET(Module1.bscb(_iterator), false);
        GC.KeepAlive(this);
        return itk_result;
      }
    }

    unsafe object System.Collections.IEnumerator.Current {
      get {
        TopoDS_Shape itk_result = Module1._ToNET(Module1.bscb(_iterator), false);
        GC.KeepAlive(this);
        return itk_result;
      }
    }

    private unsafe void ReleaseIterator() {
      NativeMapOfShape.Iterator* arg0 = _iterator;
      if(arg0 != null)
        Module1.delete((void*) arg0, 16U);
      _iterator = null;
      GC.KeepAlive(this);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
      // The native iterator is freed only when Dispose is called explicitly.
      if(disposing)
        ReleaseIterator();
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }
  } // TopTools_MapOfShapeEnum
} // TopTools_MapOfShape
} // namespace Occt
