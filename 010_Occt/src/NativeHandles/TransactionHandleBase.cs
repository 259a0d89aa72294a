/*
 * Releases the native transaction behind the handle: a held pointer goes to bncz with 1u, then is
 * cleared so no second release happens.
 */
#pragma warning disable 1591

namespace NativeHandles
{
    /// <summary>
    /// Frees a native transaction instance.
    /// </summary>
    public abstract partial class TransactionHandleBase : TransactionNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::TDF_Transaction* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bncz(instance, 1u);
                _NativeInstance = null;
            }
        }
    }
}

#pragma warning restore 1591
