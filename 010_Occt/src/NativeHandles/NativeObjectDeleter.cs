/*
 * Releases the native object through DeleteInt2sFunction when the pointer is non-null, then clears
 * it so a repeated call does nothing.
 */
using opencascade;
using System;

namespace NativeHandles
{
    public abstract unsafe partial class NativeObjectDeleter : Int2SOfWLApproxNativeBase
    {
        protected override void DeleteInstance()
        {
            GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* ptr = _NativeInstance;
            if (!(0 == (nint)ptr))
            {
                Module1.DeleteInt2sFunction(ptr, 1u);
                _NativeInstance = null;
            }
        }
    }
}
