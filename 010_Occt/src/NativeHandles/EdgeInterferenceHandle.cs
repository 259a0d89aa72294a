/*
 * Releases the native edge interference tool through Module1.bpiv alone and nulls the pointer, so
 * a repeated call does nothing.
 */
namespace NativeHandles
{
    public abstract unsafe partial class EdgeInterferenceHandle : EdgeInterferenceHandleBase
    {
        protected override void DeleteInstance()
        {
            global::TopOpeBRepDS_EdgeInterferenceTool* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
