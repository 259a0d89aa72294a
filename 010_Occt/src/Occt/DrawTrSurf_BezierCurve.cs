namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Beziercurve defined by set of poles
  /// </summary>
  public unsafe class DrawTrSurf_BezierCurve : Occt.DrawTrSurf_Curve {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_BezierCurve(global::DrawTrSurf_BezierCurve* instance)
      : base(((global::DrawTrSurf_Curve*)instance)) {
    }
    
    /// <summary>
    /// Beziercurve defined by set of poles
    /// </summary>
    public DrawTrSurf_BezierCurve(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Every access re-queries the native descriptor; nothing is kept on the managed side.
        return Occt.Module1._ToNET(Occt.Module1.bvdf());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BezierCurve"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BezierCurve DownCast(global::DrawTrSurf_BezierCurve* val) {
      // An early null return guarantees that callers never receive a wrapper around a null handle.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_BezierCurve);
      // Types with no subclasses registered in the map go straight to the direct wrapper.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // The IntPtr argument selects each subclass's IntPtr overload, and a missing one throws.
          // Recursion through nested subclasses happens inside those calls.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            // The first non-null subclass result is returned, so later entries are never tried.
            return ((DrawTrSurf_BezierCurve)ret);
          }
        }
      }
      // Reached only when every registered subclass declined.
      return new DrawTrSurf_BezierCurve(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BezierCurve"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_BezierCurve"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BezierCurve DownCast(System.IntPtr val) {
      // No validation of the pointer; zero yields null via the typed overload.
      return DownCast(((global::DrawTrSurf_BezierCurve*)(val.ToPointer())));
    }
  }
}
