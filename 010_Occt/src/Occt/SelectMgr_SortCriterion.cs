using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// Purpose:     qualifies informaton about a &lt;br&gt;
    /// detected entity for sorting purpose during &lt;br&gt;
    /// second pass of dynamic selection.
    /// Attributes:  Three attributes are required to sort &lt;br&gt;
    /// detected entities.
    /// - Depth is required to sort the &lt;br&gt;
    /// entities by depth and compute &lt;br&gt;
    /// the nearest one from the eye of &lt;br&gt;
    /// the viewer. In the shaded presentation, &lt;br&gt;
    /// If an entity is hidden totaly or        &lt;br&gt;
    /// partialy by a shape hiding it &lt;br&gt;
    /// will be not detected as owner.       &lt;br&gt;
    /// - PointOnEntity is a 3D point  &lt;br&gt;
    /// defined by the intersection of  &lt;br&gt;
    /// the ray and the entity.           &lt;br&gt;
    /// - DistToCenter is the distance from &lt;br&gt;
    /// the pick point to the center  &lt;br&gt;
    /// of the entity, projected on the &lt;br&gt;
    /// viewing plane. For example, this &lt;br&gt;
    /// distance is used to define which of &lt;br&gt;
    /// the spheres was detected, if they &lt;br&gt;
    /// include each other.
    /// </summary>
    public partial class SelectMgr_SortCriterion : NativeHandles.OwnedNativeSortCriterionObject {
        /// <summary>
        /// Builds a casted pointer from the input <paramref name="instancePtr"/>.
        /// </summary>
        public static unsafe global::SelectMgr_SortCriterion* To(IntPtr instancePtr) {
            // IntPtr.Zero maps to a null native pointer; any other value is reinterpreted without
            // a type check.
            if (instancePtr == IntPtr.Zero) return null;
            else return (global::SelectMgr_SortCriterion*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts an IntPtr into a defined instance
        /// </summary>
        public static unsafe SelectMgr_SortCriterion Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            // deleteOnFinalize decides whether disposing this wrapper destroys and frees the
            // native criterion.
            if (instance == IntPtr.Zero) return null;
            else return new SelectMgr_SortCriterion((global::SelectMgr_SortCriterion*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts an IntPtr into a defined instance
        /// </summary>
        public static unsafe SelectMgr_SortCriterion Cast(IntPtr instance) {
            // Without the flag the wrapper owns the native instance and frees it on dispose.
            if (instance == IntPtr.Zero) return null;
            else return new SelectMgr_SortCriterion((global::SelectMgr_SortCriterion*) instance.ToPointer());
        }

        public override unsafe object Clone() {
            // The new wrapper shares the native criterion but does not own it.
            return new SelectMgr_SortCriterion(NativeInstance, false);
        }
    }
}
