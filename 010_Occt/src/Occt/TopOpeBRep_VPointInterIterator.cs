namespace Occt {
  
  public partial class TopOpeBRep_VPointInterIterator : NativeHandles.NativeIteratorOwner {
    
    /// <summary>
    /// get the origin pointer.
    /// </summary>
    /// <param name="instancePtr">the instance pointer!</param>
    /// <returns>if intPtr equals System.IntPtr.Zero,return 0,else return new NativeInstance(intPtr);</returns>
    public static unsafe global::TopOpeBRep_VPointInterIterator* To(global::System.IntPtr instancePtr) {
      // A zero IntPtr maps to a null pointer; any other value is reinterpreted as this native type
      // without a check.
      return ((instancePtr == default(global::System.IntPtr)) ? ((global::TopOpeBRep_VPointInterIterator*)(0)) : ((global::TopOpeBRep_VPointInterIterator*)(instancePtr.ToPointer())));
    }
    
    /// <summary>
    /// A zero pointer gives a null wrapper. The flag decides whether disposing the wrapper frees
    /// the native object.
    /// </summary>
    public static unsafe TopOpeBRep_VPointInterIterator Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
      return ((instance == default(global::System.IntPtr)) ? (((TopOpeBRep_VPointInterIterator)(null))) : (new TopOpeBRep_VPointInterIterator(((global::TopOpeBRep_VPointInterIterator*)(instance.ToPointer())), deleteOnFinalize)));
    }
    
    /// <summary>
    /// This overload always makes the wrapper an owner, so it frees the native object on disposal.
    /// </summary>
    public static unsafe TopOpeBRep_VPointInterIterator Cast(global::System.IntPtr instance) {
      return ((instance == default(global::System.IntPtr)) ? (((TopOpeBRep_VPointInterIterator)(null))) : (new TopOpeBRep_VPointInterIterator(((global::TopOpeBRep_VPointInterIterator*)(instance.ToPointer())))));
    }
    
    /// <summary>
    /// Returns the member.
    /// </summary>
    /// <returns>object value.</returns>
    public override unsafe object Clone() {
      // The clone shares the same native pointer but does not own it.
      return new TopOpeBRep_VPointInterIterator(this.NativeInstance, false);
    }
  }
}
