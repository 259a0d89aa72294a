/*
 * Frees the native classifier this wrapper holds in two steps, its destroy routine and then bpiv,
 * and skips both when the pointer is already null.
 */
namespace NativeHandles {
  
  public abstract partial class NativeObjectOwner : VPointInterClassifierNativeBase {
    
    /// <summary>
    /// Destroy the instance, called inner!
    /// </summary>
    protected override unsafe void DeleteInstance() {
      global::TopOpeBRep_VPointInterClassifier* instancePtr = this._NativeInstance;
      if ((instancePtr == null)) {
        return;
      }
      global::TopOpeBRep_VPointInterClassifier* __arg0_ = ((global::TopOpeBRep_VPointInterClassifier*)(instancePtr));
      Occt.UnsafeNativeMethods.TopOpeBRep_VPointInterClassifier_destroy(((global::System.IntPtr)(__arg0_)));
      Occt.UnsafeNativeMethods.bpiv(((void*)(__arg0_)));
      // Clearing the field makes a repeated call return early without freeing again.
      this._NativeInstance = ((global::TopOpeBRep_VPointInterClassifier*)(0));
    }
  }
}
