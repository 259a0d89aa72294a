/*
 * Wraps a native BRepFeat_MakeRevol. Init sends the base shapes, the sketch face, an axis and the
 * Fuse and Modify values to Module1.bsyl, and Add sends edge–face pairs to Module1.bsyk. The three
 * Perform overloads share Module1.bsyj with two shapes, one shape or an angle, while
 * PerformThruAll and PerformUntilAngle use bsyi and bsyh. The layout mirrors the prism wrapper,
 * with gp_Ax1 in place of gp_Dir and an angle in place of a length.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  
  public unsafe partial class BRepFeat_MakeRevol : global::Occt.BRepFeat_Form
  {
    public new static global::BRepFeat_MakeRevol* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (global::BRepFeat_MakeRevol*)instancePtr.ToPointer();
      }
    }
    
    public new static BRepFeat_MakeRevol Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      BRepFeat_MakeRevol currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_MakeRevol((global::BRepFeat_MakeRevol*)instance.ToPointer(), deleteOnFinalize);
      }
      return currentInstance;
    }
    
    public new static BRepFeat_MakeRevol Cast(IntPtr instance)
    {
      BRepFeat_MakeRevol currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new BRepFeat_MakeRevol((global::BRepFeat_MakeRevol*)instance.ToPointer());
      }
      return currentInstance;
    }
    
    public override object Clone()
    {
      return new BRepFeat_MakeRevol(this.NativeInstance, false);
    }
    
    /// <summary>
    /// Axis is converted before Skface is tested, so a null Skface throws only after that
    /// conversion but before the two base shapes are converted.
    /// </summary>
    public void Init(TopoDS_Shape Sbase, TopoDS_Shape Pbase, TopoDS_Face Skface, gp_Ax1 Axis, int Fuse, [MarshalAs(UnmanagedType.U1)] bool Modify)
    {
      global::BRepFeat_MakeRevol* __to = this.NativeInstance;
      global::gp_Ax1* __tmp229 = Module1._ToCPP(Axis);
      global::gp_Ax1* __arg3 = __tmp229;
      if (ReferenceEquals(Skface, null))
      {
        throw new global::System.NullReferenceException();
      }
      global::TopoDS_Face* __arg2 = Skface.NativeInstance;
      global::TopoDS_Shape* __tmp228 = Module1._ToCPP(Pbase);
      global::TopoDS_Shape* __arg1 = __tmp228;
      global::TopoDS_Shape* __tmp227 = Module1._ToCPP(Sbase);
      global::TopoDS_Shape* __arg0 = __tmp227;
      Module1.bsyl(__to, __arg0, __arg1, __arg2, __arg3, Fuse, Modify);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Null checks run on OnFace first, then on E; a null in either stops the call before
    /// Module1.bsyk.
    /// </summary>
    public void Add(TopoDS_Edge E, TopoDS_Face OnFace)
    {
      global::BRepFeat_MakeRevol* __to = this.NativeInstance;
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
      Module1.bsyk(__to, __arg0, __arg1);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Until is converted first but passed second, after From.
    /// </summary>
    public void Perform(TopoDS_Shape From, TopoDS_Shape Until)
    {
      global::BRepFeat_MakeRevol* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp224 = Module1._ToCPP(Until);
      global::TopoDS_Shape* __arg1 = __tmp224;
      global::TopoDS_Shape* __tmp223 = Module1._ToCPP(From);
      global::TopoDS_Shape* __arg0 = __tmp223;
      Module1.bsyj(__to, __arg0, __arg1);
      GC.KeepAlive(this);
    }
    
    public void Perform(TopoDS_Shape Until)
    {
      global::BRepFeat_MakeRevol* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp225 = Module1._ToCPP(Until);
      global::TopoDS_Shape* __arg0 = __tmp225;
      Module1.bsyj(__to, __arg0);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Angle is handed to Module1.bsyj as is; no unit conversion or range check happens here.
    /// </summary>
    public void Perform(double Angle)
    {
      Module1.bsyj(this.NativeInstance, Angle);
      GC.KeepAlive(this);
    }
    
    public void PerformThruAll()
    {
      Module1.bsyi(this.NativeInstance);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Until is converted without a managed null check and passed with Angle to Module1.bsyh.
    /// </summary>
    public void PerformUntilAngle(TopoDS_Shape Until, double Angle)
    {
      global::BRepFeat_MakeRevol* __to = this.NativeInstance;
      global::TopoDS_Shape* __tmp222 = Module1._ToCPP(Until);
      global::TopoDS_Shape* __arg0 = __tmp222;
      Module1.bsyh(__to, __arg0, Angle);
      GC.KeepAlive(this);
    }
  }
}
