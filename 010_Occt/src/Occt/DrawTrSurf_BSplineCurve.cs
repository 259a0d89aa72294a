namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// A framework to display BSpline curves
  /// </summary>
  public unsafe class DrawTrSurf_BSplineCurve : Occt.DrawTrSurf_Curve {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_BSplineCurve(global::DrawTrSurf_BSplineCurve* instance)
      : base(((global::DrawTrSurf_Curve*)instance)) {
    }
    
    /// <summary>
    /// A framework to display BSpline curves
    /// </summary>
    public DrawTrSurf_BSplineCurve(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Re-fetched from native code on every access rather than stored.
        return Occt.Module1._ToNET(Occt.Module1.bvdm());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BSplineCurve"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BSplineCurve DownCast(global::DrawTrSurf_BSplineCurve* val) {
      // Checked before the subclass probe so that null never reaches reflection or the
      // constructor.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_BSplineCurve);
      // Only types with registered subclasses are probed; others wrap directly.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Derived wrappers must declare a public static DownCast(IntPtr), or InvokeMember
          // throws. Each may recurse into its own subclasses.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            // The first non-null result ends the search, so registration order matters.
            return ((DrawTrSurf_BSplineCurve)ret);
          }
        }
      }
      // Fallback, reached only if no registered subclass accepted the handle.
      return new DrawTrSurf_BSplineCurve(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BSplineCurve"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_BSplineCurve"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BSplineCurve DownCast(System.IntPtr val) {
      // The pointer is not validated; zero becomes null through the typed overload.
      return DownCast(((global::DrawTrSurf_BSplineCurve*)(val.ToPointer())));
    }
  }
}
