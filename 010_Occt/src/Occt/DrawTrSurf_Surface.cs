namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Contains and draws 3D surface
  /// </summary>
  public unsafe class DrawTrSurf_Surface : Occt.DrawTrSurf_Drawable {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawTrSurf_Surface(global::DrawTrSurf_Surface* instance)
      : base(((global::DrawTrSurf_Drawable*)instance)) {
    }
    
    /// <summary>
    /// Contains and draws 3D surface
    /// </summary>
    public DrawTrSurf_Surface(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Returned fresh from native code on every get; nothing is cached.
        return Occt.Module1._ToNET(Occt.Module1.bvdk());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Surface"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Surface DownCast(global::DrawTrSurf_Surface* val) {
      // Stops before reflection so that no subclass is ever asked about a null pointer.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawTrSurf_Surface);
      // The subclass map drives the probe; unregistered subtypes are invisible to this method.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Each registered subclass's public static IntPtr DownCast is invoked in turn. A missing
          // method throws, and list order decides which non-null result wins.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            return ((DrawTrSurf_Surface)ret);
          }
        }
      }
      // Plain surface wrapper, produced only when no subclass claimed the handle.
      return new DrawTrSurf_Surface(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawTrSurf_Surface"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawTrSurf_Surface"/>
    /// </param>
    public static unsafe new Occt.DrawTrSurf_Surface DownCast(System.IntPtr val) {
      // Zero maps to a null pointer, and therefore to a null result.
      return DownCast(((global::DrawTrSurf_Surface*)(val.ToPointer())));
    }
  }
}
