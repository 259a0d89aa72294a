/*
 * Exposes a native GeomLib_Check2dBSplineCurve to managed code. Static helpers turn an IntPtr into
 * a typed pointer or a wrapper, IsDone reads a flag straight from native memory, and FixTangent
 * forwards to a native call. Ownership and release come from Check2dCurveObjectBase through
 * Check2dCurveObjectWrapper.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class GeomLib_Check2dBSplineCurve : NativeHandles.Check2dCurveObjectWrapper
    {
        public static unsafe global::GeomLib_Check2dBSplineCurve* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GeomLib_Check2dBSplineCurve*) instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero gives null; any other value gets a new wrapper. With ownership true, two
        /// wrappers over one pointer would each call DeleteInstance on it.
        /// </summary>
        public static unsafe GeomLib_Check2dBSplineCurve Cast(IntPtr instance, bool deleteOnFinalize)
        {
            GeomLib_Check2dBSplineCurve curve;
            if (instance == IntPtr.Zero)
            {
                curve = null;
            }
            else
            {
                curve = new GeomLib_Check2dBSplineCurve((global::GeomLib_Check2dBSplineCurve*) instance.ToPointer(), deleteOnFinalize);
            }
            return curve;
        }

        public static unsafe GeomLib_Check2dBSplineCurve Cast(IntPtr instance)
        {
            GeomLib_Check2dBSplineCurve curve;
            if (instance == IntPtr.Zero)
            {
                curve = null;
            }
            else
            {
                curve = new GeomLib_Check2dBSplineCurve((global::GeomLib_Check2dBSplineCurve*) instance.ToPointer());
            }
            return curve;
        }

        /// <summary>
        /// Passes false for ownership and reuses the pointer, so no native data is copied.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GeomLib_Check2dBSplineCurve(this.NativeInstance, false);
        }

        public unsafe bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads the byte at offset 4 of the native object; any nonzero value counts as
                // true.
                bool flag = *((byte*) this.NativeInstance + 4) != 0;
                GC.KeepAlive(this);
                return flag;
            }
        }

        public unsafe void FixTangent([MarshalAs(UnmanagedType.U1)] bool FirstFlag, [MarshalAs(UnmanagedType.U1)] bool LastFlag)
        {
            // KeepAlive follows the native call, so the wrapper cannot be finalized while the call
            // runs.
            Module1.bwnr(this.NativeInstance, FirstFlag, LastFlag);
            GC.KeepAlive(this);
        }
    }
}
