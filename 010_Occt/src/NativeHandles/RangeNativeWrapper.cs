/*
 * Frees the wrapped native range through Module1.bpiv when the instance is deleted.
 */
namespace NativeHandles {
using System; // IntPtr
using System.Xml.Serialization;
using Occt;

public abstract partial class RangeNativeWrapper : RangeNativeWrapperBase {
  protected override unsafe void DeleteInstance() {
    global::IntTools_Range* arg0 = _NativeInstance;
    if(null != arg0) {
      Module1.bpiv((void*) arg0);
      // Clearing the pointer makes any later call skip freeing again.
      _NativeInstance = null;
    }
  }
}
}
