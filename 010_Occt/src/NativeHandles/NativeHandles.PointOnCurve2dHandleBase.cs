/*
 * Implements DeleteInstance by passing a non-null pointer to Module1.bpiv, then clearing the
 * field.
 */
namespace NativeHandles
{
    public unsafe abstract partial class PointOnCurve2dHandleBase : PointOnCurve2dNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            if (_NativeInstance != null) { Module1.bpiv(_NativeInstance); _NativeInstance = null; }
        }
    }
}
