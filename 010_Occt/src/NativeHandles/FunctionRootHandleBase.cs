/*
 * Frees a held math_FunctionRoot pointer with the single call Module1.bpiv, then clears the field;
 * zero is skipped.
 */
using System;

namespace NativeHandles;

public abstract partial class FunctionRootHandleBase : FunctionRootBase
{
    protected unsafe override void DeleteInstance()
    {
        math_FunctionRoot* nativeInstance = _NativeInstance;
        if (0 != (nint)nativeInstance)
        {
            math_FunctionRoot* instance = nativeInstance;
            Module1.bpiv(instance);
            _NativeInstance = null;
        }
    }
}
