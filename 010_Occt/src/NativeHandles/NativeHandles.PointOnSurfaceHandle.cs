/*
 * Overrides DeleteInstance: a non-null Extrema_POnSurf pointer goes to Module1.bpiv and is then
 * cleared.
 */
namespace NativeHandles
{
    public unsafe abstract partial class PointOnSurfaceHandle : PointOnSurfaceHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            if (_NativeInstance != null) { Module1.bpiv(_NativeInstance); _NativeInstance = null; }
        }
    }
}
