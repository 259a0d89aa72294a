/*
 * Deletes the native object by passing its pointer to Module1.bpiv and nulling the field, so a
 * repeat does nothing.
 */
namespace NativeHandles
{
    public abstract partial class NativeConicQuadOwner : NativeConicQuadBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::IntAna_IntConicQuad* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
