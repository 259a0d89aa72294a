/*
 * Replaces the throwing base DeleteInstance. A non-null Extrema_ExtPC pointer is passed first to
 * Module1.DeleteExtPC and then to Module1.bpiv, and the field is then nulled so repeat calls do
 * nothing.
 */
namespace NativeHandles
{
    public abstract partial class ExtremaPCNativeHandle : ExtremaPCNativeBase
    {
        
        unsafe protected override void DeleteInstance()
        {
            global::Extrema_ExtPC* pThis_ = _NativeInstance;
            if (pThis_ != (global::Extrema_ExtPC*) 0) {
               global::Extrema_ExtPC* pThis_1;
               pThis_1 = ((global::Extrema_ExtPC*)(pThis_));
               Module1.DeleteExtPC( (global::Extrema_ExtPC*) pThis_1 );
               Module1.bpiv( (void*) pThis_1 );
               _NativeInstance = null;
            }
        }
    }
}
