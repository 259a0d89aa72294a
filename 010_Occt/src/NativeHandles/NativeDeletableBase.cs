/*
 * Releases the native IntRes2d_IntersectionPoint by handing its pointer to Module1.bpiv, then
 * nulls the pointer so a second call skips the release.
 */
namespace NativeHandles
{
    public abstract partial class NativeDeletableBase : IntRes2dIntersectionPointNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            var instance = this._NativeInstance;
            if (!(instance == (global::IntRes2d_IntersectionPoint*)0))
            {
                Module1.bpiv((void*)instance);
                this._NativeInstance = (global::IntRes2d_IntersectionPoint*)0;
            }
        }
    }
}
