namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// A framework to display BSpline surface
  /// </summary>
  public unsafe class DrawTrSurf_BSplineSurface : Occt.DrawTrSurf_Surface {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_BSplineSurface(global::DrawTrSurf_BSplineSurface* instance)
      : base(((global::DrawTrSurf_Surface*)instance)) {
    }
    
    /// <summary>
    /// A framework to display BSpline surface
    /// </summary>
    public DrawTrSurf_BSplineSurface(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // No caching: each read crosses into native code for the descriptor.
        return Occt.Module1._ToNET(Occt.Module1.bvdo());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BSplineSurface"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BSplineSurface DownCast(global::DrawTrSurf_BSplineSurface* val) {
      // Null returns null at once, so neither reflection nor a wrapper with a null handle occurs.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_BSplineSurface);
      // The subclass map lists registered derived wrappers; a missing key sends execution straight
      // to the fallback.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Each subclass is reached only through its public static DownCast(IntPtr); a missing
          // overload throws. Subclasses are tried in map order.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            // Stops at the first non-null answer, so later subclasses are never asked.
            return ((DrawTrSurf_BSplineSurface)ret);
          }
        }
      }
      // Direct wrapper, used when no subclass matched.
      return new DrawTrSurf_BSplineSurface(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BSplineSurface"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_BSplineSurface"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BSplineSurface DownCast(System.IntPtr val) {
      // Zero yields a null pointer and so a null result.
      return DownCast(((global::DrawTrSurf_BSplineSurface*)(val.ToPointer())));
    }
  }
}
