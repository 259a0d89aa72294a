/*
 * Gives StlReaderNativeBase its release step: a held pointer is passed to Module1.delete with
 * argument 1 and the field is cleared, and a null pointer is skipped.
 */
using System.Security;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class StlReaderOwningHandle : StlReaderNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            var instance = _NativeInstance;
            if (instance != null)
            {
                Module1.delete(instance, 1);
                _NativeInstance = null;
            }
        }
    }
}
