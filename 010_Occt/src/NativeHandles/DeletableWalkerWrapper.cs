/*
 * Supplies native teardown for walker wrappers: DeleteInstance, reached from the base dispose,
 * finalizer or pointer replacement, runs the native destructor, passes the same pointer to
 * Module1.bpiv, then clears it.
 */
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// ManagedPtrBase
    /// </summary>
    public abstract unsafe partial class DeletableWalkerWrapper : WalkerWrapper
    {
        #region DeleteInstance - unimplemented

        protected override unsafe void DeleteInstance()
        {
            global::Contap_TheIWalking* ___this__ = _NativeInstance;
            // Skipped when already cleared, so a second dispose does nothing.
            if (null != ___this__)
            {
                var ptr = ___this__;
                // The destructor runs first, and only then is the pointer handed to Module1.bpiv.
                Module1.Contap_TheIWalking_Destruct(ptr);
                Module1.bpiv((void*)ptr);
                // Clearing the field makes IsDisposed true for the base class.
                _NativeInstance = null;
            }
        }
        #endregion
    }
}
