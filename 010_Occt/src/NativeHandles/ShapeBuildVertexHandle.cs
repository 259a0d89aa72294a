/*
 * Replaces the throwing base deletion: passes the held pointer to Module1.bpiv, then nulls the
 * field so repeats do nothing.
 */
namespace NativeHandles
{
    public abstract unsafe partial class ShapeBuildVertexHandle : VertexHandleBase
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
