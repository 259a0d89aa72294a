namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Point 3d in space.
  /// </summary>
  public unsafe class DrawTrSurf_Point : Occt.Draw_Drawable3D {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_Point(global::DrawTrSurf_Point* instance)
      : base(((global::Draw_Drawable3D*)instance)) {
    }
    
    /// <summary>
    /// Point 3d in space.
    /// </summary>
    public DrawTrSurf_Point(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Fetched from native code on every read; the result is not retained here.
        return Occt.Module1._ToNET(Occt.Module1.bvdq());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Point"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Point DownCast(global::DrawTrSurf_Point* val) {
      // Null short-circuits before any lookup, so the method never wraps a null pointer.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_Point);
      // Unregistered subtypes are skipped because only map entries are probed.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Relies on every registered subclass exposing a public static IntPtr DownCast, or
          // reflection throws. The first non-null result is taken.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            // The value comes from a registered subclass of this type, so the cast holds.
            return ((DrawTrSurf_Point)ret);
          }
        }
      }
      // Reached only after all subclasses declined the handle.
      return new DrawTrSurf_Point(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Point"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_Point"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Point DownCast(System.IntPtr val) {
      // Unchecked cast; a zero handle comes back as null.
      return DownCast(((global::DrawTrSurf_Point*)(val.ToPointer())));
    }
  }
}
