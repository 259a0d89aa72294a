/*
 * Frees the wrapped native hook via Module1.delete when the base wrapper deletes it, then zeroes
 * the pointer so it cannot be freed twice.
 */
using System;

namespace NativeHandles
{
    public abstract unsafe partial class AllocHookDisposer : NativeHandles.NativeAllocHookBase
    {
        protected override void DeleteInstance()
        {
            OSD_MAllocHook* _ = _NativeInstance;
            if (0 != (nint) _)
            {
                Module1.delete((void*) _, 1u);
                _NativeInstance = (OSD_MAllocHook*) 0;
            }
        }
    }
}
