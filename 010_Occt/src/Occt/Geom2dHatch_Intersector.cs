/*
 * Managed view of a native Geom2dHatch_Intersector that exposes two tolerances stored inside the
 * native object and runs curve intersection with them. The tolerance properties read and write
 * doubles at byte offsets 528 and 536 of the native object. Intersect reads those same offsets
 * when it calls bbzy, so values set through the properties are the ones it uses. Cast and To turn
 * raw addresses into wrappers or typed pointers.
 */
using System;
using System.Runtime.InteropServices;
using SC = global::System.Runtime.CompilerServices;
using ST = global::System.Threading;
using SD = global::System.Diagnostics;

namespace Occt
{
  
public partial class Geom2dHatch_Intersector : global::Occt.Geom2dInt_GInter
{
  /// <summary>
  /// 以本机对象的指针创建类.仅供通用代码调用.
  /// </summary>
  public static unsafe new global::Geom2dHatch_Intersector* To(global::System.IntPtr instancePtr)
  {
    if (instancePtr == global::System.IntPtr.Zero)
      return null;
    else
      return (global::Geom2dHatch_Intersector*) instancePtr.ToPointer();
  }

  /// <summary>
  /// 以本机对象的指针创建类.不深层复制要转换的对象.
  /// </summary>
  public static unsafe new Geom2dHatch_Intersector Cast(global::System.IntPtr instance, 
[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
{
    // deleteOnFinalize is handed to the new wrapper; zero gives null rather than a wrapper around
    // a null pointer.
    if (instance == global::System.IntPtr.Zero)
      return null;
    else
      return new Geom2dHatch_Intersector((global::Geom2dHatch_Intersector*) instance.ToPointer(), deleteOnFinalize);
    }

  /// <summary>
  /// 由本机对象的指针创建一个新对象.
  /// </summary>
  public static unsafe new global::Occt.Geom2dHatch_Intersector Cast(global::System.IntPtr instance)
    {
      if (instance == global::System.IntPtr.Zero)
        return null;
      else
        return new Geom2dHatch_Intersector((global::Geom2dHatch_Intersector*) instance.ToPointer());
    }
  
  /// <summary>
  /// 实现 ICloneable 接口.
  /// </summary>
  public unsafe override global::System.Object Clone()
  {
    // Shares this object's native pointer and passes false, the deleteOnFinalize position in Cast,
    // so the clone does not own it.
    return new global::Occt.Geom2dHatch_Intersector(NativeInstance, false);
  }
  
  
  /// <summary>
  /// 获得或设置对象的属性 ConfusionTolerance.
  /// </summary>
  public unsafe double ConfusionTolerance 
	{
      get
      {
        // Byte offset 528 holds this value; Intersect reads the same offset, so a change here
        // affects its next call.
        var __ret = *(double*)((byte*)this.NativeInstance + 528);
        GC.KeepAlive(this);
        return __ret;
      }
      
      set
      {
        *(double*)((byte*)this.NativeInstance + 528) = value;
        GC.KeepAlive(this);
      }
    }

  /// <summary>
  /// 获得或设置对象的属性 TangencyTolerance.
  /// </summary>
  public unsafe double TangencyTolerance 
	{
      get
      {
        // Byte offset 536; Intersect passes this value as its last argument.
        var __ret = *(double*)((byte*)this.NativeInstance + 536);
        GC.KeepAlive(this);
        return __ret;
      }
      
      set
      {
        *(double*)((byte*)this.NativeInstance + 536) = value;
        GC.KeepAlive(this);
      }
    }
  /// <summary>
  /// Intersection between two 2d curves with the tolerances ConfusionTolerance and TangencyTolerance.
  /// </summary>
  public unsafe void Intersect
  (global::Occt.Geom2dAdaptor_Curve C1
  , global::Occt.Geom2dAdaptor_Curve C2
  )
  {
      var __arg0 = this.NativeInstance;
      global::Geom2dAdaptor_Curve* __arg1;
      // A null curve is passed on as a null pointer rather than rejected.
      if (object.ReferenceEquals(C2, null)) __arg1 = null; else __arg1 = C2.Transient;
      global::Geom2dAdaptor_Curve* __arg2;
      if (object.ReferenceEquals(C1, null)) __arg2 = null; else __arg2 = C1.Transient;
      // The order is this object, C1, C2, then the two tolerances read fresh from the native
      // object at call time.
      Module1.bbzy((global::Geom2dInt_GInter*)__arg0, (global::Adaptor2d_Curve2d*)__arg2, (global::Adaptor2d_Curve2d*)__arg1, *(double*)((byte*)__arg0 + 528), *(double*)((byte*)__arg0 + 536));
    GC.KeepAlive(this);
    }
  /// <summary>
  /// Determines the intersections of a rectilinear line and an explicit curve within tolerance Tol If E is a null pointer the edge will be initialized from CurveTool
  /// </summary>
  public unsafe void Perform
  (global::Occt.gp_Lin2d L
  , double P
  , double Tol
  , global::Occt.Geom2dAdaptor_Curve E
  )
  {
      global::Geom2dAdaptor_Curve* __arg0;
      // A null E is passed on as a null pointer rather than rejected.
      if (object.ReferenceEquals(E, null)) __arg0 = null; else __arg0 = E.Transient;
      var __arg1 = this.NativeInstance;
      // L is converted to its native form by _ToCPP before the call.
      var __arg2 = Module1._ToCPP(L);
      // Unlike Intersect, this call takes Tol from the caller and ignores the stored tolerances.
      Module1.bwat(__arg1, (global::gp_Lin2d*)__arg2, P, Tol, __arg0);
    GC.KeepAlive(this);
    }
}
}
