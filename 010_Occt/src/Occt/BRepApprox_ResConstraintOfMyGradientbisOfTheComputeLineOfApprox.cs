/*
 * Adds pointer conversion, wrapping and cloning to the managed wrapper for the gradient-bis
 * constraint object, which derives from NativeResConstraintHandle.
 */
namespace Occt
{
    #region Using Directives

    using System;
    using System.Xml.Serialization;
    using NativeHandles;

    #endregion

    #region Class BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox

    public partial class BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox : NativeResConstraintHandle
    {
        new public static unsafe global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* To(IntPtr instancePtr)
        {
            // Zero becomes null; other values are taken as this native type.
            return instancePtr == IntPtr.Zero ? null : (global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox*) instancePtr.ToPointer();
        }

        new public static unsafe BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Returns null for Zero. Each other call builds a separate wrapper, and two wrappers
            // over one address compare equal.
            return instance == IntPtr.Zero ? null : new BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox((global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox*) instance.ToPointer(), deleteOnFinalize);
        }

        new public static unsafe BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox Cast(IntPtr instance)
        {
            // Ownership is left to the constructor overload that takes only the pointer.
            return instance == IntPtr.Zero ? null : new BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox((global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox*) instance.ToPointer());
        }

        #region · Methods ·

        public override unsafe object Clone()
        {
            // The copy points at the same native object and passes false for deleteOnFinalize, so
            // it is not meant to free that object.
            return new BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox(NativeInstance, false);
        }


        #endregion
    }

    #endregion
}
