/*
 * Frees the native iterator this wrapper holds by passing it to bpiv, unless the pointer is
 * already null.
 */
namespace NativeHandles {
  
  public abstract partial class NativeIteratorOwner : NativeVPointIteratorBase {
    
    /// <summary>
    /// Destroy the instance, called inner!
    /// </summary>
    protected override unsafe void DeleteInstance() {
      global::TopOpeBRep_VPointInterIterator* instancePtr = this._NativeInstance;
      if ((instancePtr == null)) {
        return;
      }
      Occt.UnsafeNativeMethods.bpiv(((void*)(instancePtr)));
      // Clearing the field makes a repeated call return early without freeing again.
      this._NativeInstance = ((global::TopOpeBRep_VPointInterIterator*)(0));
    }
  }
}
