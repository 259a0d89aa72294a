/*
 * Adds pointer conversion, wrapping and cloning to the managed wrapper for the bezier constraint
 * object, whose deletion comes from NativeBezierConstraintOwner.
 */
namespace Occt
{
    #region Using Directives

    using System;
    using System.Xml.Serialization;
    using NativeHandles;

    #endregion

    #region Class BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox

    public partial class BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox : NativeBezierConstraintOwner
    {
        new public static unsafe global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* To(IntPtr instancePtr)
        {
            // IntPtr.Zero gives null; any other value is reinterpreted as this native type.
            return instancePtr == IntPtr.Zero ? null : (global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox*) instancePtr.ToPointer();
        }

        new public static unsafe BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Zero yields null instead of a wrapper over null. Otherwise each call makes a new
            // wrapper, so two casts of one address are distinct objects that Equals still matches.
            return instance == IntPtr.Zero ? null : new BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox((global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox*) instance.ToPointer(), deleteOnFinalize);
        }

        new public static unsafe BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox Cast(IntPtr instance)
        {
            // Without the flag, ownership is whatever the pointer-only constructor sets.
            return instance == IntPtr.Zero ? null : new BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox((global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox*) instance.ToPointer());
        }

        #region · Methods ·

        public override unsafe object Clone()
        {
            // The clone shares the native object but is built with deleteOnFinalize false, so
            // disposing the clone leaves the original's object alive.
            return new BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox(NativeInstance, false);
        }


        #endregion
    }

    #endregion
}
