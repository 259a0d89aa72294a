/*
 * Supplies DeleteInstance for the 2d mirror wrapper: a non-null pointer goes to Module1.bpiv and
 * the field is cleared, so repeated calls do nothing.
 */
using System;

namespace NativeHandles
{
    public abstract partial class Mirror2dNativeBase : NativeObject2dBase
    {
        protected override unsafe void DeleteInstance()
        {
            gce_MakeMirror2d* nativeInstance = _NativeInstance;
            if (!(IntPtr.Zero == new IntPtr((void*)nativeInstance)))
            {
                Module1.bpiv((void*)nativeInstance);
                _NativeInstance = null;
            }
        }
    }
}
