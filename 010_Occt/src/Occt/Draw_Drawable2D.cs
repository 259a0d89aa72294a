namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// Contains 2D entity . Draw_Drawable2D is also a root class with Draw_Drawable3D. Display is achieved by typechase.
  /// </summary>
  public unsafe class Draw_Drawable2D : Occt.Draw_Drawable3D {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe Draw_Drawable2D(global::Draw_Drawable2D* instance)
      : base(((global::Draw_Drawable3D*)instance)) {
    }
    
    /// <summary>
    /// Contains 2D entity . Draw_Drawable2D is also a root class with Draw_Drawable3D. Display is achieved by typechase.
    /// </summary>
    public Draw_Drawable2D(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // The descriptor is queried again on every access; it is not cached.
        return Occt.Module1._ToNET(Occt.Module1.bvdt());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.Draw_Drawable2D"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.Draw_Drawable2D DownCast(global::Draw_Drawable2D* val) {
      // An early null return keeps null handles away from reflection and construction.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(Draw_Drawable2D);
      // This type is a base for other 2D wrappers, so its map entry may be long. A missing entry
      // skips the loop.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Each subclass must provide a public static DownCast(IntPtr). Nested subclasses resolve
          // inside those calls, and list order decides among several matches.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            // The first subclass result that is not null ends the search.
            return ((Draw_Drawable2D)ret);
          }
        }
      }
      // Generic 2D wrapper, used only when no registered subclass claimed the handle.
      return new Draw_Drawable2D(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.Draw_Drawable2D"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::Draw_Drawable2D"/>
    /// </param>
    public static unsafe new Occt.Draw_Drawable2D DownCast(System.IntPtr val) {
      // No checks on the pointer; zero maps to null via the overload above.
      return DownCast(((global::Draw_Drawable2D*)(val.ToPointer())));
    }
  }
}
