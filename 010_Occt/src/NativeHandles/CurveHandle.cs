/*
 * Passes the held native pointer to Module1.bpiv and then nulls the field, so repeated deletion
 * calls do nothing.
 */
namespace NativeHandles
{
    public abstract unsafe partial class CurveHandle : ShapeConstructCurveHandleBase
    {
        protected override void DeleteInstance()
        {
            var instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
