/*
 * Releases the wrapped native object with a single Module1.bpiv call on its pointer as void*. It
 * then sets the pointer to null, so later disposal or finalization skips it.
 */
using Occt;
using static NativeHandles.CurveContinuityNativeBase;

namespace NativeHandles
{
    public unsafe abstract partial class CurveContinuityBase : CurveContinuityNativeBase
    {
        protected override void DeleteInstance()
        {
            LocalAnalysis_CurveContinuity* instance = _NativeInstance;
            if (instance != null)
            {
                void* delete = instance;
                Module1.bpiv(delete);
                _NativeInstance = null;
            }
        }
    }
}
