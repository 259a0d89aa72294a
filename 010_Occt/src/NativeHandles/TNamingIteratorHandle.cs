/*
 * Releases the held native iterator by passing it to Module1.bpiv, then clears the field so later
 * calls skip it.
 */
namespace NativeHandles {
    public abstract partial class TNamingIteratorHandle : TNamingIteratorHandleBase {
        protected override unsafe void DeleteInstance() {
            TNaming_Iterator* instance = _NativeInstance;
            if (instance != null) {
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
