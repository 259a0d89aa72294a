/*
 * Concrete .NET handle for a native Poly_Connect, built on ConnectNativeBase so that an owning
 * handle is freed through DestroyPolyConnect. The static To and Cast methods turn an IntPtr into a
 * raw pointer or a wrapper, and both map IntPtr.Zero to null. Clone produces a second handle on
 * the same native object that never frees it.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    ///<summary>
    ///此类是一种用于连接三角形来计算每个顶点的邻接,并提供转换为三角形以遍历邻接的工具。
    ///</summary>
    // Occt::Poly_Connect
    public unsafe partial class Poly_Connect : NativeHandles.ConnectNativeBase, ICloneable
    {
        unsafe public static global::Poly_Connect* To(System.IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::Poly_Connect*)instancePtr.ToPointer();
        }

        /// <summary>
        /// The caller's flag decides whether the returned wrapper will free the native object when
        /// disposed.
        /// </summary>
        unsafe public static Poly_Connect Cast(System.IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Poly_Connect((global::Poly_Connect*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Relies on the single-argument constructor for the ownership default.
        /// </summary>
        unsafe public static Poly_Connect Cast(System.IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new Poly_Connect((global::Poly_Connect*)instance.ToPointer());
        }

        ///<summary>
        ///克隆一个对象
        ///</summary>
        public override unsafe object Clone()
        {
            // The clone shares the pointer with ownership off, so only the original releases the
            // object and the clone must not be used after that release.
            return new Poly_Connect(this.NativeInstance, false);
        }
    }
}
