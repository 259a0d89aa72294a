/*
 * Provides the managed wrappers for TopTrans_CurveTransition and TopTrans_SurfaceTransition. Each
 * adds typed To and Cast helpers on top of its NativeHandles base, and that base decides when the
 * native object is freed.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Diagnostics.CodeAnalysis;

    unsafe public partial class TopTrans_CurveTransition : NativeHandles.CurveTransitionHandleBase
    {
        public static new global::TopTrans_CurveTransition* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::TopTrans_CurveTransition*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise deleteOnFinalize chooses whether releasing the
        /// wrapper frees the native object through CurveTransitionHandleBase.
        /// </summary>
        public static new TopTrans_CurveTransition Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new TopTrans_CurveTransition((global::TopTrans_CurveTransition*) instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Leaves the ownership choice to the single-argument constructor.
        /// </summary>
        public static new TopTrans_CurveTransition Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TopTrans_CurveTransition((global::TopTrans_CurveTransition*) instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native pointer without owning it; no native copy is made.
        /// </summary>
        public override object Clone()
        {
            return new TopTrans_CurveTransition(NativeInstance, false);
        }
    }

    unsafe public partial class TopTrans_SurfaceTransition : NativeHandles.SurfaceTransitionHandleBase
    {
        public static new global::TopTrans_SurfaceTransition* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::TopTrans_SurfaceTransition*) instancePtr.ToPointer();
        }

        public static new TopTrans_SurfaceTransition Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // For an owning wrapper, release goes through SurfaceTransitionHandleBase, which calls
            // DestroySurfaceTransition before bpiv.
            return instance == IntPtr.Zero ? null : new TopTrans_SurfaceTransition((global::TopTrans_SurfaceTransition*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new TopTrans_SurfaceTransition Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TopTrans_SurfaceTransition((global::TopTrans_SurfaceTransition*) instance.ToPointer());
        }

        /// <summary>
        /// Like the curve clone, this shares the native pointer, with deleteOnFinalize false,
        /// instead of copying the object.
        /// </summary>
        public override object Clone()
        {
            return new TopTrans_SurfaceTransition(NativeInstance, false);
        }
    }
}
