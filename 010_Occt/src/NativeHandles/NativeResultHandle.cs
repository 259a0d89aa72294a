/*
 * Supplies the native teardown for IFSelect_ShareOutResult handles: a non-null pointer is handed
 * to two Module1 routines in turn, then the field is cleared.
 */
namespace NativeHandles
{
    public abstract partial class NativeResultHandle : NativeResultHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::IFSelect_ShareOutResult* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.beuo(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
