/*
 * Deletes the native object by passing its pointer to Module1.bpiv, then nulls the field so a
 * repeat does nothing.
 */
namespace NativeHandles
{
    public abstract partial class NativeQuadQuadOwner : NativeQuadQuadBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::IntAna_IntQuadQuad* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
