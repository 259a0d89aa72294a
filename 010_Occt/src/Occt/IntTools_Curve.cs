/*
 * Managed IntTools_Curve built on the owning curve wrapper. It adds pointer conversions that turn
 * zero into null, plus Cast factories that choose whether the new wrapper owns the native curve.
 * Clone returns a non-owning wrapper around the same pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public partial class IntTools_Curve : NativeHandles.IntToolsCurveNativeObject
    {
        public static unsafe new global::IntTools_Curve* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::IntTools_Curve*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for zero instead of wrapping a null pointer. With deleteOnFinalize true,
        /// the new wrapper frees the curve when disposed.
        /// </summary>
        public static unsafe IntTools_Curve Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new IntTools_Curve((global::IntTools_Curve*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Uses the constructor that takes only the pointer.
        /// </summary>
        public static unsafe IntTools_Curve Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new IntTools_Curve((global::IntTools_Curve*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new IntTools_Curve(NativeInstance, false);
        }
    }
}
