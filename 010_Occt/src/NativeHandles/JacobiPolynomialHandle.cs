/*
 * Frees the owned native Jacobi polynomial by calling its destroy routine and then bpiv on the
 * same pointer, skipping null and clearing the field afterwards.
 */
namespace NativeHandles
{
    public abstract partial class JacobiPolynomialHandle : JacobiPolynomialHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::PLib_DoubleJacobiPolynomial* instance = _NativeInstance;
            if (instance == null)
                return;
            Module1.PLib_DoubleJacobiPolynomial_Destroy(instance);
            Module1.bpiv(instance);
            _NativeInstance = null;
        }
    }
}
