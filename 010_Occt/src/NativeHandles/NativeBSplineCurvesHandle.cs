/*
 * Frees the native B-spline curve filling object behind this handle and then clears the stored
 * pointer, so a second call does nothing.
 */
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract partial class NativeBSplineCurvesHandle : BSplineCurvesNativeBase
    {
        protected override unsafe void DeleteInstance ()
        {
            GeomFill_BSplineCurves* ptr1 = _NativeInstance;
            // With a null field the native calls are skipped, so calling this again after cleanup
            // is harmless.
            if (!(ptr1 == null)) {
                GeomFill_BSplineCurves* _NativeInstance = ptr1;
                Module1.aove ((opencascade.BSplineCurvesNative*)_NativeInstance);
                Module1.bpiv (_NativeInstance);
                // The local declared above hides the field, so "this." is needed to clear the
                // field itself.
                this._NativeInstance = null;
            }
        }
    }

}
