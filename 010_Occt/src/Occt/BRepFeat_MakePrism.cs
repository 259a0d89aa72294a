/*
 * Exposes a native BRepFeat_MakePrism. Init passes the base shapes, sketch face, direction and the
 * Fuse and Modify values to Module1.bsyg, and Add passes edge–face pairs to Module1.bsyf. The
 * Perform overloads share Module1.bsye, while each Perform* variant has its own entry point. Every
 * method passes this.NativeInstance first, so all calls act on one native object.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  
  public unsafe partial class BRepFeat_MakePrism : global::Occt.BRepFeat_Form
  {
    public new static global::BRepFeat_MakePrism* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (global::BRepFeat_MakePrism*)instancePtr.ToPointer();
      }
    }
    
    public new static BRepFeat_MakePrism Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      BRepFeat_MakePrism currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_MakePrism((global::BRepFeat_MakePrism*)instance.ToPointer(), deleteOnFinalize);
      }
      return currentInstance;
    }
    
    public new static BRepFeat_MakePrism Cast(IntPtr instance)
    {
      BRepFeat_MakePrism currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_MakePrism((global::BRepFeat_MakePrism*)instance.ToPointer());
      }
      return currentInstance;
    }
    
    public override object Clone()
    {
      return new BRepFeat_MakePrism(this.NativeInstance, false);
    }
    
    /// <summary>
    /// Direction goes through Module1._ToCPP before Skface is checked; a null Skface then throws
    /// before Pbase and Sbase are converted.
    /// </summary>
    public void Init(TopoDS_Shape Sbase, TopoDS_Shape Pbase, TopoDS_Face Skface, gp_Dir Direction, int Fuse, [MarshalAs(UnmanagedType.U1)] bool Modify)
    {
      global::BRepFeat_MakePrism* __to = this.NativeInstance;
      global::gp_Dir* __tmp205 = Module1._ToCPP(Direction);
      global::gp_Dir* __arg3 = __tmp205;
      if (ReferenceEquals(Skface, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Face* __arg2 = Skface.NativeInstance;
      global::TopoDS_Shape* __tmp204 = Module1._ToCPP(Pbase);
      global::TopoDS_Shape* __arg1 = __tmp204;
      global::TopoDS_Shape* __tmp203 = Module1._ToCPP(Sbase);
      global::TopoDS_Shape* __arg0 = __tmp203;
      Module1.bsyg(__to, __arg0, __arg1, __arg2, __arg3, Fuse, Modify);
      GC.KeepAlive(this);
    }
    
    public void Add(TopoDS_Edge E, TopoDS_Face OnFace)
    {
      global::BRepFeat_MakePrism* __to = this.NativeInstance;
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
      Module1.bsyf(__to, __arg0, __arg1);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Until is converted ahead of From, yet they are passed to Module1.bsye as From, Until.
    /// </summary>
    public void Perform(TopoDS_Shape From, TopoDS_Shape Until)
    {
      global::BRepFeat_MakePrism* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp199 = Module1._ToCPP(Until);
      global::TopoDS_Shape* __arg1 = __tmp199;
      global::TopoDS_Shape* __tmp198 = Module1._ToCPP(From);
      global::TopoDS_Shape* __arg0 = __tmp198;
      Module1.bsye(__to, __arg0, __arg1);
      GC.KeepAlive(this);
    }
    
    public void Perform(TopoDS_Shape Until)
    {
      global::BRepFeat_MakePrism* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp200 = Module1._ToCPP(Until);
      global::TopoDS_Shape* __arg0 = __tmp200;
      Module1.bsye(__to, __arg0);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// The double is passed straight through with no range or sign check on the managed side, so a
    /// Length of -5.0 reaches Module1.bsye unchanged.
    /// </summary>
    public void Perform(double Length)
    {
      Module1.bsye(this.NativeInstance, Length);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Takes no shape or length; only the instance pointer is passed to Module1.bsyd.
    /// </summary>
    public void PerformUntilEnd()
    {
      Module1.bsyd(this.NativeInstance);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// FUntil is converted without a managed null check and passed to Module1.bsyc.
    /// </summary>
    public void PerformFromEnd(TopoDS_Shape FUntil)
    {
      global::BRepFeat_MakePrism* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp197 = Module1._ToCPP(FUntil);
      global::TopoDS_Shape* __arg0 = __tmp197;
      Module1.bsyc(__to, __arg0);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Like PerformUntilEnd, passes only the instance pointer, here to Module1.bsyb.
    /// </summary>
    public void PerformThruAll()
    {
      Module1.bsyb(this.NativeInstance);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Combines a shape and a length in one call; Length is passed unchanged after Until is
    /// converted.
    /// </summary>
    public void PerformUntilHeight(TopoDS_Shape Until, double Length)
    {
      global::BRepFeat_MakePrism* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp196 = Module1._ToCPP(Until);
      global::TopoDS_Shape* __arg0 = __tmp196;
      Module1.bsya(__to, __arg0, Length);
      GC.KeepAlive(this);
    }
  }
}
