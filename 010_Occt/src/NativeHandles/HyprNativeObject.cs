/*
 * Frees the wrapped native hyperbola through Module1.bpiv when DeleteInstance runs.
 */
using System.Xml.Serialization;

namespace NativeHandles
{
public unsafe abstract partial class HyprNativeObject : HyprNativeObjectBase
{
    protected override void DeleteInstance()
    {
        gp_Hypr* instance = _NativeInstance;
        if (instance != null)
        {
            Module1.bpiv(instance);
            // Clearing the pointer makes a second call skip the free.
            _NativeInstance = null;
        }
    }
}
}
