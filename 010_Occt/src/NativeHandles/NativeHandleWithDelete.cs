/*
 * Frees the wrapped native AppDef_ParLeastSquareOfTheGradient: a non-null pointer goes through
 * DestroyParLeastSquareOfTheGradient and then bpiv, and the field is cleared so a repeat call does
 * nothing.
 */
namespace NativeHandles
{
    public abstract partial class NativeHandleWithDelete : ParLeastSquareOfTheGradientNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::AppDef_ParLeastSquareOfTheGradient* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.DestroyParLeastSquareOfTheGradient(instance);
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
