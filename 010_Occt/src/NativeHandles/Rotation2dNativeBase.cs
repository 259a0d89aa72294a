/*
 * Supplies DeleteInstance for the 2d rotation wrapper: a non-null pointer is handed to
 * Module1.bpiv and then cleared, so calling it again does nothing.
 */
using System;

namespace NativeHandles
{
    public abstract partial class Rotation2dNativeBase : Rotation2dObjectBase
    {
        protected override unsafe void DeleteInstance()
        {
            gce_MakeRotation2d* nativeInstance = _NativeInstance;
            if (!(IntPtr.Zero == new IntPtr((void*)nativeInstance)))
            {
                Module1.bpiv((void*)nativeInstance);
                _NativeInstance = null;
            }
        }
    }
}
