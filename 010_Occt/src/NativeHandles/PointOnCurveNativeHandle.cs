/*
 * Implements DeleteInstance for Extrema_POnCurv pointers by passing a non-null one to Module1.bpiv
 * alone, then nulling the field.
 */
namespace NativeHandles
{
    public abstract partial class PointOnCurveNativeHandle : PointOnCurveNativeBase
    {
        
        unsafe protected override void DeleteInstance()
        {
            global::Extrema_POnCurv* pThis_ = _NativeInstance;
            if (pThis_ != (global::Extrema_POnCurv*) 0) {
               Module1.bpiv( (void*) pThis_ );
               _NativeInstance = null;
            }
        }
    }
}
