/*
 * Gives managed access to a native BRepFeat_MakeRevolutionForm. Because it derives from
 * BRepFeat_RibSlot, the result and status properties declared there apply to it too. Add passes an
 * edge and a face to Module1.bsyn, and Perform passes the instance to Module1.bsym.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  
  public unsafe partial class BRepFeat_MakeRevolutionForm : global::Occt.BRepFeat_RibSlot
  {
    /// <summary>
    /// Returns null for IntPtr.Zero and otherwise does a plain pointer reinterpretation.
    /// </summary>
    public new static global::BRepFeat_MakeRevolutionForm* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (global::BRepFeat_MakeRevolutionForm*)instancePtr.ToPointer();
      }
    }
    
    public new static BRepFeat_MakeRevolutionForm Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      BRepFeat_MakeRevolutionForm currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_MakeRevolutionForm((global::BRepFeat_MakeRevolutionForm*)instance.ToPointer(), deleteOnFinalize);
      }
      return currentInstance;
    }
    
    /// <summary>
    /// Unlike the two-argument overload, gives no deleteOnFinalize value and leaves that choice to
    /// the one-argument constructor.
    /// </summary>
    public new static BRepFeat_MakeRevolutionForm Cast(IntPtr instance)
    {
      BRepFeat_MakeRevolutionForm currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_MakeRevolutionForm((global::BRepFeat_MakeRevolutionForm*)instance.ToPointer());
      }
      return currentInstance;
    }
    
    /// <summary>
    /// Shares the native pointer instead of creating a new native object; false is passed as the
    /// second constructor argument.
    /// </summary>
    public override object Clone()
    {
      return new BRepFeat_MakeRevolutionForm(this.NativeInstance, false);
    }
    
    public void Add(TopoDS_Edge E, TopoDS_Face OnFace)
    {
      global::BRepFeat_MakeRevolutionForm* __to = this.NativeInstance;
      // OnFace is tested before E; a null in either throws before Module1.bsyn runs.
      if (ReferenceEquals(OnFace, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Face* __arg1 = OnFace.NativeInstance;
      if (ReferenceEquals(E, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Edge* __arg0 = E.NativeInstance;
      Module1.bsyn(__to, __arg0, __arg1);
      GC.KeepAlive(this);
    }
    
    public void Perform()
    {
      Module1.bsym(this.NativeInstance);
      GC.KeepAlive(this);
    }
  }
}
