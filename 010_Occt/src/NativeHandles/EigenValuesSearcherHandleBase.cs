/*
 * Frees a held math_EigenValuesSearcher pointer by passing it to Module1.bhqi and then
 * Module1.bpiv, then clears the field; a zero pointer is skipped.
 */
using System;

namespace NativeHandles;

public abstract partial class EigenValuesSearcherHandleBase : EigenValuesSearcherBase
{
    protected unsafe override void DeleteInstance()
    {
        math_EigenValuesSearcher* nativeInstance = _NativeInstance;
        if (0 != (nint)nativeInstance)
        {
            math_EigenValuesSearcher* instance = nativeInstance;
            Module1.bhqi(instance);
            Module1.bpiv(instance);
            _NativeInstance = null;
        }
    }
}
