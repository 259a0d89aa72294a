/*
 * Frees a held math_FunctionAllRoots pointer by passing it to Module1.bhqp and then Module1.bpiv,
 * then clears the field; a zero pointer is skipped.
 */
using System;

namespace NativeHandles;

public abstract partial class FunctionAllRootsHandleBase : FunctionAllRootsBase
{
    protected unsafe override void DeleteInstance()
    {
        math_FunctionAllRoots* nativeInstance = _NativeInstance;
        if (0 != (nint)nativeInstance)
        {
            math_FunctionAllRoots* instance = nativeInstance;
            Module1.bhqp(instance);
            Module1.bpiv(instance);
            _NativeInstance = null;
        }
    }
}
