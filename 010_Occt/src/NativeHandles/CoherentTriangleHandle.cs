/*
 * Frees an owned native Poly_CoherentTriangle through Module1.delete, ignoring a null pointer and
 * nulling the field so that later releases skip it.
 */
namespace NativeHandles
{
    public abstract partial class CoherentTriangleHandle : CoherentTriangleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Poly_CoherentTriangle* instance = _NativeInstance;
            if (instance == null)
                return;
            Module1.delete(instance, 52u);
            _NativeInstance = null;
        }
    }
}
