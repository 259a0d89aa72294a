/*
 * Releases a wrapped TCollection_AsciiString pointer by calling Module1.bpip and then Module1.bpiv
 * on it, then nulls the field.
 */
namespace NativeHandles
{
    public abstract partial class AsciiStringBase : NativeStringBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::TCollection_AsciiString* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpip(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
