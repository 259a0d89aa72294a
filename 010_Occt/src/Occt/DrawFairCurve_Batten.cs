namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Batten in plane. Simulate known physical object. Starting with Points to interpolate, the slope origine and the curvature origine (optionnal). The Batten is a BSPline curve.
  /// </summary>
  public unsafe class DrawFairCurve_Batten : Occt.DrawTrSurf_BSplineCurve2d {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe DrawFairCurve_Batten(global::DrawFairCurve_Batten* instance)
      : base(((global::DrawTrSurf_BSplineCurve2d*)instance)) {
    }
    
    /// <summary>
    /// Passes the init mode straight through to the curve wrapper base; no extra setup happens at
    /// this level.
    /// </summary>
    public DrawFairCurve_Batten(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // No caching here: every read asks the native side again for the descriptor.
        return Occt.Module1._ToNET(Occt.Module1.bvcx());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawFairCurve_Batten"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.DrawFairCurve_Batten DownCast(global::DrawFairCurve_Batten* val) {
      // Returning early on null keeps the reflective subclass probe from ever seeing a zero
      // pointer.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(DrawFairCurve_Batten);
      // The subclass map is keyed by managed wrapper type; an absent key means no derived wrapper
      // is registered.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // The IntPtr argument makes the binder pick the IntPtr overload of each subclass, which
          // may itself probe deeper subclasses. A missing public static DownCast throws.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            return ((DrawFairCurve_Batten)ret);
          }
        }
      }
      // Fallback wrapper, used only after every registered subclass returned null.
      return new DrawFairCurve_Batten(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.DrawFairCurve_Batten"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawFairCurve_Batten"/>
    /// </param>
    public static unsafe new Occt.DrawFairCurve_Batten DownCast(System.IntPtr val) {
      // Reinterprets the raw pointer without any checks; zero maps to null through the pointer
      // overload.
      return DownCast(((global::DrawFairCurve_Batten*)(val.ToPointer())));
    }
  }
}
