/*
 * Supplies DeleteInstance for the rotation wrapper: a non-null pointer is passed to Module1.bpiv
 * and the field is nulled, so repeated calls do nothing.
 */
using System;

namespace NativeHandles
{
    public abstract partial class RotationNativeBase : RotationObjectBase
    {
        protected override unsafe void DeleteInstance()
        {
            gce_MakeRotation* nativeInstance = _NativeInstance;
            if (!(IntPtr.Zero == new IntPtr((void*)nativeInstance)))
            {
                Module1.bpiv((void*)nativeInstance);
                _NativeInstance = null;
            }
        }
    }
}
