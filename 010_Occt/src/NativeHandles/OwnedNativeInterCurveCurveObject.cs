/*
 * Supplies the release step for NativeInterCurveCurveObject by calling Module1.bbte with the
 * Geom2dAPI_InterCurveCurve pointer and 1u, then clearing the field. A null pointer is skipped, so
 * calling it again does nothing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace NativeHandles
{
    public abstract partial class OwnedNativeInterCurveCurveObject : NativeInterCurveCurveObject
    {
        /// <summary>
        /// Deletes the native instance of the current object.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var instance = _NativeInstance;

            if (null != instance)
            {
                Module1.bbte(instance, 1u);
                _NativeInstance = (Geom2dAPI_InterCurveCurve*)0;
            }
        }
    }
}
