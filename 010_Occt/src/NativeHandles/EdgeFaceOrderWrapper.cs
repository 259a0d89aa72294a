/*
 * Frees the wrapped native edge-face-order object via Module1.awsr followed by Module1.bpiv and
 * nulls the pointer, so repeated calls return early.
 */
namespace NativeHandles
{
    public abstract partial class EdgeFaceOrderWrapper : EdgeFaceOrderWrapperBase
    {
        protected unsafe override void DeleteInstance()
        {
            var instance = _NativeInstance;
            if (instance == null)
            {
                return;
            }

            var fill = instance;
            Module1.awsr(fill);
            Module1.bpiv((void*)fill);
            _NativeInstance = null;
        }
    }
}
