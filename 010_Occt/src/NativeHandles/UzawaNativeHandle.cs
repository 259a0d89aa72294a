/*
 * Frees the wrapped math_Uzawa by calling Module1.bhtl and then Module1.bpiv on it, then nulls the
 * pointer; an already-null pointer is left alone.
 */
namespace NativeHandles {
    public abstract partial class UzawaNativeHandle : UzawaHandleBase {
        protected override unsafe void DeleteInstance() {
            global::math_Uzawa* instance;
            global::math_Uzawa* ptr = _NativeInstance;
            if (ptr != null) {
                instance = ptr;
                Module1.bhtl(instance);
                Module1.bpiv(instance);
                _NativeInstance = (global::math_Uzawa*)0;
            }
        }
    }
}
