/*
 * Managed BRepBlend_SurfCurvConstRadInv wrapper derived from Blend_SurfCurvFuncInv. The conversion
 * helpers turn an IntPtr into a typed pointer or a wrapper, and IntPtr.Zero gives null instead of
 * a wrapper over nothing.
 */
namespace Occt
{
    using System;

    public partial class BRepBlend_SurfCurvConstRadInv : Blend_SurfCurvFuncInv
    {
        /// <summary>
        /// Declared new to hide an inherited ToNative; Zero gives null, any other value is
        /// reinterpreted.
        /// </summary>
        public new static unsafe global::BRepBlend_SurfCurvConstRadInv* ToNative(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBlend_SurfCurvConstRadInv*)instancePtr;
        }

        /// <summary>
        /// Wraps a non-zero pointer and passes the ownership flag through.
        /// </summary>
        public static unsafe BRepBlend_SurfCurvConstRadInv Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            BRepBlend_SurfCurvConstRadInv ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_SurfCurvConstRadInv((global::BRepBlend_SurfCurvConstRadInv*)instance, deleteOnFinalize);
            }
            return ret;
        }

        /// <summary>
        /// Same zero check; the wrapper is built with the one-argument constructor.
        /// </summary>
        public static unsafe BRepBlend_SurfCurvConstRadInv Cast(System.IntPtr instance)
        {
            BRepBlend_SurfCurvConstRadInv ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_SurfCurvConstRadInv((global::BRepBlend_SurfCurvConstRadInv*)instance);
            }
            return ret;
        }

        /// <summary>
        /// A non-owning second wrapper over the same native object.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepBlend_SurfCurvConstRadInv(this.NativeInstance, false);
        }
    }

}
