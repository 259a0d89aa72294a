/*
 * Frees an owned native LineBuffer object by calling DestroyLineBuffer and then bpiv on the same
 * pointer.
 */
using Occt;


namespace NativeHandles
{
    public abstract partial class LineBufferHandle : NativeLineBufferBase
    {
        protected unsafe override void DeleteInstance()
        {
            Interface_LineBuffer* p = (Interface_LineBuffer*)_NativeInstance;

            if (p != null)
            {
                Interface_LineBuffer* tmpRef = p;
                Module1.DestroyLineBuffer(tmpRef);
                Module1.bpiv(tmpRef);
                // Cleared so the base class treats the wrapper as disposed afterwards.
                _NativeInstance = null;
            }
        }
    }
}
