/*
 * Frees the wrapped native AppDef_ResConstraintOfMyGradientOfCompute: a non-null pointer goes to
 * DestroyResConstraintOfMyGradientOfCompute, then bpiv, and the field is nulled so later calls do
 * nothing.
 */
namespace NativeHandles
{
    public abstract partial class NativeWrapperWithDelete : NativeWrapperBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::AppDef_ResConstraintOfMyGradientOfCompute* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.DestroyResConstraintOfMyGradientOfCompute(instance);
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
