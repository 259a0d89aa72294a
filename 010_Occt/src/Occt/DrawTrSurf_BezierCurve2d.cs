namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// A framework to display plane Bezier curves
  /// </summary>
  public unsafe class DrawTrSurf_BezierCurve2d : Occt.DrawTrSurf_Curve2d {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_BezierCurve2d(global::DrawTrSurf_BezierCurve2d* instance)
      : base(((global::DrawTrSurf_Curve2d*)instance)) {
    }
    
    /// <summary>
    /// A framework to display plane Bezier curves
    /// </summary>
    public DrawTrSurf_BezierCurve2d(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Looked up in native code on every read rather than cached.
        return Occt.Module1._ToNET(Occt.Module1.bvdh());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BezierCurve2d"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BezierCurve2d DownCast(global::DrawTrSurf_BezierCurve2d* val) {
      // Null handles return null before any subclass lookup or allocation.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_BezierCurve2d);
      // An absent key in the subclass map means nothing more specific can be produced.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Requires each registered subclass to declare a public static DownCast(IntPtr), or
          // reflection throws. The first non-null result wins.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            // The result comes from a subclass of this type, so the cast cannot fail.
            return ((DrawTrSurf_BezierCurve2d)ret);
          }
        }
      }
      // Fallback when no registered subclass matched the handle.
      return new DrawTrSurf_BezierCurve2d(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BezierCurve2d"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_BezierCurve2d"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BezierCurve2d DownCast(System.IntPtr val) {
      // Casts without checks; a zero IntPtr ends as null.
      return DownCast(((global::DrawTrSurf_BezierCurve2d*)(val.ToPointer())));
    }
  }
}
