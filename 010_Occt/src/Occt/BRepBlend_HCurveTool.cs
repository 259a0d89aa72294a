/*
 * Managed BRepBlend_HCurveTool wrapper built on NativeDeletableObjectBase, so an owning instance
 * frees its pointer through Module1.bpiv. The static helpers turn an IntPtr into either a typed
 * pointer or a wrapper, and both map IntPtr.Zero to null instead of wrapping a null pointer.
 */
namespace Occt
{
    using System;

    public partial class BRepBlend_HCurveTool : NativeHandles.NativeDeletableObjectBase
    {
        /// <summary>
        /// Hides the base To with identical behaviour, so callers can reach it through this type.
        /// </summary>
        public new static unsafe global::BRepBlend_HCurveTool* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBlend_HCurveTool*)instancePtr;
        }

        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise it wraps the pointer with the given ownership
        /// flag.
        /// </summary>
        public static unsafe BRepBlend_HCurveTool Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            BRepBlend_HCurveTool ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_HCurveTool((global::BRepBlend_HCurveTool*)instance, deleteOnFinalize);
            }
            return ret;
        }

        /// <summary>
        /// Same null rule as above, but uses the constructor that takes no ownership flag.
        /// </summary>
        public static unsafe BRepBlend_HCurveTool Cast(System.IntPtr instance)
        {
            BRepBlend_HCurveTool ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_HCurveTool((global::BRepBlend_HCurveTool*)instance);
            }
            return ret;
        }

        /// <summary>
        /// The clone shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepBlend_HCurveTool(this.NativeInstance, false);
        }
    }

}
