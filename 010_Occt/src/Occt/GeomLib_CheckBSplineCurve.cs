/*
 * Gives managed access to a native GeomLib_CheckBSplineCurve. To and Cast convert an IntPtr into a
 * typed pointer or a wrapper, IsDone reads a byte from the native object, and FixTangent hands
 * both flags to Module1.bwnu. Lifetime handling is inherited from CheckBSplineObjectBase.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class GeomLib_CheckBSplineCurve : NativeHandles.CheckBSplineObjectWrapper
    {
        public static unsafe global::GeomLib_CheckBSplineCurve* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GeomLib_CheckBSplineCurve*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero produces null; otherwise a new wrapper is made each time, passing the given
        /// ownership flag.
        /// </summary>
        public static unsafe GeomLib_CheckBSplineCurve Cast(IntPtr instance, bool deleteOnFinalize)
        {
            GeomLib_CheckBSplineCurve curve;
            if (instance == IntPtr.Zero)
            {
                curve = null;
            }
            else
            {
                curve = new GeomLib_CheckBSplineCurve((global::GeomLib_CheckBSplineCurve*) instance.ToPointer(), deleteOnFinalize);
            }
            return curve;
        }

        public static unsafe GeomLib_CheckBSplineCurve Cast(IntPtr instance)
        {
            GeomLib_CheckBSplineCurve curve;
            if (instance == IntPtr.Zero)
            {
                curve = null;
            }
            else
            {
                curve = new GeomLib_CheckBSplineCurve((global::GeomLib_CheckBSplineCurve*) instance.ToPointer());
            }
            return curve;
        }

        public override unsafe object Clone()
        {
            // Shares this wrapper's native pointer, passing false for ownership, instead of
            // copying the object.
            return new GeomLib_CheckBSplineCurve(this.NativeInstance, false);
        }

        public unsafe bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The byte 4 bytes from the start of the native object; nonzero reads as true.
                bool flag = *((byte*) this.NativeInstance + 4) != 0;
                GC.KeepAlive(this);
                return flag;
            }
        }

        public unsafe void FixTangent([MarshalAs(UnmanagedType.U1)] bool FirstFlag, [MarshalAs(UnmanagedType.U1)] bool LastFlag)
        {
            // Keeping the wrapper alive until after the call stops finalization from releasing the
            // native object during it.
            Module1.bwnu(this.NativeInstance, FirstFlag, LastFlag);
            GC.KeepAlive(this);
        }
    }
}
