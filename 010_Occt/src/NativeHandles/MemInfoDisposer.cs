/*
 * Frees the native memory-info object via Module1.delete when the base wrapper deletes it; zeroing
 * the pointer afterwards stops later finalize or replace calls from freeing it again.
 */
using System;

namespace NativeHandles
{
    public abstract unsafe partial class MemInfoDisposer : NativeHandles.NativeMemInfoBase
    {
        protected override void DeleteInstance()
        {
            OSD_MemInfo* _ = _NativeInstance;
            if (0 != (nint) _)
            {
                Module1.delete((void*) _, 36u);
                _NativeInstance = (OSD_MemInfo*) 0;
            }
        }
    }
}
