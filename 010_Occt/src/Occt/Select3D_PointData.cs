/*
 * Managed wrapper for a native Select3D_PointData whose release logic comes from
 * PointDataNativeWrapper. This part adds only pointer conversion and null-aware cast helpers.
 */
namespace Occt
{
    using std;
    using System;
    using System.Runtime.InteropServices;

    public partial class Select3D_PointData : NativeHandles.PointDataNativeWrapper
    {
        public static unsafe global::Select3D_PointData* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Select3D_PointData*) instancePtr.ToPointer();
        }

        public static unsafe Select3D_PointData Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero gives null, not a wrapper around a null pointer; deleteOnFinalize is
            // passed on with the pointer.
            return ((instance != IntPtr.Zero) ? new Select3D_PointData((global::Select3D_PointData*) instance.ToPointer(), deleteOnFinalize) : null);
        }

        public static unsafe Select3D_PointData Cast(IntPtr instance)
        {
            return ((instance != IntPtr.Zero) ? new Select3D_PointData((global::Select3D_PointData*) instance.ToPointer()) : null);
        }
    }
}
