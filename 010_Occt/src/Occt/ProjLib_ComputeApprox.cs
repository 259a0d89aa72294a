/*
 * Concrete .NET handle for a native ProjLib_ComputeApprox, freed through ComputeApproxNativeBase
 * when it owns the pointer. To and Cast turn an IntPtr into a typed pointer or a wrapper, and
 * IntPtr.Zero gives null. Clone wraps the same native object without ownership.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    ///<summary>
    ///计算曲线对曲线表面的投影曲线
    ///</summary>
    // Occt::ProjLib_ComputeApprox
    public partial class ProjLib_ComputeApprox : NativeHandles.ComputeApproxNativeBase
    {
        unsafe public static global::ProjLib_ComputeApprox* To(System.IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::ProjLib_ComputeApprox*)instancePtr.ToPointer();
        }

        /// <summary>
        /// For zero this returns null; for any other value, deleteOnFinalize sets whether the
        /// wrapper frees the object.
        /// </summary>
        unsafe public static ProjLib_ComputeApprox Cast(System.IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new ProjLib_ComputeApprox((global::ProjLib_ComputeApprox*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Ownership comes from the single-argument constructor's default.
        /// </summary>
        unsafe public static ProjLib_ComputeApprox Cast(System.IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new ProjLib_ComputeApprox((global::ProjLib_ComputeApprox*)instance.ToPointer());
        }

        ///<summary>
        ///克隆一个对象
        ///</summary>
        public override unsafe object Clone()
        {
            // Ownership is off for the clone, so only the original frees the object, and the clone
            // is valid only while that object exists.
            return new ProjLib_ComputeApprox(this.NativeInstance, false);
        }
    }
}
