/*
 * Adds conversion helpers to the managed DsgPrs_EqualDistancePresentation, built on
 * NativeHandles.EqualDistancePresentationReleaser. These turn an IntPtr into a typed native
 * pointer or a new wrapper, with IntPtr.Zero giving null in each case.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt {
    public partial class DsgPrs_EqualDistancePresentation : NativeHandles.EqualDistancePresentationReleaser {

        /// <summary>
        /// Declared new, so it hides any inherited To with the same conversion.
        /// </summary>
        public new static unsafe global::DsgPrs_EqualDistancePresentation* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::DsgPrs_EqualDistancePresentation*)instancePtr.ToPointer();
        }
        /// <summary>
        /// The new wrapper releases the native object only if deleteOnFinalize is true.
        /// </summary>
        public static unsafe DsgPrs_EqualDistancePresentation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new DsgPrs_EqualDistancePresentation((global::DsgPrs_EqualDistancePresentation*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Zero gives null instead of an empty wrapper, so callers must check the result.
        /// </summary>
        public static unsafe DsgPrs_EqualDistancePresentation Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new DsgPrs_EqualDistancePresentation((global::DsgPrs_EqualDistancePresentation*)instance.ToPointer());
        }

        /// <summary>
        /// The copy points at the same native object without owning it, so both wrappers
        /// refer to one instance.
        /// </summary>
        public override unsafe object Clone()
        {
            return new DsgPrs_EqualDistancePresentation(NativeInstance, false);
        }

    }
}
