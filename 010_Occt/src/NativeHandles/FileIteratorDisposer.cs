/*
 * Releases the owned native file iterator for the base wrapper by calling Module1.bifz and then
 * Module1.bpiv on it, skipping a zero pointer and zeroing it afterwards.
 */
using System;

namespace NativeHandles
{
    public abstract unsafe partial class FileIteratorDisposer : NativeHandles.NativeFileIteratorBase
    {
        protected override void DeleteInstance()
        {
            OSD_FileIterator* _ = _NativeInstance;
            if (0 != (nint) _)
            {
                OSD_FileIterator* __ = _;
                Module1.bifz(__);
                Module1.bpiv((void*) __);
                _NativeInstance = (OSD_FileIterator*) 0;
            }
        }
    }
}
