/*
 * Releases a non-zero native host object through Module1.bigd when the base wrapper deletes it,
 * then zeroes the pointer against a second release.
 */
using System;

namespace NativeHandles
{
    public abstract unsafe partial class HostDisposer : NativeHandles.NativeHostBase
    {
        protected override void DeleteInstance()
        {
            OSD_Host* _ = _NativeInstance;
            if (0 != (nint) _)
            {
                Module1.bigd(_, 1u);
                _NativeInstance = (OSD_Host*) 0;
            }
        }
    }
}
