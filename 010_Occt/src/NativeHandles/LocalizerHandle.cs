/*
 * Implements DeleteInstance for localizer wrappers: a non-null held pointer goes to Module1.bned,
 * then Module1.bpiv, and the field is nulled.
 */
namespace NativeHandles {
    public abstract partial class LocalizerHandle : LocalizerObjectBase {
        protected override unsafe void DeleteInstance() {
            TNaming_Localizer* instance = _NativeInstance;
            if (instance != null) {
                Module1.bned(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
