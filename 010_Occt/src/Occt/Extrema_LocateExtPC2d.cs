/*
 * Adds static IntPtr conversions and a Clone override to Extrema_LocateExtPC2d, with release and
 * ownership from LocateExtPC2dHandle.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    public unsafe partial class Extrema_LocateExtPC2d : NativeHandles.LocateExtPC2dHandle
    {
        /// <summary>
        /// Hides the base To with matching behavior: zero yields null, other values are cast.
        /// </summary>
        public static new global::Extrema_LocateExtPC2d* To(IntPtr instancePtr)
        {
            if (IntPtr.Zero == instancePtr) return null;
            return (global::Extrema_LocateExtPC2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for a zero pointer, so results need a null check; the ownership flag goes
        /// to the constructor unchanged.
        /// </summary>
        public static Extrema_LocateExtPC2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (IntPtr.Zero == instance) return null; return new Extrema_LocateExtPC2d((global::Extrema_LocateExtPC2d*)instance.ToPointer(), deleteOnFinalize);
        }

        public static Extrema_LocateExtPC2d Cast(IntPtr instance)
        {
            // Same zero check; ownership is whatever the single-argument constructor assigns.
            if (IntPtr.Zero == instance) return null; return new Extrema_LocateExtPC2d((global::Extrema_LocateExtPC2d*)instance.ToPointer());
        }

        /// <summary>
        /// The new wrapper gets the same native pointer without owning it.
        /// </summary>
        public override object Clone()
        {
            // Same runtime type and pointer, so Equals treats the clone as equal to this object.
            return new Extrema_LocateExtPC2d(NativeInstance, false);
        }
    }
}
