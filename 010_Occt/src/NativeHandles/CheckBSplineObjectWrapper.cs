/*
 * Releases an owned native GeomLib_CheckBSplineCurve by handing the pointer to Module1.aosx and
 * then Module1.bpiv. It then nulls the field so the base sees it as disposed.
 */
namespace NativeHandles
{
    public abstract partial class CheckBSplineObjectWrapper : CheckBSplineObjectBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::GeomLib_CheckBSplineCurve* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.aosx((opencascade.BSplineCurveHandle*)instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
