/*
 * Overrides the throwing base DeleteInstance, which the base calls from ReleaseInstance,
 * SetInstance and the pointer setter when the wrapper owns its object, so that the object gets the
 * native destroy and then delete.
 */
namespace NativeHandles {
  
  public abstract partial class NativeMutexOwner : NativeMutexBase {
    
    /// <summary>
    /// Destroy the instance, called inner!
    /// </summary>
    protected override unsafe void DeleteInstance() {
      global::TopTools_MutexForShapeProvider* instancePtr = this._NativeInstance;
      if ((instancePtr == null)) {
        return;
      }
      global::TopTools_MutexForShapeProvider* __arg0_ = ((global::TopTools_MutexForShapeProvider*)(instancePtr));
      Occt.UnsafeNativeMethods.TopTools_MutexForShapeProvider_destroy(((global::System.IntPtr)(__arg0_)));
      Occt.UnsafeNativeMethods.delete(((void*)(__arg0_)), 32u);
      // Cleared so IsDisposed reads true afterwards.
      this._NativeInstance = ((global::TopTools_MutexForShapeProvider*)(0));
    }
  }
}
