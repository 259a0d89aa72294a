/*
 * Frees the wrapped math_TrigonometricFunctionRoots in two steps. It first passes the address four
 * bytes into the object, typed NativeRealArray*, to Module1.aoix, then passes the object itself to
 * Module1.bpiv; a null pointer is skipped.
 */
using System;

namespace NativeHandles {
    public abstract partial class TrigFunctionRootsHandleBase : TrigRootsHandleBase {
        protected override unsafe void DeleteInstance() {
            global::math_TrigonometricFunctionRoots* instance;
            global::math_TrigonometricFunctionRoots* ptr = _NativeInstance;
            if (ptr != null) {
                instance = ptr;
                Module1.aoix((NativeRealArray*)((IntPtr)instance + 4));
                Module1.bpiv(instance);
                _NativeInstance = (global::math_TrigonometricFunctionRoots*)0;
            }
        }
    }
}
