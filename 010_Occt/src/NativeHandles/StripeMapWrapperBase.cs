/*
 * Ends a stripe map's native side in two steps: first Module1.DestroyStripeMap on the pointer seen
 * as NativeMapBase, then Module1.bpiv on the same pointer.
 */
namespace NativeHandles
{
    public unsafe abstract partial class StripeMapWrapperBase : StripeMapNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            ChFiDS_StripeMap* ptr = _NativeInstance;
            if (null != ptr)
            {
                {
                    ChFiDS_StripeMap* instance = ptr;
                    Module1.DestroyStripeMap((NativeMapBase*)instance);
                    Module1.bpiv((void*) instance);
                    // Clearing the field keeps a second call from repeating both steps.
                    _NativeInstance = null;
                }
            }
        }
    }
}
