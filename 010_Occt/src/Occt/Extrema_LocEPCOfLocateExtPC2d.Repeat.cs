/*
 * Gives the Extrema_LocEPCOfLocateExtPC2d wrapper helpers for moving between raw addresses and
 * wrappers. To yields a typed pointer, Cast builds a wrapper, and Clone makes a second wrapper
 * around the same native object.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class Extrema_LocEPCOfLocateExtPC2d : NativeHandles.LocEPC2dHandle
    {
        public new static global::Extrema_LocEPCOfLocateExtPC2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_LocEPCOfLocateExtPC2d*) instancePtr;
        }

        /// <summary>
        /// Zero gives null rather than a wrapper, so callers must check the result.
        /// </summary>
        public static Extrema_LocEPCOfLocateExtPC2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_LocEPCOfLocateExtPC2d((global::Extrema_LocEPCOfLocateExtPC2d*) instance, deleteOnFinalize);
        }

        public static Extrema_LocEPCOfLocateExtPC2d Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Extrema_LocEPCOfLocateExtPC2d((global::Extrema_LocEPCOfLocateExtPC2d*) instance);
        }

        public override object Clone()
        {
            // Shares the pointer and passes false, the same position that Cast uses for
            // deleteOnFinalize.
            return new Extrema_LocEPCOfLocateExtPC2d(NativeInstance, false);
        }

    }
}
