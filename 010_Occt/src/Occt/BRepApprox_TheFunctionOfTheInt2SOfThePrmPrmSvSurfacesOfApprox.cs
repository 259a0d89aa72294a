/*
 * Adds pointer conversion, wrapping and cloning to the wrapper for this function object, which
 * derives from math_FunctionSetWithDerivatives.
 */
namespace Occt
{
    #region Using Directives

    using System;
    using System.Xml.Serialization;
    using NativeHandles;

    #endregion

    #region Class BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox

    public partial class BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox : math_FunctionSetWithDerivatives
    {
        new public static unsafe global::BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox* ToNative(IntPtr instancePtr)
        {
            // Named ToNative here rather than To. Zero gives null, and other values are taken as
            // this native type.
            return instancePtr == IntPtr.Zero ? null : (global::BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox*) instancePtr.ToPointer();
        }

        new public static unsafe BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Null for Zero; otherwise each call builds a separate wrapper with the given flag.
            return instance == IntPtr.Zero ? null : new BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox((global::BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox*) instance.ToPointer(), deleteOnFinalize);
        }

        new public static unsafe BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox Cast(IntPtr instance)
        {
            // Leaves ownership to the pointer-only constructor.
            return instance == IntPtr.Zero ? null : new BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox((global::BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox*) instance.ToPointer());
        }

        #region · Methods ·

        public override unsafe object Clone()
        {
            // The clone shares the native object and passes false for deleteOnFinalize, so it does
            // not free what the original holds.
            return new BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox(NativeInstance, false);
        }


        #endregion
    }

    #endregion
}
