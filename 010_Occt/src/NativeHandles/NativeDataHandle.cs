/*
 * Frees an owned native HLRTopoBRep_Data by calling Module1.befk and then Module1.bpiv on it, then
 * clears the pointer so it is released only once.
 */
namespace NativeHandles
{
    public abstract partial class NativeDataHandle : NativeDataHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::HLRTopoBRep_Data* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.befk(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
