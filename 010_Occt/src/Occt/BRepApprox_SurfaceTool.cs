/*
 * Adds pointer conversion, wrapping and cloning to the surface tool wrapper, whose deletion comes
 * from NativeSurfaceToolOwner.
 */
namespace Occt
{
    #region Using Directives

    using System;
    using System.Xml.Serialization;
    using NativeHandles;

    #endregion

    #region Class BRepApprox_SurfaceTool

    public partial class BRepApprox_SurfaceTool : NativeSurfaceToolOwner
    {
        new public static unsafe global::BRepApprox_SurfaceTool* To(IntPtr instancePtr)
        {
            // Zero gives null; other values are reinterpreted as a surface tool pointer.
            return instancePtr == IntPtr.Zero ? null : (global::BRepApprox_SurfaceTool*) instancePtr.ToPointer();
        }

        new public static unsafe BRepApprox_SurfaceTool Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Zero gives null; otherwise a fresh wrapper with the given ownership.
            return instance == IntPtr.Zero ? null : new BRepApprox_SurfaceTool((global::BRepApprox_SurfaceTool*) instance.ToPointer(), deleteOnFinalize);
        }

        new public static unsafe BRepApprox_SurfaceTool Cast(IntPtr instance)
        {
            // Ownership follows the pointer-only constructor.
            return instance == IntPtr.Zero ? null : new BRepApprox_SurfaceTool((global::BRepApprox_SurfaceTool*) instance.ToPointer());
        }

        #region · Methods ·

        public override unsafe object Clone()
        {
            // Shares the native object and passes false for deleteOnFinalize, so only the original
            // frees it.
            return new BRepApprox_SurfaceTool(NativeInstance, false);
        }


        #endregion
    }

    #endregion
}
