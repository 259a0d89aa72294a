/*
 * Frees an owned native ShareFlags object by calling DestroyShareFlags and then bpiv on the same
 * pointer.
 */
using Occt;


namespace NativeHandles
{
    public abstract partial class ShareFlagsHandle : NativeShareFlagsBase
    {
        protected unsafe override void DeleteInstance()
        {
            Interface_ShareFlags* p = (Interface_ShareFlags*)_NativeInstance;

            if (p != null)
            {
                Interface_ShareFlags* tmpRef = p;
                Module1.DestroyShareFlags(tmpRef);
                Module1.bpiv(tmpRef);
                // Cleared so the base class treats the wrapper as disposed afterwards.
                _NativeInstance = null;
            }
        }
    }
}
