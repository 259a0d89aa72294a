namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Contains 2D entity 
  /// </summary>
  public unsafe class Draw_Axis2D : Occt.Draw_Drawable2D {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe Draw_Axis2D(global::Draw_Axis2D* instance)
      : base(((global::Draw_Drawable2D*)instance)) {
    }
    
    /// <summary>
    /// Contains 2D entity 
    /// </summary>
    public Draw_Axis2D(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Re-fetched from native code on every access rather than kept.
        return Occt.Module1._ToNET(Occt.Module1.bvea());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.Draw_Axis2D"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.Draw_Axis2D DownCast(global::Draw_Axis2D* val) {
      // A null pointer returns null at once, with no reflection and no allocation.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(Draw_Axis2D);
      // An absent subclass entry skips the probe and goes straight to the direct wrapper.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Each registered subclass needs a public static DownCast(IntPtr), or reflection throws.
          // The first non-null result is kept.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            return ((Draw_Axis2D)ret);
          }
        }
      }
      // Reached only when no subclass accepted the handle.
      return new Draw_Axis2D(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.Draw_Axis2D"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::Draw_Axis2D"/>
    /// </param>
    public static unsafe new Occt.Draw_Axis2D DownCast(System.IntPtr val) {
      // Zero maps to a null pointer, so the result is null.
      return DownCast(((global::Draw_Axis2D*)(val.ToPointer())));
    }
  }
}
