/*
 * Concrete .NET handle for a native Poly_MakeLoops, inheriting MakeLoopsNativeBase's release
 * through DestroyPolyMakeLoops and Module1.delete. To and Cast convert an IntPtr into a typed
 * pointer or a wrapper, with IntPtr.Zero giving null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    ///<summary>
    ///计算连接的外部和孔
    ///</summary>
    // Occt::Poly_MakeLoops
    public partial class Poly_MakeLoops : NativeHandles.MakeLoopsNativeBase
    {
        unsafe public static global::Poly_MakeLoops* To(System.IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::Poly_MakeLoops*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives null rather than a wrapper; otherwise deleteOnFinalize decides ownership.
        /// </summary>
        unsafe public static Poly_MakeLoops Cast(System.IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Poly_MakeLoops((global::Poly_MakeLoops*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Ownership follows the single-argument constructor's default.
        /// </summary>
        unsafe public static Poly_MakeLoops Cast(System.IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Poly_MakeLoops((global::Poly_MakeLoops*)instance.ToPointer());
        }
    }
}
