/*
 * Replaces the DeleteInstance of ContAnaHandleBase, which only throws, and passes the held
 * Contap_ContAna pointer to Module1.bpiv.
 */
namespace NativeHandles
{
    public unsafe abstract partial class ContAnaWrapperBase : ContAnaHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            Contap_ContAna* ptr = _NativeInstance;
            if (null != ptr)
            {
                {
                    Contap_ContAna* instance = ptr;
                    Module1.bpiv((void*) instance);
                    // Once this is cleared, IsDisposed reports true and a second call sees null
                    // and returns.
                    _NativeInstance = null;
                }
            }
        }
    }
}
