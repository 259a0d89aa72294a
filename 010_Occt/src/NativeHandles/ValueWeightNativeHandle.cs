/*
 * Frees the wrapped math_ValueAndWeight with the single call Module1.bpiv, then nulls the pointer;
 * a null pointer is skipped.
 */
namespace NativeHandles {
    public abstract partial class ValueWeightNativeHandle : ValueWeightHandleBase {
        protected override unsafe void DeleteInstance() {
            global::math_ValueAndWeight* mee = _NativeInstance;
            if (mee != null) {
                Module1.bpiv(mee);
                _NativeInstance = (global::math_ValueAndWeight*)0;
            }
        }
    }
}
