/*
 * Frees the native Bezier curve filling object behind this handle and then clears the pointer, so
 * running cleanup again does nothing.
 */
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract partial class NativeBezierCurvesHandle : BezierCurvesNativeBase
    {
        protected override unsafe void DeleteInstance ()
        {
            GeomFill_BezierCurves* ptr1 = _NativeInstance;
            if (!(ptr1 == null)) {
                GeomFill_BezierCurves* _NativeInstance = ptr1;
                // The pointer is cast to opencascade.BezierCurvesNative* for this call, then
                // passed uncast to the next one; the order of the two calls is kept as shown.
                Module1.aovf ((opencascade.BezierCurvesNative*)_NativeInstance);
                Module1.bpiv (_NativeInstance);
                // Clears the field rather than the shadowing local, so the null check above stops
                // any repeat cleanup.
                this._NativeInstance = null;
            }
        }
    }

}
