/*
 * Concrete .NET handle for a native ProjLib_ComputeApproxOnPolarSurface, which
 * PolarApproxNativeBase frees when the handle owns it. To converts an IntPtr into a typed pointer,
 * and Cast into a wrapper; both return null for IntPtr.Zero. Clone hands out a second, non-owning
 * handle on the same native object.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    ///<summary>
    ///计算曲线对曲线表面的投影曲线
    ///</summary>
    // Occt::ProjLib_ComputeApproxOnPolarSurface
    public partial class ProjLib_ComputeApproxOnPolarSurface : NativeHandles.PolarApproxNativeBase
    {
        unsafe public static global::ProjLib_ComputeApproxOnPolarSurface* To(System.IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::ProjLib_ComputeApproxOnPolarSurface*)instancePtr.ToPointer();
        }

        /// <summary>
        /// The caller chooses ownership; zero yields null instead of a wrapper.
        /// </summary>
        unsafe public static ProjLib_ComputeApproxOnPolarSurface Cast(System.IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new ProjLib_ComputeApproxOnPolarSurface((global::ProjLib_ComputeApproxOnPolarSurface*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Uses the single-argument constructor, so ownership follows that constructor's default.
        /// </summary>
        unsafe public static ProjLib_ComputeApproxOnPolarSurface Cast(System.IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new ProjLib_ComputeApproxOnPolarSurface((global::ProjLib_ComputeApproxOnPolarSurface*)instance.ToPointer());
        }

        ///<summary>
        ///克隆一个对象
        ///</summary>
        public override unsafe object Clone()
        {
            // Because the clone does not own the shared pointer, disposing it leaves the object
            // alive, and it must not be used once the owning wrapper has released the object.
            return new ProjLib_ComputeApproxOnPolarSurface(this.NativeInstance, false);
        }
    }
}
