/*
 * Supplies the DeleteInstance that NativeWIteratorBase needs in place of its throwing default,
 * handing a non-null iterator to bpiv.
 */
namespace NativeHandles {
  
  public abstract partial class NativeWIteratorOwner : NativeWIteratorBase {
    
    /// <summary>
    /// Destroy the instance, called inner!
    /// </summary>
    protected override unsafe void DeleteInstance() {
      global::TopOpeBRep_WPointInterIterator* instancePtr = this._NativeInstance;
      if ((instancePtr == null)) {
        return;
      }
      Occt.UnsafeNativeMethods.bpiv(((void*)(instancePtr)));
      // Cleared so IsDisposed reads true afterwards.
      this._NativeInstance = ((global::TopOpeBRep_WPointInterIterator*)(0));
    }
  }
}
