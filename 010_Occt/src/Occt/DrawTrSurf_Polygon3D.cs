namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Draw 3D polylines , cannot query each of the nodes anymore (polygon is created with <b>True</b> argument)
  /// </summary>
  public unsafe class DrawTrSurf_Polygon3D : Occt.Draw_Drawable3D {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_Polygon3D(global::DrawTrSurf_Polygon3D* instance)
      : base(((global::Draw_Drawable3D*)instance)) {
    }
    
    /// <summary>
    /// Draw 3D polylines , cannot query each of the nodes anymore (polygon is created with <b>True</b> argument)
    /// </summary>
    public DrawTrSurf_Polygon3D(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Obtained from native code on every access, with no managed cache.
        return Occt.Module1._ToNET(Occt.Module1.bvdv());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Polygon3D"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Polygon3D DownCast(global::DrawTrSurf_Polygon3D* val) {
      // Handled first so that null pointers never reach the subclass probe or the constructor.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_Polygon3D);
      // When no subclass is registered for this type, the loop is skipped and the direct wrapper
      // is returned.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Each registered subclass must declare a public static DownCast(IntPtr), or
          // InvokeMember throws. Those calls may recurse into deeper subclasses.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            // The first accepting subclass decides the result, so registration order matters when
            // several match.
            return ((DrawTrSurf_Polygon3D)ret);
          }
        }
      }
      // Used only when the subclass probe returned nothing.
      return new DrawTrSurf_Polygon3D(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Polygon3D"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_Polygon3D"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Polygon3D DownCast(System.IntPtr val) {
      // Zero converts to a null pointer, and the typed overload then returns null.
      return DownCast(((global::DrawTrSurf_Polygon3D*)(val.ToPointer())));
    }
  }
}
