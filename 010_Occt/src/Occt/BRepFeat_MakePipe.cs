/*
 * Drives a native BRepFeat_MakePipe through its pointer. Init passes two base shapes, a sketch
 * face, a spine wire and the Fuse and Modify values to Module1.bsxz, and Add passes edge–face
 * pairs to Module1.bsxy. The three Perform overloads all go to Module1.bsxx with zero, one or two
 * shapes. Every method passes this.NativeInstance first, so all calls act on one native object,
 * and each ends with GC.KeepAlive so the wrapper outlives the native call.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  
  public unsafe partial class BRepFeat_MakePipe : global::Occt.BRepFeat_Form
  {
    public new static global::BRepFeat_MakePipe* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (global::BRepFeat_MakePipe*)instancePtr.ToPointer();
      }
    }
    
    public new static BRepFeat_MakePipe Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      BRepFeat_MakePipe currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_MakePipe((global::BRepFeat_MakePipe*)instance.ToPointer(), deleteOnFinalize);
      }
      return currentInstance;
    }
    
    public new static BRepFeat_MakePipe Cast(IntPtr instance)
    {
      BRepFeat_MakePipe currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_MakePipe((global::BRepFeat_MakePipe*)instance.ToPointer());
      }
      return currentInstance;
    }
    
    public override object Clone()
    {
      return new BRepFeat_MakePipe(this.NativeInstance, false);
    }
    
    /// <summary>
    /// Spine and Skface are checked for null first, so a null in either throws before Pbase or
    /// Sbase are converted. Fuse goes through as an int, and Modify is marshalled as a single byte.
    /// </summary>
    public void Init(TopoDS_Shape Sbase, TopoDS_Shape Pbase, TopoDS_Face Skface, TopoDS_Wire Spine, int Fuse, [MarshalAs(UnmanagedType.U1)] bool Modify)
    {
      global::BRepFeat_MakePipe* __to = this.NativeInstance;
      if (ReferenceEquals(Spine, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Wire* __arg3 = Spine.NativeInstance;
      if (ReferenceEquals(Skface, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Face* __arg2 = Skface.NativeInstance;
      // Sbase and Pbase get no null check here; whatever Module1._ToCPP returns for them is passed
      // on as is.
      global::TopoDS_Shape* __tmp74 = Module1._ToCPP(Pbase);
      global::TopoDS_Shape* __arg1 = __tmp74;
      global::TopoDS_Shape* __tmp73 = Module1._ToCPP(Sbase);
      global::TopoDS_Shape* __arg0 = __tmp73;
      Module1.bsxz(__to, __arg0, __arg1, __arg2, __arg3, Fuse, Modify);
      GC.KeepAlive(this);
    }
    
    public void Add(TopoDS_Edge E, TopoDS_Face OnFace)
    {
      global::BRepFeat_MakePipe* __to = this.NativeInstance;
      // As in the other Add wrappers, OnFace is checked before E, and a null in either stops the
      // call before Module1.bsxy.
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
      Module1.bsxy(__to, __arg0, __arg1);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Until is converted before From, but the pointers reach Module1.bsxx in From, Until order.
    /// </summary>
    public void Perform(TopoDS_Shape From, TopoDS_Shape Until)
    {
      global::BRepFeat_MakePipe* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp71 = Module1._ToCPP(Until);
      global::TopoDS_Shape* __arg1 = __tmp71;
      global::TopoDS_Shape* __tmp70 = Module1._ToCPP(From);
      global::TopoDS_Shape* __arg0 = __tmp70;
      Module1.bsxx(__to, __arg0, __arg1);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Uses the same native entry as the two-shape overload, called with one shape; C# picks the
    /// matching Module1.bsxx overload by argument count.
    /// </summary>
    public void Perform(TopoDS_Shape Until)
    {
      global::BRepFeat_MakePipe* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp72 = Module1._ToCPP(Until);
      global::TopoDS_Shape* __arg0 = __tmp72;
      Module1.bsxx(__to, __arg0);
      GC.KeepAlive(this);
    }
    
    public void Perform()
    {
      // Only the instance pointer is passed.
      Module1.bsxx(this.NativeInstance);
      GC.KeepAlive(this);
    }
  }
}
