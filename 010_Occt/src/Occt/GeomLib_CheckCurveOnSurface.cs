/*
 * Converts between IntPtr values, typed GeomLib_CheckCurveOnSurface pointers and managed wrappers
 * whose release step is CheckCurveOnSurfaceObjectWrapper.DeleteInstance.
 */
namespace Occt
{
    using System;

    public partial class GeomLib_CheckCurveOnSurface : NativeHandles.CheckCurveOnSurfaceObjectWrapper
    {
        /// <summary>
        /// Only casts: zero gives null and no wrapper is made.
        /// </summary>
        public static unsafe global::GeomLib_CheckCurveOnSurface* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GeomLib_CheckCurveOnSurface*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero and otherwise a new wrapper, passing the given ownership
        /// flag.
        /// </summary>
        public static unsafe GeomLib_CheckCurveOnSurface Cast(IntPtr instance, bool deleteOnFinalize)
        {
            GeomLib_CheckCurveOnSurface surface;
            if (instance == IntPtr.Zero)
            {
                surface = null;
            }
            else
            {
                surface = new GeomLib_CheckCurveOnSurface((global::GeomLib_CheckCurveOnSurface*) instance.ToPointer(), deleteOnFinalize);
            }
            return surface;
        }

        /// <summary>
        /// The one-argument constructor decides ownership here.
        /// </summary>
        public static unsafe GeomLib_CheckCurveOnSurface Cast(IntPtr instance)
        {
            GeomLib_CheckCurveOnSurface surface;
            if (instance == IntPtr.Zero)
            {
                surface = null;
            }
            else
            {
                surface = new GeomLib_CheckCurveOnSurface((global::GeomLib_CheckCurveOnSurface*) instance.ToPointer());
            }
            return surface;
        }

        /// <summary>
        /// The clone wraps the same pointer and passes false for ownership, so the native object is
        /// not duplicated.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GeomLib_CheckCurveOnSurface(this.NativeInstance, false);
        }
    }
}
