namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Draws a 2D triangulation
  /// </summary>
  public unsafe class DrawTrSurf_Triangulation2D : Occt.Draw_Drawable2D {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_Triangulation2D(global::DrawTrSurf_Triangulation2D* instance)
      : base(((global::Draw_Drawable2D*)instance)) {
    }
    
    /// <summary>
    /// Draws a 2D triangulation
    /// </summary>
    public DrawTrSurf_Triangulation2D(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Each access asks native code for the descriptor again; nothing is cached.
        return Occt.Module1._ToNET(Occt.Module1.bvdy());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Triangulation2D"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Triangulation2D DownCast(global::DrawTrSurf_Triangulation2D* val) {
      // Null short-circuits so that the subclass probe never runs on a null pointer.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_Triangulation2D);
      // Only types with a subclass map entry are probed; the others wrap directly.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Binds each subclass's IntPtr overload, which must be public and static or the call
          // throws. Deeper subclasses resolve inside those calls.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            // Returns the first non-null subclass result, so list order breaks ties.
            return ((DrawTrSurf_Triangulation2D)ret);
          }
        }
      }
      // Fallback, used only when every registered subclass declined.
      return new DrawTrSurf_Triangulation2D(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Triangulation2D"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_Triangulation2D"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Triangulation2D DownCast(System.IntPtr val) {
      // Unchecked cast of the handle; a zero IntPtr becomes null.
      return DownCast(((global::DrawTrSurf_Triangulation2D*)(val.ToPointer())));
    }
  }
}
