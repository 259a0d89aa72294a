/*
 * Frees the owned native object through the two Module1 calls and then nulls the pointer, so
 * callers that release or replace it see an empty wrapper.
 */
namespace NativeHandles
{
    public abstract partial class GradientLeastSquareNativeOwner : GradientLeastSquareNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::AppDef_ParLeastSquareOfMyGradientOfCompute* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.DestroyParLeastSquareOfMyGradientOfCompute(instance);
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
