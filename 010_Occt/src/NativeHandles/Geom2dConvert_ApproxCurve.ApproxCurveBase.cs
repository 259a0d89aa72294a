/*
 * Frees the native Geom2dConvert_ApproxCurve that the wrapper holds. A null pointer is skipped.
 * Otherwise Module1.aokm runs on the curve handle stored 4 bytes into the object, then
 * Module1.bpiv runs on the object itself. The pointer is then nulled, so later release paths see
 * IsDisposed as true.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
namespace NativeHandles
{
    public abstract partial class ApproxCurveBase : global::NativeHandles.ApproxCurveHandle
    {
        protected override unsafe void DeleteInstance()
        {
            global::Geom2dConvert_ApproxCurve* __instance0;
            global::Geom2dConvert_ApproxCurve* __result0 = this._NativeInstance;
            if (!(IntPtr.Zero == (IntPtr)__result0))
            {
                __instance0 = __result0;
                Module1.aokm((opencascade.NativeGeom2dBSplineCurveHandle*)((byte*)__instance0 + 4));
                Module1.bpiv((void*)__instance0);
                this._NativeInstance = null;
            }
        }
    }
}
