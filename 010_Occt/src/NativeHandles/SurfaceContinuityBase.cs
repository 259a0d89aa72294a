/*
 * Releases the wrapped native continuity object with one Module1.bpiv call on its void* pointer.
 * It then nulls the field so base cleanup will not try again.
 */
using Occt;
using static NativeHandles.SurfaceNativeBase;

namespace NativeHandles
{
    public unsafe abstract partial class SurfaceContinuityBase : SurfaceNativeBase
    {
        protected override void DeleteInstance()
        {
            LocalAnalysis_SurfaceContinuity* instance = _NativeInstance;
            if (instance != null)
            {
                void* delete = instance;
                Module1.bpiv(delete);
                _NativeInstance = null;
            }
        }
    }
}
