using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
namespace Occt
{
  public unsafe sealed partial class TColgp_Array1OfVec2d : NativeHandles.Vec2dArray1Base , INCollection_Array1<gp_Vec2d>
  { 
    /// <summary>
    /// Returns null for a zero pointer; any other value is reinterpreted with no check that it
    /// points at a native array.
    /// </summary>
    public static unsafe NativeCollectionData* To(IntPtr instancePtr)
    { 
      
      if (instancePtr==IntPtr.Zero) return null; 
      return (NativeCollectionData*)instancePtr; 
    } 
  /// <summary>
  /// A zero pointer yields null rather than a wrapper, so callers must check the result before use.
  /// </summary>
  public static unsafe TColgp_Array1OfVec2d Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
  {
  return instance==IntPtr.Zero?null:new TColgp_Array1OfVec2d((NativeCollectionData*)instance,deleteOnFinalize);
  }
  public static unsafe TColgp_Array1OfVec2d Cast(IntPtr instance)
  { 
  return instance==IntPtr.Zero?null:new TColgp_Array1OfVec2d((NativeCollectionData*)instance);
  }
  /// <summary>
  /// The clone shares the same native array as this wrapper; writes through either are seen by
  /// both.
  /// </summary>
  public sealed override object Clone()
  {
  return new TColgp_Array1OfVec2d(this.NativeInstance,false);
  }

///<summary>
/// Returns number of items in array.
///</summary>
  public  int Size
  { 
    get
    { 
      // The item count is read straight from the native layout at byte offset 8; these offsets
      // must match the native array structure.
      var _NativeResult = *(int*)((byte*)NativeInstance + 8);
      GC.KeepAlive(this);
      return _NativeResult; 
    } 
  } 

///<summary>
/// Returns array length.
///</summary>
  public  int Length
  { 
    get
    { 
      var _NativeResult = *(int*)((byte*)NativeInstance + 8);
      GC.KeepAlive(this);
      return _NativeResult; 
    } 
  } 

///<summary>
/// Returns true if the array is empty.
///</summary>
  public  bool IsEmpty
  { 
    [return: MarshalAs(UnmanagedType.U1)]
    get
    { 
      var _NativeResult = *(int*)((byte*)NativeInstance + 8) == 0;
      GC.KeepAlive(this);
      return _NativeResult; 
    } 
  } 

///<summary>
/// Returns lower bound
///</summary>
  public  int Lower
  { 
    get
    { 
      // The lower bound sits at byte offset 4 of the native structure.
      var _NativeResult = *(int*)((byte*)NativeInstance + 4);
      GC.KeepAlive(this);
      return _NativeResult; 
    } 
  } 

///<summary>
/// Returns upper bound
///</summary>
  public  int Upper
  { 
    get
    { 
      // Upper is derived as Lower + Size - 1, so bounds 1..5 give 1 + 5 - 1 = 5, and an empty
      // array starting at 1 gives 0.
      var _NativeResult = *(int*)((byte*)NativeInstance + 4) + *(int*)((byte*)NativeInstance + 8) - 1;
      GC.KeepAlive(this);
      return _NativeResult; 
    } 
  } 

///<summary>
/// Return IsDeletable of the array.
///</summary>
  public  bool IsDeletable
  { 
    [return: MarshalAs(UnmanagedType.U1)]
    get
    { 
      // The deletable flag is a single byte at offset 16; any nonzero value reads as true.
      var _NativeResult = *((byte*)NativeInstance + 16) != (byte)0;
      GC.KeepAlive(this);
      return _NativeResult; 
    } 
  } 

///<summary>
/// Returns first item element.
///</summary>
  public  gp_Vec2d First
  { 
    get
    { 
      // The data pointer at offset 12 points to the first element.
      var _NativeResult = Module1._ToNET(*(global::gp_Vec2d**)((byte*)NativeInstance + 12), false);
      GC.KeepAlive(this);
      return _NativeResult; 
    } 
  } 

///<summary>
/// Returns last item element.
///</summary>
  public  gp_Vec2d Last
  { 
    get
    { 
      // Each element takes 16 bytes, so the last one lies at data + Size*16 - 16; with Size 3 that
      // is data + 32. On an empty array this address falls before the data.
      var _NativeResult = Module1._ToNET((global::gp_Vec2d*)(*(byte**)((byte*)NativeInstance + 12) + *(int*)((byte*)NativeInstance + 8) * 16 - 16), false);
      GC.KeepAlive(this);
      return _NativeResult; 
    } 
  } 

///<summary>
/// Gets or sets the item at the given index.
///</summary>
  public gp_Vec2d this[int theIndex]
  {
    get
    {
      // The index is in the array's own bounds (Lower..Upper), not zero-based.
      var _NativeResult = Module1._ToNET(Module1.bvxw(NativeInstance,theIndex), false);
      GC.KeepAlive(this);
      return _NativeResult;
    }
    set
    {
      Module1.bvxv(NativeInstance,theIndex,Module1._ToCPP(value));
      GC.KeepAlive(this);
    }
  }

///<summary>
/// Resizes the array to the given bounds, optionally copying the existing data.
///</summary>
  public void Resize(int theLower,int theUpper,[MarshalAs(UnmanagedType.U1)]bool theToCopyData)
  {
  // New bounds replace the old ones; when theToCopyData is false the existing values are not
  // carried over.
  Module1.bvxu(NativeInstance,theLower,theUpper,theToCopyData);
  GC.KeepAlive(this);
  }
  
    public IEnumerator<gp_Vec2d> GetEnumerator()
    {
      return new NCollection_Array1Enum<gp_Vec2d>(this);
    }
    
    public IEnumerator GetEnumerator1()
    {
      return GetEnumerator() as IEnumerator;
    }
    
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator1();
    }
    
  }
} 
