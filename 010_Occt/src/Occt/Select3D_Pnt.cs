/*
 * Gives managed access to a native point made of three consecutive floats, x, y and z, at byte
 * offsets 0, 4 and 8. Single coordinates are read and written in place. Pnt and XYZ read all three
 * and return new double-precision values that do not follow later changes to the native point.
 * Freeing the native memory is handled by PntNativeWrapper.DeleteInstance.
 */
namespace Occt
{
    using std;
    using System;
    using System.Runtime.InteropServices;

    public partial class Select3D_Pnt : NativeHandles.PntNativeWrapper
    {
        public static unsafe global::Select3D_Pnt* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Select3D_Pnt*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise deleteOnFinalize is passed on with the pointer.
        /// </summary>
        public static unsafe Select3D_Pnt Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return ((instance != IntPtr.Zero) ? new Select3D_Pnt((global::Select3D_Pnt*) instance.ToPointer(), deleteOnFinalize) : null);
        }

        public static unsafe Select3D_Pnt Cast(IntPtr instance)
        {
            return ((instance != IntPtr.Zero) ? new Select3D_Pnt((global::Select3D_Pnt*) instance.ToPointer()) : null);
        }

        /// <summary>
        /// The clone shares the same native point. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Select3D_Pnt(NativeInstance, false);
        }

        public unsafe float x
        {
            get
            {
                float result = ((float*) NativeInstance)[0];
                GC.KeepAlive(this);
                return result;
            }
            // Writes go straight into native memory, so every wrapper or clone sharing this
            // pointer sees the new value.
            set
            {
                ((float*) NativeInstance)[0] = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe float y
        {
            get
            {
                float result = ((float*) (((IntPtr) NativeInstance) + 4))[0];
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((float*) (((IntPtr) NativeInstance) + 4))[0] = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe float z
        {
            get
            {
                float result = ((float*) (((IntPtr) NativeInstance) + 8))[0];
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                ((float*) (((IntPtr) NativeInstance) + 8))[0] = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe gp_Pnt Pnt
        {
            get
            {
                // The floats widen to double exactly, so a stored 0.1f comes out as about
                // 0.10000000149 rather than 0.1.
                float num = ((float*) (((IntPtr) NativeInstance) + 8))[0];
                float num3 = ((float*) (((IntPtr) NativeInstance) + 4))[0];
                float num2 = ((float*) NativeInstance)[0];
                GC.KeepAlive(this);
                return new gp_Pnt((double) num2, (double) num3, (double) num);
            }
        }

        public unsafe gp_XYZ XYZ
        {
            get
            {
                // Same read as Pnt, returned as a gp_XYZ instead of a gp_Pnt.
                float num = ((float*) (((IntPtr) NativeInstance) + 8))[0];
                float num3 = ((float*) (((IntPtr) NativeInstance) + 4))[0];
                float num2 = ((float*) NativeInstance)[0];
                GC.KeepAlive(this);
                return new gp_XYZ((double) num2, (double) num3, (double) num);
            }
        }
    }
}
