namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Draw polylines, cannot query each of the nodes anymore (polygon is created with <b>True</b> argument).
  /// </summary>
  public unsafe class DrawTrSurf_Polygon2D : Occt.Draw_Drawable2D {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_Polygon2D(global::DrawTrSurf_Polygon2D* instance)
      : base(((global::Draw_Drawable2D*)instance)) {
    }
    
    /// <summary>
    /// Draw polylines, cannot query each of the nodes anymore (polygon is created with <b>True</b> argument).
    /// </summary>
    public DrawTrSurf_Polygon2D(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Re-read from native code on each get; nothing is stored on the managed side.
        return Occt.Module1._ToNET(Occt.Module1.bvds());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Polygon2D"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Polygon2D DownCast(global::DrawTrSurf_Polygon2D* val) {
      // Null in means null out, with no reflection and no allocation.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_Polygon2D);
      // Only registered subclasses are considered; with none, the method wraps the handle
      // directly.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // The boxed IntPtr selects each subclass's IntPtr overload, which must be public and
          // static or the call throws. Subclasses are tried in map order.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            // The first non-null result is returned and the remaining entries are skipped.
            return ((DrawTrSurf_Polygon2D)ret);
          }
        }
      }
      // Fallback, reached when every subclass returned null.
      return new DrawTrSurf_Polygon2D(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Polygon2D"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_Polygon2D"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Polygon2D DownCast(System.IntPtr val) {
      // The raw pointer is cast without checks; zero yields null.
      return DownCast(((global::DrawTrSurf_Polygon2D*)(val.ToPointer())));
    }
  }
}
