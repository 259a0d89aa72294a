/*
 * Wraps a native MAT2d_Mat2d pointer with typed pointer conversion, Cast factories and a Clone,
 * while Mat2dNativeOwner and its base handle freeing and disposal.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Runtime.InteropServices;
namespace Occt
{
    public partial class MAT2d_Mat2d : NativeHandles.Mat2dNativeOwner
    {
        #region Casting
        #region To
        public static new unsafe global::MAT2d_Mat2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::MAT2d_Mat2d*)instancePtr.ToPointer();
        }
        #endregion
        
        #region Cast
        public static unsafe MAT2d_Mat2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // An IntPtr.Zero input returns null; otherwise deleteOnFinalize sets whether Dispose
            // or the finalizer releases the native object.
            var returnValue = instance == IntPtr.Zero ? null : new MAT2d_Mat2d((global::MAT2d_Mat2d*)instance.ToPointer(), deleteOnFinalize);
            return returnValue;
        }
        
        #endregion
        
        #region Cast
        public static unsafe MAT2d_Mat2d Cast(IntPtr instance)
        {
            var returnValue = instance == IntPtr.Zero ? null : new MAT2d_Mat2d((global::MAT2d_Mat2d*)instance.ToPointer());
            return returnValue;
        }
        
        #endregion
        #endregion
        /// <summary>
        /// Both wrappers then share one native object, but the clone does not own it, so only the
        /// original releases it and the clone must not be used after that.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone is built from NativeInstance without owning it.
            return new MAT2d_Mat2d(this.NativeInstance, false);
        }
    }
}
