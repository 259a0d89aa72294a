/*
 * Frees the native Geom2dConvert_BSplineCurveKnotSplitting when DeleteInstance is reached. A null
 * pointer is skipped. Otherwise Module1.aoks runs on the object's start, typed as
 * CategoryCounters, and then Module1.bpiv runs on the object. The pointer is nulled afterwards, so
 * IsDisposed becomes true.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
namespace NativeHandles
{
    public abstract partial class KnotSplittingBase : global::NativeHandles.KnotSplittingHandle
    {
        protected override unsafe void DeleteInstance()
        {
            global::Geom2dConvert_BSplineCurveKnotSplitting* __instance0;
            global::Geom2dConvert_BSplineCurveKnotSplitting* __result0 = this._NativeInstance;
            if (!(IntPtr.Zero == (IntPtr)__result0))
            {
                __instance0 = __result0;
                Module1.aoks((opencascade.CategoryCounters*)__instance0);
                Module1.bpiv((void*)__instance0);
                this._NativeInstance = null;
            }
        }
    }
}
