/*
 * Frees an owned native ReaderLib object with a single DeleteReaderLib call on its pointer.
 */
using Occt;


namespace NativeHandles
{
    public abstract partial class ReaderLibHandle : NativeReaderLibBase
    {
        protected unsafe override void DeleteInstance()
        {
            Interface_ReaderLib* p = (Interface_ReaderLib*)_NativeInstance;

            if (p != null)
            {
                Module1.DeleteReaderLib(p, 1u);
                // Nulling lets IsDisposed report true afterwards.
                _NativeInstance = null;
            }
        }
    }
}
