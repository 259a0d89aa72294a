/*
 * Wraps a native BRepFeat_MakeLinearForm pointer for managed callers. To and the Cast overloads
 * turn a raw IntPtr into a typed pointer or a wrapper. Add passes an edge and a face to
 * Module1.bsxp, and Perform passes the instance to Module1.bsxo. Both act on the pointer the
 * wrapper was built over.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  
  public unsafe partial class BRepFeat_MakeLinearForm : global::Occt.BRepFeat_RibSlot
  {
    /// <summary>
    /// Returns null for IntPtr.Zero and otherwise reinterprets the address; nothing is allocated or
    /// checked.
    /// </summary>
    public new static global::BRepFeat_MakeLinearForm* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (global::BRepFeat_MakeLinearForm*)instancePtr.ToPointer();
      }
    }
    
    /// <summary>
    /// A zero pointer gives a null wrapper instead of a wrapper over address zero; deleteOnFinalize
    /// is handed to the constructor unchanged.
    /// </summary>
    public new static BRepFeat_MakeLinearForm Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      BRepFeat_MakeLinearForm currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_MakeLinearForm((global::BRepFeat_MakeLinearForm*)instance.ToPointer(), deleteOnFinalize);
      }
      return currentInstance;
    }
    
    public new static BRepFeat_MakeLinearForm Cast(IntPtr instance)
    {
      BRepFeat_MakeLinearForm currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_MakeLinearForm((global::BRepFeat_MakeLinearForm*)instance.ToPointer());
      }
      return currentInstance;
    }
    
    /// <summary>
    /// Builds a second wrapper over the same native pointer, with false as the second constructor
    /// argument, instead of creating a new native object.
    /// </summary>
    public override object Clone()
    {
      return new BRepFeat_MakeLinearForm(this.NativeInstance, false);
    }
    
    public void Add(TopoDS_Edge E, TopoDS_Face OnFace)
    {
      global::BRepFeat_MakeLinearForm* __to = this.NativeInstance;
      // OnFace is checked before E, so when both are null the exception comes from the OnFace
      // check and Module1.bsxp is never reached.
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
      Module1.bsxp(__to, __arg0, __arg1);
      // Keeps this wrapper reachable until the native call has returned, so it cannot be collected
      // while its pointer is still in use.
      GC.KeepAlive(this);
    }
    
    public void Perform()
    {
      Module1.bsxo(this.NativeInstance);
      GC.KeepAlive(this);
    }
  }
}
