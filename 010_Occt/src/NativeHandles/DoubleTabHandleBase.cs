/*
 * Frees a held math_DoubleTab pointer by passing it to Module1.brdg and then Module1.bpiv, then
 * clears the field so the wrapper reads as disposed.
 */
using System;

namespace NativeHandles;

public abstract partial class DoubleTabHandleBase : DoubleTabNativeBase
{
    protected unsafe override void DeleteInstance()
    {
        math_DoubleTab* nativeInstance = _NativeInstance;
        if (0 != (nint)nativeInstance)
        {
            math_DoubleTab* instance = nativeInstance;
            Module1.brdg(instance);
            Module1.bpiv(instance);
            _NativeInstance = null;
        }
    }
}
