/*
 * Managed BRepBlend_SurfCurvEvolRadInv wrapper derived from Blend_SurfCurvFuncInv. Its helpers
 * convert an IntPtr into a typed pointer or a wrapper, and IntPtr.Zero gives null for both.
 */
namespace Occt
{
    using System;

    public partial class BRepBlend_SurfCurvEvolRadInv : Blend_SurfCurvFuncInv
    {
        /// <summary>
        /// Hides an inherited ToNative; Zero maps to null and other values are cast.
        /// </summary>
        public new static unsafe global::BRepBlend_SurfCurvEvolRadInv* ToNative(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBlend_SurfCurvEvolRadInv*)instancePtr;
        }

        /// <summary>
        /// A non-zero pointer is wrapped with the ownership flag given.
        /// </summary>
        public static unsafe BRepBlend_SurfCurvEvolRadInv Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            BRepBlend_SurfCurvEvolRadInv ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_SurfCurvEvolRadInv((global::BRepBlend_SurfCurvEvolRadInv*)instance, deleteOnFinalize);
            }
            return ret;
        }

        /// <summary>
        /// Zero check as above, then the constructor that takes only the pointer.
        /// </summary>
        public static unsafe BRepBlend_SurfCurvEvolRadInv Cast(System.IntPtr instance)
        {
            BRepBlend_SurfCurvEvolRadInv ret;
            if (instance == System.IntPtr.Zero)
            {
                ret = null;
            }
            else
            {
                ret = new BRepBlend_SurfCurvEvolRadInv((global::BRepBlend_SurfCurvEvolRadInv*)instance);
            }
            return ret;
        }

        /// <summary>
        /// Returns a wrapper over the same pointer with ownership false, so only the original frees
        /// it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepBlend_SurfCurvEvolRadInv(this.NativeInstance, false);
        }
    }

}
