using System;
using System.Runtime.InteropServices;
namespace Occt
{
  public unsafe partial class Geom2dAPI_Interpolate : NativeHandles.InterpolateNativeBase
  { 
    /// <summary>
    /// Returns null for a zero pointer; other values are reinterpreted unchecked.
    /// </summary>
    public static unsafe global::Geom2dAPI_Interpolate* To(IntPtr instancePtr)
    { 
      
      if (instancePtr==IntPtr.Zero) return null; 
      return (global::Geom2dAPI_Interpolate*)instancePtr; 
    } 
  public static unsafe Geom2dAPI_Interpolate Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
  {
  return instance==IntPtr.Zero?null:new Geom2dAPI_Interpolate((global::Geom2dAPI_Interpolate*)instance,deleteOnFinalize);
  }
  public static unsafe Geom2dAPI_Interpolate Cast(IntPtr instance)
  { 
  return instance==IntPtr.Zero?null:new Geom2dAPI_Interpolate((global::Geom2dAPI_Interpolate*)instance);
  }
  public override object Clone()
  {
  // The clone wraps the same native interpolator, so both wrappers see the same loaded conditions
  // and result.
  return new Geom2dAPI_Interpolate(this.NativeInstance,false);
  }

///<summary>
/// Loads the data structure with the interpolation conditions.
///</summary>
  public  void Load(gp_Vec2d InitialTangent,gp_Vec2d FinalTangent)
  {
    // This overload always passes true for Scale.
    Module1.bvxy(NativeInstance,Module1._ToCPP(InitialTangent),Module1._ToCPP(FinalTangent),true);
    GC.KeepAlive(this);
  }

///<summary>
/// Loads the data structure with the interpolation conditions.
///</summary>
  public  void Load(gp_Vec2d InitialTangent,gp_Vec2d FinalTangent,[MarshalAs(UnmanagedType.U1)]bool Scale)
  {
    Module1.bvxy(NativeInstance,Module1._ToCPP(InitialTangent),Module1._ToCPP(FinalTangent),Scale);
    GC.KeepAlive(this);
  }

///<summary>
/// Constructs the interpolation curve. Status indicates whether the algorithm succeeded.
///</summary>
  public  void Perform()
  {
  // Must run after any Load call for the tangents to take effect; check IsDone before reading
  // Curve.
  Module1.bvxx(NativeInstance);
  GC.KeepAlive(this);
  }

///<summary>
/// Returns the interpolation curve constructed with the function Perform. Exceptions
/// StdFail_NotDone if curve not built.
///</summary>
  public  Geom2d_BSplineCurve Curve
  {
    get
    {
      // Reading this before a successful Perform raises the native not-done failure described
      // above.
      var _NativeResult = Module1._ToNET(Module1.bvya(NativeInstance));
      GC.KeepAlive(this);
      return _NativeResult;
    }
  }

///<summary>
/// Returns the status of interpolation curve construction.
///</summary>
  public  bool IsDone
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      var _NativeResult = Module1.bvxz(NativeInstance);
      GC.KeepAlive(this);
      return _NativeResult;
    }
  }
}
} 
