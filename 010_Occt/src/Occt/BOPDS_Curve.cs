/*
 * Converts between raw addresses and the managed Occt.BOPDS_Curve wrapper, where
 * global::BOPDS_Curve names the native type of the same name.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class BOPDS_Curve : CurveBase
    {
        /// <summary>
        /// IntPtr.Zero gives null; other addresses are reinterpreted without a check.
        /// </summary>
        public static unsafe global::BOPDS_Curve* To(IntPtr instancePtr)
        {
            return ((instancePtr == IntPtr.Zero) ? null : ((global::BOPDS_Curve*) instancePtr.ToPointer()));
        }

        /// <summary>
        /// Returns null for IntPtr.Zero rather than a wrapper around a null pointer, so callers
        /// must check the result.
        /// </summary>
        public static unsafe Occt.BOPDS_Curve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return ((instance == IntPtr.Zero) ? null : new Occt.BOPDS_Curve((global::BOPDS_Curve*) instance.ToPointer(), deleteOnFinalize));
        }

        public static unsafe Occt.BOPDS_Curve Cast(IntPtr instance)
        {
            return ((instance == IntPtr.Zero) ? null : new Occt.BOPDS_Curve((global::BOPDS_Curve*) instance.ToPointer()));
        }

        /// <summary>
        /// The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone holds the same address, so it must not be used after the owning wrapper
            // frees that object.
            return new Occt.BOPDS_Curve(base.NativeInstance, false);
        }
    }
}
