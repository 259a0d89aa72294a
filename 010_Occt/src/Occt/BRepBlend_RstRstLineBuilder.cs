/*
 * Managed BRepBlend_RstRstLineBuilder wrapper on NativeRstRstLineBuilderDeletableBase, so an
 * owning instance frees its builder through Module1.DestroyRstRstLineBuilder and then
 * Module1.bpiv. The static helpers map IntPtr.Zero to null and any other value to a typed pointer
 * or a wrapper.
 */
namespace Occt
{
    using System;

    public partial class BRepBlend_RstRstLineBuilder : NativeHandles.NativeRstRstLineBuilderDeletableBase
    {
        /// <summary>
        /// Hides the base To with the same Zero-to-null rule.
        /// </summary>
        public new static unsafe global::BRepBlend_RstRstLineBuilder* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBlend_RstRstLineBuilder*)instancePtr;
        }

        /// <summary>
        /// Wraps a non-zero pointer using the supplied ownership flag.
        /// </summary>
        public static unsafe BRepBlend_RstRstLineBuilder Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            BRepBlend_RstRstLineBuilder ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_RstRstLineBuilder((global::BRepBlend_RstRstLineBuilder*)instance, deleteOnFinalize);
            }
            return ret;
        }

        /// <summary>
        /// Same null rule, using the one-argument constructor.
        /// </summary>
        public static unsafe BRepBlend_RstRstLineBuilder Cast(System.IntPtr instance)
        {
            BRepBlend_RstRstLineBuilder ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_RstRstLineBuilder((global::BRepBlend_RstRstLineBuilder*)instance);
            }
            return ret;
        }

        /// <summary>
        /// The clone points at the same builder with ownership false, so disposing it leaves the
        /// builder in place.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepBlend_RstRstLineBuilder(this.NativeInstance, false);
        }
    }

}
