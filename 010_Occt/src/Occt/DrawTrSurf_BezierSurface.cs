namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Beziersurface defined by a set of poles
  /// </summary>
  public unsafe class DrawTrSurf_BezierSurface : Occt.DrawTrSurf_Surface {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_BezierSurface(global::DrawTrSurf_BezierSurface* instance)
      : base(((global::DrawTrSurf_Surface*)instance)) {
    }
    
    /// <summary>
    /// Beziersurface defined by a set of poles
    /// </summary>
    public DrawTrSurf_BezierSurface(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // The native descriptor is queried on each access, with no managed cache.
        return Occt.Module1._ToNET(Occt.Module1.bvdj());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BezierSurface"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BezierSurface DownCast(global::DrawTrSurf_BezierSurface* val) {
      // A null pointer yields null immediately; no wrapper and no reflection.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_BezierSurface);
      // Without a subclass entry, the probe loop is skipped entirely.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // The argument is boxed as an IntPtr so that reflection binds the IntPtr overload of
          // each subclass. That overload must be public and static.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            // The first subclass that accepts the handle wins; the remaining entries are not
            // consulted.
            return ((DrawTrSurf_BezierSurface)ret);
          }
        }
      }
      // Used only when the subclass probe produced nothing.
      return new DrawTrSurf_BezierSurface(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_BezierSurface"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_BezierSurface"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_BezierSurface DownCast(System.IntPtr val) {
      // Unchecked cast of the raw handle; zero returns null.
      return DownCast(((global::DrawTrSurf_BezierSurface*)(val.ToPointer())));
    }
  }
}
