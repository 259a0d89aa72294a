/*
 * Adds pointer conversion, wrapping and cloning to the compute-line bezier wrapper, whose deletion
 * comes from NativeComputeLineBezierOwner.
 */
namespace Occt
{
    #region Using Directives

    using System;
    using System.Xml.Serialization;
    using NativeHandles;

    #endregion

    #region Class BRepApprox_TheComputeLineBezierOfApprox

    public partial class BRepApprox_TheComputeLineBezierOfApprox : NativeComputeLineBezierOwner
    {
        new public static unsafe global::BRepApprox_TheComputeLineBezierOfApprox* To(IntPtr instancePtr)
        {
            // Zero gives null; other values are taken as this native type.
            return instancePtr == IntPtr.Zero ? null : (global::BRepApprox_TheComputeLineBezierOfApprox*) instancePtr.ToPointer();
        }

        new public static unsafe BRepApprox_TheComputeLineBezierOfApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Null for Zero; otherwise a new wrapper per call, so one address can have several
            // wrappers that compare equal.
            return instance == IntPtr.Zero ? null : new BRepApprox_TheComputeLineBezierOfApprox((global::BRepApprox_TheComputeLineBezierOfApprox*) instance.ToPointer(), deleteOnFinalize);
        }

        new public static unsafe BRepApprox_TheComputeLineBezierOfApprox Cast(IntPtr instance)
        {
            // The ownership choice is left to the pointer-only constructor.
            return instance == IntPtr.Zero ? null : new BRepApprox_TheComputeLineBezierOfApprox((global::BRepApprox_TheComputeLineBezierOfApprox*) instance.ToPointer());
        }

        #region · Methods ·

        public override unsafe object Clone()
        {
            // The clone shares the native object and is not its owner, so disposing it does not
            // free that object.
            return new BRepApprox_TheComputeLineBezierOfApprox(NativeInstance, false);
        }


        #endregion
    }

    #endregion
}
