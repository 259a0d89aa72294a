/*
 * Supplies static IntPtr conversions and a Clone override for Extrema_LocEPCOfLocateExtPC2d;
 * LocEPC2dHandle provides disposal and ownership.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    public unsafe partial class Extrema_LocEPCOfLocateExtPC2d : NativeHandles.LocEPC2dHandle
    {
        /// <summary>
        /// Same behavior as the hidden base To: null for zero, reinterpretation otherwise.
        /// </summary>
        public static new global::Extrema_LocEPCOfLocateExtPC2d* To(IntPtr instancePtr)
        {
            if (IntPtr.Zero == instancePtr) return null;
            return (global::Extrema_LocEPCOfLocateExtPC2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null, not a wrapper, when the pointer is zero; otherwise the given
        /// deleteOnFinalize reaches the constructor.
        /// </summary>
        public static Extrema_LocEPCOfLocateExtPC2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (IntPtr.Zero == instance) return null; return new Extrema_LocEPCOfLocateExtPC2d((global::Extrema_LocEPCOfLocateExtPC2d*)instance.ToPointer(), deleteOnFinalize);
        }

        public static Extrema_LocEPCOfLocateExtPC2d Cast(IntPtr instance)
        {
            // Same null rule; the one-argument constructor sets ownership.
            if (IntPtr.Zero == instance) return null; return new Extrema_LocEPCOfLocateExtPC2d((global::Extrema_LocEPCOfLocateExtPC2d*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            // Because the clone has the same runtime type and pointer, Equals reports it equal to
            // this object.
            return new Extrema_LocEPCOfLocateExtPC2d(NativeInstance, false);
        }
    }
}
