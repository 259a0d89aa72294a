/*
 * Managed wrapper for a native Plate_LineConstraint that converts IntPtr values into raw pointers
 * or wrappers, mapping zero to null. It also exposes the constraint's scalar linear part. Clones
 * and the returned linear part share native memory with this object without owning it.
 */
using System;

namespace Occt
{
    public partial class Plate_LineConstraint : NativeHandles.LineConstraintHandleBase
    {
        public static unsafe global::Plate_LineConstraint* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::Plate_LineConstraint*)instancePtr.ToPointer();
        }
        public static unsafe Plate_LineConstraint Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero) return null;
            return new Plate_LineConstraint((global::Plate_LineConstraint*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe Plate_LineConstraint Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) return null;
            return new Plate_LineConstraint((global::Plate_LineConstraint*)instance.ToPointer());
        }
        /// <summary>
        /// Shares the native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Plate_LineConstraint(NativeInstance, false);
        }

        public unsafe Plate_LinearScalarConstraint LinearScalarConstraint
        {
            get
            {
                // The result of LSC is wrapped without ownership, so it is only a view and must
                // not be used after this constraint's native object is deleted.
                var result = new Plate_LinearScalarConstraint(NativeInstance->LSC(), false);
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
