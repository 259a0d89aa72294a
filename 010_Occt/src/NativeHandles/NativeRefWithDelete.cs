/*
 * Frees the wrapped native AppDef_ResConstraintOfMyGradientbisOfBSplineCompute: a non-null pointer
 * goes to DestroyResConstraintOfMyGradientbisOfBSplineCompute, then bpiv, and the field is nulled
 * so repeats do nothing.
 */
namespace NativeHandles
{
    public abstract partial class NativeRefWithDelete : NativeRefBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.DestroyResConstraintOfMyGradientbisOfBSplineCompute(instance);
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
