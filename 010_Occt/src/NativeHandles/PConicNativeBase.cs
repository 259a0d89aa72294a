/*
 * Passes the native conic pointer to Module1.bpiv, then nulls the field so later calls skip it.
 */
namespace NativeHandles
{
    public abstract unsafe partial class PConicNativeBase : PConicHandleBase
    {
        protected override void DeleteInstance()
        {
            global::IntCurve_PConic* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
