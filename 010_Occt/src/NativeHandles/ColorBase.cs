/*
 * Releases a wrapped Quantity_Color pointer with one Module1.bpiv call and nulls the field; a null
 * pointer is skipped.
 */
namespace NativeHandles
{
    public abstract partial class ColorBase : NativeColorBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Quantity_Color* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
