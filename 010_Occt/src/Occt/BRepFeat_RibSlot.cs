/*
 * Base wrapper for the rib and slot features. Besides To, Cast and Clone, it exposes read-only
 * list properties and a status property that query the native object on every access. Each list
 * property wraps the pointer returned by its Module1 function in a new TopTools_ListOfShape, so
 * two reads give two separate wrapper objects.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  
  public unsafe partial class BRepFeat_RibSlot : global::Occt.BRepBuilderAPI_MakeShape
  {
    public new static global::BRepFeat_RibSlot* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (global::BRepFeat_RibSlot*)instancePtr.ToPointer();
      }
    }
    
    public new static BRepFeat_RibSlot Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      BRepFeat_RibSlot currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_RibSlot((global::BRepFeat_RibSlot*)instance.ToPointer(), deleteOnFinalize);
      }
      return currentInstance;
    }
    
    public new static BRepFeat_RibSlot Cast(IntPtr instance)
    {
      BRepFeat_RibSlot currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_RibSlot((global::BRepFeat_RibSlot*)instance.ToPointer());
      }
      return currentInstance;
    }
    
    public override object Clone()
    {
      return new BRepFeat_RibSlot(this.NativeInstance, false);
    }
    
    /// <summary>
    /// Calls Module1.bsxv on every read and caches nothing, so keep the returned list instead of
    /// reading the property inside a loop.
    /// </summary>
    public TopTools_ListOfShape FirstShape
    {
      get
      {
        global::Occt.TopTools_ListOfShape __retVal = new global::Occt.TopTools_ListOfShape(Module1.bsxv(this.NativeInstance));
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// Follows the same pattern as FirstShape, through Module1.bsxu.
    /// </summary>
    public TopTools_ListOfShape LastShape
    {
      get
      {
        global::Occt.TopTools_ListOfShape __retVal = new global::Occt.TopTools_ListOfShape(Module1.bsxu(this.NativeInstance));
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// Follows the same pattern, through Module1.bsxt.
    /// </summary>
    public TopTools_ListOfShape FacesForDraft
    {
      get
      {
        global::Occt.TopTools_ListOfShape __retVal = new global::Occt.TopTools_ListOfShape(Module1.bsxt(this.NativeInstance));
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    public TopTools_ListOfShape NewEdges
    {
      get
      {
        global::Occt.TopTools_ListOfShape __retVal = new global::Occt.TopTools_ListOfShape(Module1.bsxs(this.NativeInstance));
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// Follows the same pattern, through Module1.bsxr.
    /// </summary>
    public TopTools_ListOfShape TgtEdges
    {
      get
      {
        global::Occt.TopTools_ListOfShape __retVal = new global::Occt.TopTools_ListOfShape(Module1.bsxr(this.NativeInstance));
        GC.KeepAlive(this);
        return __retVal;
      }
    }
    
    /// <summary>
    /// The native status value is cast to the managed BRepFeat_StatusError enum without a range
    /// check, so an unrecognised number still comes back as an enum value.
    /// </summary>
    public BRepFeat_StatusError CurrentStatusError
    {
      get
      {
        global::BRepFeat_StatusError __result0 = Module1.bsxq(this.NativeInstance);
        GC.KeepAlive(this);
        return ((BRepFeat_StatusError)(__result0));
      }
    }
  }
}
