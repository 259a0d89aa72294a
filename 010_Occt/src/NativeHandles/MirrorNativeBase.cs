/*
 * Supplies DeleteInstance for the mirror wrapper: a non-null pointer is passed to Module1.bpiv and
 * the field is nulled, so a second call does nothing.
 */
using System;

namespace NativeHandles
{
    public abstract partial class MirrorNativeBase : MakeMirrorHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            gce_MakeMirror* nativeInstance = _NativeInstance;
            if (!(IntPtr.Zero == new IntPtr((void*)nativeInstance)))
            {
                Module1.bpiv((void*)nativeInstance);
                _NativeInstance = null;
            }
        }
    }
}
