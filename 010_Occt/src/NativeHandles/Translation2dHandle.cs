/*
 * Release step for Translation2dHandleBase: a held pointer goes to Module1.bpiv and the field is
 * cleared, so a second call finds null.
 */
#pragma warning disable 1591
using Occt;
namespace NativeHandles
{
    public abstract partial class Translation2dHandle : Translation2dHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            gce_MakeTranslation2d* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
