/*
 * Overrides DeleteInstance by sending a non-null Extrema_POnSurfParams pointer to Module1.bpiv and
 * clearing it.
 */
namespace NativeHandles
{
    public unsafe abstract partial class SurfaceParamsHandle : SurfaceParamsHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            if (_NativeInstance != null) { Module1.bpiv(_NativeInstance); _NativeInstance = null; }
        }
    }
}
