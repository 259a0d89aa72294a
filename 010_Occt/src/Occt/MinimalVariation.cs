namespace Occt {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// The managed name drops the native prefix, but the native type it wraps is
  /// DrawFairCurve_MinimalVariation, as the constructors show.
  /// </summary>
  public unsafe class MinimalVariation : Occt.DrawFairCurve_Batten {
    
    /// <summary>
    /// used to construct derived types
    /// </summary>
    public unsafe MinimalVariation(DrawFairCurve_MinimalVariation* instance)
      : base(((global::DrawFairCurve_Batten*)(instance))) {
    }
    
    /// <summary>
    /// Init mode flows unchanged up through the batten and curve bases.
    /// </summary>
    public MinimalVariation(NativeHandles.NativeInit.InitMode init)
      : base(((NativeHandles.NativeInit.InitMode)(init))) {
    }
    
    /// <summary>
    /// Returns a type descriptor about this object. It is useful if the dynamic type of this object is inherited from this type, but you don't know statically the inherited type of thisobject.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
      get {
        // Queried from native code on each access; the result is not stored.
        return Occt.Module1._ToNET(Occt.Module1.bvdc());
      }
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.MinimalVariation"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast.
    /// </param>
    public static unsafe new Occt.MinimalVariation DownCast(DrawFairCurve_MinimalVariation* val) {
      // Null in, null out; no wrapper is created and no reflection runs.
      if ((val == null)) {
        return null;
      }
      System.Type type = typeof(MinimalVariation);
      // Only types listed in the subclass map get probed; others fall through directly.
      if (Standard_Transient.classTree.subclassMap.ContainsKey(type)) {
        foreach (System.Type derivedSub in Standard_Transient.classTree.subclassMap[type]) {
          object[] args = new object[1] { new System.IntPtr(val) };
          // Calls each subclass's public static IntPtr DownCast by reflection. The first non-null
          // answer is returned, so the order of the list matters.
          object ret = derivedSub.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public, null, null, args);
          if (!(ret == null)) {
            return ((MinimalVariation)ret);
          }
        }
      }
      // Built only when no registered subclass accepted the pointer.
      return new MinimalVariation(val);
    }
    
    /// <summary>
    /// Downcasts the provided handle to the type <see cref="Occt.MinimalVariation"/>. If the handle is null, null value is returned.
    /// </summary>
    /// <param name="val">The object to type cast. Type: <see cref="global::DrawFairCurve_MinimalVariation"/>
    /// </param>
    public static unsafe new Occt.MinimalVariation DownCast(System.IntPtr val) {
      // Unchecked pointer cast; a zero handle reaches the null check and returns null.
      return DownCast(((DrawFairCurve_MinimalVariation*)(val.ToPointer())));
    }
  }
}
