/*
 * Deletes the native object by passing its pointer to Module1.bpiv, then nulls the field so
 * repeats do nothing.
 */
namespace NativeHandles
{
    public abstract partial class NativeLinTorusOwner : NativeLinTorusBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::IntAna_IntLinTorus* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
