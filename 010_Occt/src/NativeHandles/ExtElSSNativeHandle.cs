/*
 * Overrides DeleteInstance: a non-null Extrema_ExtElSS pointer goes to Module1.DeleteClass, then
 * the field is cleared so a second call does nothing.
 */
namespace NativeHandles
{
    public abstract partial class ExtElSSNativeHandle : ExtElSSNativeBase
    {
        
        unsafe protected override void DeleteInstance()
        {
            global::Extrema_ExtElSS* pThis_ = _NativeInstance;
            if (pThis_ != (global::Extrema_ExtElSS*) 0) {
               Module1.DeleteClass( (global::Extrema_ExtElSS*) pThis_, 1u );
               _NativeInstance = null;
            }
        }
    }
}
