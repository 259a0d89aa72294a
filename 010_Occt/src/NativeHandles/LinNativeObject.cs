/*
 * Frees the wrapped native line through Module1.bpiv when DeleteInstance runs.
 */
using System.Xml.Serialization;

namespace NativeHandles
{
public unsafe abstract partial class LinNativeObject : NativeLinBase
{
    protected override void DeleteInstance()
    {
        gp_Lin* instance = _NativeInstance;
        if (instance != null)
        {
            Module1.bpiv(instance);
            // A repeat call then sees null and skips the free.
            _NativeInstance = null;
        }
    }
}
}
