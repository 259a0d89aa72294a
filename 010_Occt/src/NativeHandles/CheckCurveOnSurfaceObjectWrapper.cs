/*
 * Gives the base wrapper its release step for GeomLib_CheckCurveOnSurface. The pointer goes to
 * Module1.aovt and then Module1.bpiv, after which the field is nulled so IsDisposed turns true.
 */
namespace NativeHandles
{
    public abstract partial class CheckCurveOnSurfaceObjectWrapper : CheckCurveOnSurfaceObjectBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::GeomLib_CheckCurveOnSurface* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.aovt((opencascade.NativeAdaptor3dCurveHandle*)instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
