/*
 * Managed wrapper for a native Plate_GlobalTranslationConstraint. Static helpers turn an IntPtr
 * into a raw pointer or a wrapper, and a zero IntPtr gives null instead of a wrapper. Clone
 * produces a twin over the same pointer, and LinearXYZConstraint exposes the embedded linear part.
 */
using System;

namespace Occt
{
    public partial class Plate_GlobalTranslationConstraint : NativeHandles.GlobalTranslationBase
    {
        public static unsafe global::Plate_GlobalTranslationConstraint* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::Plate_GlobalTranslationConstraint*)instancePtr.ToPointer();
        }
        public static unsafe Plate_GlobalTranslationConstraint Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            // A zero handle yields null rather than a wrapper around a null pointer, so callers
            // must check the result.
            if (instance == System.IntPtr.Zero) return null;
            return new Plate_GlobalTranslationConstraint((global::Plate_GlobalTranslationConstraint*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe Plate_GlobalTranslationConstraint Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) return null;
            return new Plate_GlobalTranslationConstraint((global::Plate_GlobalTranslationConstraint*)instance.ToPointer());
        }
        /// <summary>
        /// The copy shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Plate_GlobalTranslationConstraint(NativeInstance, false);
        }

        /// <summary>
        /// returns a reference towards the  Linear Part of the composite constraint 
        /// </summary>
        public unsafe Plate_LinearXYZConstraint LinearXYZConstraint
        {
            get
            {
                // The returned wrapper does not own the linear part, so disposing it leaves the
                // composite constraint intact; KeepAlive holds this wrapper until LXYZC has
                // returned.
                var result = new Plate_LinearXYZConstraint(NativeInstance->LXYZC(), false);
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
