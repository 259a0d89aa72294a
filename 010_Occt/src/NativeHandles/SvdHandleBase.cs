/*
 * Frees the wrapped math_SVD by calling Module1.bhtb and then Module1.bpiv on its pointer, then
 * nulls the pointer; a null pointer is skipped.
 */
namespace NativeHandles {
    public abstract partial class SvdHandleBase : SvdNativeBase {
        protected override unsafe void DeleteInstance() {
            global::math_SVD* instance;
            global::math_SVD* ptr = _NativeInstance;
            if (ptr != null) {
                instance = ptr;
                Module1.bhtb(instance);
                Module1.bpiv(instance);
                _NativeInstance = (global::math_SVD*)0;
            }
        }
    }
}
