/*
 * Frees an owned native MSG object by calling DestroyMsg and then bpiv on the same pointer.
 */
using Occt;


namespace NativeHandles
{
    public abstract partial class MsgHandle : NativeMsgBase
    {
        protected unsafe override void DeleteInstance()
        {
            Interface_MSG* p = (Interface_MSG*)_NativeInstance;

            if (p != null)
            {
                Interface_MSG* tmpRef = p;
                Module1.DestroyMsg(tmpRef);
                Module1.bpiv(tmpRef);
                // Nulling lets IsDisposed report true afterwards.
                _NativeInstance = null;
            }
        }
    }
}
