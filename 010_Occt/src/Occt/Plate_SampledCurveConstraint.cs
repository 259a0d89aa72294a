/*
 * Wraps a native Plate_SampledCurveConstraint on top of SampledCurveHandle, which deletes owned
 * instances through Module1. Static helpers turn an IntPtr into a raw pointer or a wrapper and
 * return null for zero. Clone and LinearXYZConstraint hand out non-owning wrappers over the same
 * native memory.
 */
using System;

namespace Occt
{
    public partial class Plate_SampledCurveConstraint : NativeHandles.SampledCurveHandle
    {
        public static unsafe global::Plate_SampledCurveConstraint* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::Plate_SampledCurveConstraint*)instancePtr.ToPointer();
        }
        public static unsafe Plate_SampledCurveConstraint Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero) return null;
            return new Plate_SampledCurveConstraint((global::Plate_SampledCurveConstraint*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe Plate_SampledCurveConstraint Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) return null;
            return new Plate_SampledCurveConstraint((global::Plate_SampledCurveConstraint*)instance.ToPointer());
        }
        /// <summary>
        /// The copy gets ownership off, so disposing it never deletes the native object the
        /// original holds.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Plate_SampledCurveConstraint(NativeInstance, false);
        }

        /// <summary>
        /// returns a reference towards the  Linear Part of the composite constraint 
        /// </summary>
        public unsafe Plate_LinearXYZConstraint LinearXYZConstraint
        {
            get
            {
                var result = new Plate_LinearXYZConstraint(NativeInstance->LXYZC(), false);
                // KeepAlive ensures this wrapper cannot be finalized, deleting the composite,
                // while its linear part is being fetched.
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
