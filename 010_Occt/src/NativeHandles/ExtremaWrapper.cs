/*
 * Supplies the DeleteInstance override for a native Geom2dAPI_ExtremaCurveCurve pointer: a
 * non-null pointer goes to Module1.bbsx, then to Module1.bpiv, and the field is nulled so a repeat
 * call does nothing.
 */
namespace NativeHandles
{
    public abstract partial class ExtremaWrapper : ExtremaWrapperBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Geom2dAPI_ExtremaCurveCurve* ptr = (global::Geom2dAPI_ExtremaCurveCurve*)(void*)this._NativeInstance;
            bool flag = ptr != null;
            if (flag)
            {
                global::Geom2dAPI_ExtremaCurveCurve* ptr2 = ptr;
                Module1.bbsx(ptr2);
                Module1.bpiv((void*)ptr2);
                this._NativeInstance = null;
            }
        }
    }
}
