/*
 * Adds pointer conversion, wrapping and cloning to the compute-line wrapper, whose deletion comes
 * from NativeComputeLineOwner.
 */
namespace Occt
{
    #region Using Directives

    using System;
    using System.Xml.Serialization;
    using NativeHandles;

    #endregion

    #region Class BRepApprox_TheComputeLineOfApprox

    public partial class BRepApprox_TheComputeLineOfApprox : NativeComputeLineOwner
    {
        new public static unsafe global::BRepApprox_TheComputeLineOfApprox* To(IntPtr instancePtr)
        {
            // Zero maps to null; any other value is reinterpreted as this type.
            return instancePtr == IntPtr.Zero ? null : (global::BRepApprox_TheComputeLineOfApprox*) instancePtr.ToPointer();
        }

        new public static unsafe BRepApprox_TheComputeLineOfApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Zero yields null; otherwise a new wrapper carries the given ownership flag.
            return instance == IntPtr.Zero ? null : new BRepApprox_TheComputeLineOfApprox((global::BRepApprox_TheComputeLineOfApprox*) instance.ToPointer(), deleteOnFinalize);
        }

        new public static unsafe BRepApprox_TheComputeLineOfApprox Cast(IntPtr instance)
        {
            // Ownership is decided by the pointer-only constructor.
            return instance == IntPtr.Zero ? null : new BRepApprox_TheComputeLineOfApprox((global::BRepApprox_TheComputeLineOfApprox*) instance.ToPointer());
        }

        #region · Methods ·

        public override unsafe object Clone()
        {
            // Same native object, with false passed for deleteOnFinalize, so disposing the clone
            // leaves the object to the original.
            return new BRepApprox_TheComputeLineOfApprox(NativeInstance, false);
        }


        #endregion
    }

    #endregion
}
