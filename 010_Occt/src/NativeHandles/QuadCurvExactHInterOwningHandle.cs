/*
 * Frees the owned quad-curve object by passing its pointer and 1u to
 * Module1.TheQuadCurvExactHInter_Delete, then nulls it; a null pointer is skipped.
 */
using System;
using Occt;

namespace NativeHandles
{
    public abstract partial class QuadCurvExactHInterOwningHandle : QuadCurvExactHInterNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            IntCurveSurface_TheQuadCurvExactHInter *native = _NativeInstance;
            if (IntPtr.Zero != new IntPtr(native))
            {
                Module1.TheQuadCurvExactHInter_Delete(native, 1u);
                _NativeInstance = null;
            }
        }
    }
}
