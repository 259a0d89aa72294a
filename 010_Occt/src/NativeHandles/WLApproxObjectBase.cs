/*
 * Releases a native GeomInt_WLApprox held in the inherited field by passing it to Module1.bcyy and
 * then Module1.bpiv, then nulls the field.
 */
namespace NativeHandles
{
    public abstract partial class WLApproxObjectBase : WLApproxNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::GeomInt_WLApprox* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bcyy(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
