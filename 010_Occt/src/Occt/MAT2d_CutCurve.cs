/*
 * Wraps a native MAT2d_CutCurve pointer with typed conversion, Cast factories and a Clone, while
 * release and disposal come from the CutCurveNativeOwner base chain.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Runtime.InteropServices;
namespace Occt
{
    public partial class MAT2d_CutCurve : NativeHandles.CutCurveNativeOwner
    {
        #region Casting
        #region To
        public static new unsafe global::MAT2d_CutCurve* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::MAT2d_CutCurve*)instancePtr.ToPointer();
        }
        #endregion
        
        #region Cast
        public static unsafe MAT2d_CutCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero gives null rather than a wrapper; deleteOnFinalize decides whether
            // disposing or finalizing this wrapper frees the native object.
            var returnValue = instance == IntPtr.Zero ? null : new MAT2d_CutCurve((global::MAT2d_CutCurve*)instance.ToPointer(), deleteOnFinalize);
            return returnValue;
        }
        
        #endregion
        
        #region Cast
        public static unsafe MAT2d_CutCurve Cast(IntPtr instance)
        {
            var returnValue = instance == IntPtr.Zero ? null : new MAT2d_CutCurve((global::MAT2d_CutCurve*)instance.ToPointer());
            return returnValue;
        }
        
        #endregion
        #endregion
        /// <summary>
        /// The clone points at the same native object but does not own it, so disposing the clone
        /// leaves that object alive and only the original frees it.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone is built from NativeInstance without owning it.
            return new MAT2d_CutCurve(this.NativeInstance, false);
        }
    }
}
