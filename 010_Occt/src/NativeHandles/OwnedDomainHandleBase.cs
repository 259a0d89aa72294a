/*
 * Supplies the native release for owning Domain handles: a non-null pointer goes to Module1.bpiv
 * and the field is cleared, while a null pointer is skipped.
 */
using System;
using Occt;

namespace NativeHandles
{
    public abstract partial class OwnedDomainHandleBase : DomainHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            IntRes2d_Domain *native = _NativeInstance;
            if (IntPtr.Zero != new IntPtr(native))
            {
                Module1.bpiv((void *)native);
                _NativeInstance = null;
            }
        }
    }
}
