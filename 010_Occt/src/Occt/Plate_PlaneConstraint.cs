/*
 * Builds on PlaneConstraintHandle, whose DeleteInstance frees owned instances through Module1. The
 * static helpers convert IntPtr values into pointers or wrappers, mapping zero to null, and the
 * property exposes the plane constraint's scalar linear part.
 */
using System;

namespace Occt
{
    public partial class Plate_PlaneConstraint : NativeHandles.PlaneConstraintHandle
    {
        public static unsafe global::Plate_PlaneConstraint* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::Plate_PlaneConstraint*)instancePtr.ToPointer();
        }
        public static unsafe Plate_PlaneConstraint Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero) return null;
            return new Plate_PlaneConstraint((global::Plate_PlaneConstraint*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe Plate_PlaneConstraint Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) return null;
            return new Plate_PlaneConstraint((global::Plate_PlaneConstraint*)instance.ToPointer());
        }
        /// <summary>
        /// Shares the native pointer without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Plate_PlaneConstraint(NativeInstance, false);
        }

        public unsafe Plate_LinearScalarConstraint LinearScalarConstraint
        {
            get
            {
                // Wrapped as non-owning, the linear part is a view into this native constraint.
                // KeepAlive stops finalization of this wrapper while LSC runs.
                var result = new Plate_LinearScalarConstraint(NativeInstance->LSC(), false);
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
