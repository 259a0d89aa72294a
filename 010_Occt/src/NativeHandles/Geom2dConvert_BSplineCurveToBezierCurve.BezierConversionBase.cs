/*
 * Frees the native Geom2dConvert_BSplineCurveToBezierCurve. A null pointer is skipped. Otherwise
 * Module1.aokm runs on the curve handle at the very start of the object, and then Module1.bpiv
 * runs on the whole object. The pointer is nulled last, so later release paths do nothing.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
namespace NativeHandles
{
    public abstract partial class BezierConversionBase : global::NativeHandles.BezierConversionHandle
    {
        protected override unsafe void DeleteInstance()
        {
            global::Geom2dConvert_BSplineCurveToBezierCurve* __instance0;
            global::Geom2dConvert_BSplineCurveToBezierCurve* __result0 = this._NativeInstance;
            if (!(IntPtr.Zero == (IntPtr)__result0))
            {
                __instance0 = __result0;
                Module1.aokm((opencascade.NativeGeom2dBSplineCurveHandle*)__instance0);
                Module1.bpiv((void*)__instance0);
                this._NativeInstance = null;
            }
        }
    }
}
