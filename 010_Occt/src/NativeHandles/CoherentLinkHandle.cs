/*
 * Supplies the freeing step for owning Poly_CoherentLink wrappers: a null pointer is skipped,
 * otherwise Module1.delete runs and the field is cleared.
 */
namespace NativeHandles
{
    public abstract partial class CoherentLinkHandle : CoherentLinkBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Poly_CoherentLink* instance = _NativeInstance;
            if (instance == null)
                return;
            Module1.delete(instance, 20u);
            _NativeInstance = null;
        }
    }
}
