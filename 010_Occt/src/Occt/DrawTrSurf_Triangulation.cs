namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Draws a 3D triangulation
  /// </summary>
  public unsafe class DrawTrSurf_Triangulation : Occt.Draw_Drawable3D {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_Triangulation(global::DrawTrSurf_Triangulation* instance)
      : base(((global::Draw_Drawable3D*)instance)) {
    }
    
    /// <summary>
    /// Draws a 3D triangulation
    /// </summary>
    public DrawTrSurf_Triangulation(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Queried afresh from native code on every read; it is never cached here.
        return Occt.Module1._ToNET(Occt.Module1.bvdx());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Triangulation"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Triangulation DownCast(global::DrawTrSurf_Triangulation* val) {
      // Null returns null before any reflection, so no wrapper holds a null handle.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_Triangulation);
      // The subclass map lists derived wrappers; an absent key sends execution straight to the
      // fallback.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Invokes each subclass's public static DownCast(IntPtr); a missing overload throws.
          // Results are checked in map order.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            // The first non-null result wins, and later subclasses are not tried.
            return ((DrawTrSurf_Triangulation)ret);
          }
        }
      }
      // Direct wrapper, produced when no subclass claimed the handle.
      return new DrawTrSurf_Triangulation(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Triangulation"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_Triangulation"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Triangulation DownCast(System.IntPtr val) {
      // The pointer is unchecked; zero yields null.
      return DownCast(((global::DrawTrSurf_Triangulation*)(val.ToPointer())));
    }
  }
}
