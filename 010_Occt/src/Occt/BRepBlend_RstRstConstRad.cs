/*
 * Managed BRepBlend_RstRstConstRad wrapper derived from Blend_RstRstFunction. The helpers convert
 * an IntPtr into a typed native pointer or a wrapper, and IntPtr.Zero gives null in both cases.
 */
namespace Occt
{
    using System;

    public partial class BRepBlend_RstRstConstRad : Blend_RstRstFunction
    {
        /// <summary>
        /// Declared new, so it hides an inherited ToNative of the same name; Zero maps to null, any
        /// other value is cast.
        /// </summary>
        public new static unsafe global::BRepBlend_RstRstConstRad* ToNative(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBlend_RstRstConstRad*)instancePtr;
        }

        /// <summary>
        /// Wraps a non-zero pointer with the ownership flag passed in.
        /// </summary>
        public static unsafe BRepBlend_RstRstConstRad Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            BRepBlend_RstRstConstRad ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_RstRstConstRad((global::BRepBlend_RstRstConstRad*)instance, deleteOnFinalize);
            }
            return ret;
        }

        /// <summary>
        /// Same zero check, using the constructor without an ownership flag.
        /// </summary>
        public static unsafe BRepBlend_RstRstConstRad Cast(System.IntPtr instance)
        {
            BRepBlend_RstRstConstRad ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_RstRstConstRad((global::BRepBlend_RstRstConstRad*)instance);
            }
            return ret;
        }

        /// <summary>
        /// Returns a second wrapper over the same pointer that does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepBlend_RstRstConstRad(this.NativeInstance, false);
        }
    }

}
