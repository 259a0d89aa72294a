/*
 * Managed BRepBlend_PointOnRst wrapper on NativePointOnRstDeletableBase, so an owning instance
 * releases its pointer with Module1.ReleaseHandle followed by Module1.bpiv. The IntPtr helpers
 * return null for IntPtr.Zero and never wrap a null pointer.
 */
namespace Occt
{
    using System;

    public partial class BRepBlend_PointOnRst : NativeHandles.NativePointOnRstDeletableBase
    {
        public new static unsafe global::BRepBlend_PointOnRst* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBlend_PointOnRst*)instancePtr;
        }

        /// <summary>
        /// Wraps a non-zero pointer with the ownership flag given by the caller.
        /// </summary>
        public static unsafe BRepBlend_PointOnRst Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            BRepBlend_PointOnRst ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_PointOnRst((global::BRepBlend_PointOnRst*)instance, deleteOnFinalize);
            }
            return ret;
        }

        /// <summary>
        /// Like the overload above but calls the one-argument constructor.
        /// </summary>
        public static unsafe BRepBlend_PointOnRst Cast(System.IntPtr instance)
        {
            BRepBlend_PointOnRst ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_PointOnRst((global::BRepBlend_PointOnRst*)instance);
            }
            return ret;
        }

        /// <summary>
        /// The clone holds the same native pointer with ownership false, so disposing it never
        /// frees the original's object.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepBlend_PointOnRst(this.NativeInstance, false);
        }
    }

}
