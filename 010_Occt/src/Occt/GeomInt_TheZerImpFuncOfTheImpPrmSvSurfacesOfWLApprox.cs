/*
 * Lets callers move between IntPtr values, typed native pointers and managed
 * GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox wrappers. ToNative only casts, Cast wraps a
 * non-zero pointer in a new object, and Clone builds another wrapper over the same native
 * instance.
 */
namespace Occt
{
    using System;

    public partial class GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox : math_FunctionSetWithDerivatives
    {
        /// <summary>
        /// Zero gives null, and no wrapper is created.
        /// </summary>
        public static unsafe global::GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox* ToNative(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero yields null; otherwise a fresh wrapper is created, with the ownership flag passed
        /// through.
        /// </summary>
        public static unsafe GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox approx;
            if (instance == IntPtr.Zero)
            {
                approx = null;
            }
            else
            {
                approx = new GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox((global::GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox*) instance.ToPointer(), deleteOnFinalize);
            }
            return approx;
        }

        /// <summary>
        /// Relies on the one-argument constructor for its ownership default.
        /// </summary>
        public static unsafe GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox Cast(IntPtr instance)
        {
            GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox approx;
            if (instance == IntPtr.Zero)
            {
                approx = null;
            }
            else
            {
                approx = new GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox((global::GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox*) instance.ToPointer());
            }
            return approx;
        }

        /// <summary>
        /// The copy wraps the same pointer and is built with ownership false, so no native data is
        /// duplicated.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox(this.NativeInstance, false);
        }
    }
}
