namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// ! A framework to display plane BSpline curves
  /// </summary>
  public unsafe class DrawTrSurf_BSplineCurve2d : Occt.DrawTrSurf_Curve2d {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_BSplineCurve2d(global::DrawTrSurf_BSplineCurve2d* instance)
      : base(((global::DrawTrSurf_Curve2d*)instance)) {
    }
    
    /// <summary>
    /// Forwards the init mode unchanged to the base chain; this wrapper adds no state of its own.
    /// </summary>
    public DrawTrSurf_BSplineCurve2d(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Evaluated on every read, with no caching here, so each access crosses into native code
        // again.
        return Occt.Module1._ToNET(Occt.Module1.bvcy());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BSplineCurve2d"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BSplineCurve2d DownCast(global::DrawTrSurf_BSplineCurve2d* val) {
      // A null handle stops here, before any reflection, so callers always get null rather than an
      // empty wrapper.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_BSplineCurve2d);
      // Types with no registered subclasses skip the probe and go straight to the fallback below.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Each registered subclass must expose a public static DownCast taking IntPtr, or
          // InvokeMember throws. The first non-null result wins, so registration order decides
          // ties.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            return ((DrawTrSurf_BSplineCurve2d)ret);
          }
        }
      }
      // Reached only when no subclass claimed the handle, so the base wrapper here is the most
      // specific match.
      return new DrawTrSurf_BSplineCurve2d(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BSplineCurve2d"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_BSplineCurve2d"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BSplineCurve2d DownCast(System.IntPtr val) {
      // A zero IntPtr becomes a null pointer and so yields null.
      return DownCast(((global::DrawTrSurf_BSplineCurve2d*)(val.ToPointer())));
    }
  }
}
