/*
 * Releases the wrapped axis presentation pointer through Module1.bpiv alone and then clears the
 * field, so a second call finds null and does nothing.
 */
namespace NativeHandles
{
        public abstract partial class AxisPresentationHandle : AxisPresentationHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::DsgPrs_XYZAxisPresentation* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
