/*
 * Replaces the base DeleteInstance, which only throws, and passes the held ChFiKPart_ComputeData
 * pointer to Module1.bpiv.
 */
namespace NativeHandles
{
    public unsafe abstract partial class ComputeDataWrapperBase : ComputeDataHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            ChFiKPart_ComputeData* ptr = _NativeInstance;
            if (null != ptr)
            {
                {
                    ChFiKPart_ComputeData* instance = ptr;
                    Module1.bpiv((void*) instance);
                    // Clearing the field makes IsDisposed true, so a later call finds null and
                    // does nothing.
                    _NativeInstance = null;
                }
            }
        }
    }
}
