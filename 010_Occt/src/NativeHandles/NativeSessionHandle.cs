/*
 * Supplies the native teardown for IFSelect_SessionFile handles: a non-null pointer is handed to
 * two Module1 routines in turn and the field is then set to null.
 */
namespace NativeHandles
{
    public abstract partial class NativeSessionHandle : SessionFileNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::IFSelect_SessionFile* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bety(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
