namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Curve,  polynomial or line or BSpline
  /// </summary>
  public unsafe class DrawTrSurf_Curve : Occt.DrawTrSurf_Drawable {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_Curve(global::DrawTrSurf_Curve* instance)
      : base(((global::DrawTrSurf_Drawable*)instance)) {
    }
    
    /// <summary>
    /// Curve,  polynomial or line or BSpline
    /// </summary>
    public DrawTrSurf_Curve(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      // Fetched from native code on every get, with no managed cache.
      get {
        return Occt.Module1._ToNET(Occt.Module1.bvdg());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Curve"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Curve DownCast(global::DrawTrSurf_Curve* val) {
      // Checked first so that reflection and construction never run for a null handle.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_Curve);
      // A missing map entry means no derived wrapper is registered, so the loop is skipped.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Derived wrappers must offer a public static DownCast(IntPtr), otherwise this call
          // throws. The first non-null return is used, so list order breaks ties.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            return ((DrawTrSurf_Curve)ret);
          }
        }
      }
      // Generic curve wrapper, used when no more specific registered subclass claimed the handle.
      return new DrawTrSurf_Curve(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Curve"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_Curve"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Curve DownCast(System.IntPtr val) {
      // Zero converts to a null pointer, which the overload above maps to null.
      return DownCast(((global::DrawTrSurf_Curve*)(val.ToPointer())));
    }
  }
}
