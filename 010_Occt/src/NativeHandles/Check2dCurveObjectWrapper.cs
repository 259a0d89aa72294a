/*
 * Supplies the release step that the base wrapper calls for an owned pointer. It passes the native
 * pointer to Module1.aokm, then to Module1.bpiv, and nulls the field so IsDisposed turns true.
 */
namespace NativeHandles
{
    public abstract partial class Check2dCurveObjectWrapper : Check2dCurveObjectBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::GeomLib_Check2dBSplineCurve* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.aokm((opencascade.NativeGeom2dBSplineCurveHandle*)instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
