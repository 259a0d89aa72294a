/*
 * Managed BRepBlend_RstRstEvolRad wrapper derived from Blend_RstRstFunction. Its IntPtr helpers
 * give either a typed pointer or a wrapper, and IntPtr.Zero gives null for both.
 */
namespace Occt
{
    using System;

    public partial class BRepBlend_RstRstEvolRad : Blend_RstRstFunction
    {
        /// <summary>
        /// Hides an inherited ToNative; a zero pointer gives null, any other value is cast
        /// directly.
        /// </summary>
        public new static unsafe global::BRepBlend_RstRstEvolRad* ToNative(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBlend_RstRstEvolRad*)instancePtr;
        }

        /// <summary>
        /// Non-zero pointers are wrapped with the caller's ownership flag.
        /// </summary>
        public static unsafe BRepBlend_RstRstEvolRad Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            BRepBlend_RstRstEvolRad ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_RstRstEvolRad((global::BRepBlend_RstRstEvolRad*)instance, deleteOnFinalize);
            }
            return ret;
        }

        /// <summary>
        /// Zero check as above; the wrapper comes from the constructor that takes only the pointer.
        /// </summary>
        public static unsafe BRepBlend_RstRstEvolRad Cast(System.IntPtr instance)
        {
            BRepBlend_RstRstEvolRad ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_RstRstEvolRad((global::BRepBlend_RstRstEvolRad*)instance);
            }
            return ret;
        }

        /// <summary>
        /// Shares the native pointer without owning it, so only the original frees it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepBlend_RstRstEvolRad(this.NativeInstance, false);
        }
    }

}
