/*
 * Releases the wrapped native object by calling Module1.bghb and then Module1.bpiv on the same
 * pointer, in that order. It then clears the pointer so base teardown does not repeat the release.
 */
using Occt;
using static NativeHandles.IntersectorNativeBase;

namespace NativeHandles
{
    public unsafe abstract partial class CSIntersectorBase : IntersectorNativeBase
    {
        protected override void DeleteInstance()
        {
            LocOpe_CSIntersector* instance = _NativeInstance;
            if (instance != null)
            {
                LocOpe_CSIntersector* delete = instance;
                Module1.bghb(delete);
                Module1.bpiv(delete);
                _NativeInstance = null;
            }
        }
    }
}
