using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using NativeHandles;
using Occt;

namespace Occt
{
    /// <summary>
    /// Class defines 4x4 transformation matrix with double precision values;
    /// </summary>
    /// <remarks>Auto generated from Open CASCADE Technology Library.</remarks>
    public partial class Graphic3d_Mat4d : NativeMat4Handle
    {
        /// <summary>
        /// 转换
        /// </summary>
        public static new unsafe NativeMat4d* To(System.IntPtr instancePtr)
        {
            // IntPtr.Zero maps to a null pointer rather than a wrapper.
            if (instancePtr == IntPtr.Zero) return null;
            return (NativeMat4d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 转换
        /// </summary>
        public static unsafe Graphic3d_Mat4d Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Zero gives null; otherwise the caller chooses whether the wrapper frees the matrix.
            return instance == IntPtr.Zero 
                 ? null 
                 : new Graphic3d_Mat4d((NativeMat4d*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 转换
        /// </summary>
        public static unsafe Graphic3d_Mat4d Cast(IntPtr instance)
        {
            // This overload takes ownership: the matrix is freed when the wrapper is disposed.
            return instance == IntPtr.Zero 
                 ? null 
                 : new Graphic3d_Mat4d((NativeMat4d*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native matrix as this object; no native copy is made here.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Graphic3d_Mat4d((global::NativeMat4d*)NativeInstance, false);
        }

	}
}
