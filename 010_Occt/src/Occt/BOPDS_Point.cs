/*
 * Wraps a native BOPDS_Point and reads or writes its fields directly at fixed byte offsets into
 * the native object, next to the usual address and Cast helpers.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class BOPDS_Point : PointBase
    {
        /// <summary>
        /// IntPtr.Zero gives null; other addresses are reinterpreted unchecked.
        /// </summary>
        public static unsafe global::BOPDS_Point* To(IntPtr instancePtr)
        {
            return ((instancePtr == IntPtr.Zero) ? null : ((global::BOPDS_Point*) instancePtr.ToPointer()));
        }

        /// <summary>
        /// Zero yields null rather than a wrapper, so callers must test the result.
        /// </summary>
        public static unsafe Occt.BOPDS_Point Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return ((instance == IntPtr.Zero) ? null : new Occt.BOPDS_Point((global::BOPDS_Point*) instance.ToPointer(), deleteOnFinalize));
        }

        public static unsafe Occt.BOPDS_Point Cast(IntPtr instance)
        {
            return ((instance == IntPtr.Zero) ? null : new Occt.BOPDS_Point((global::BOPDS_Point*) instance.ToPointer()));
        }

        /// <summary>
        /// The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone shares the native point, so it is valid only while the owner has not freed
            // it.
            return new Occt.BOPDS_Point(base.NativeInstance, false);
        }

        /// <summary>
        /// Every accessor below reads native memory at a fixed offset, so the offsets must match
        /// the native BOPDS_Point layout and the wrapper must hold a non-null pointer.
        /// </summary>
        public unsafe gp_Pnt Pnt
        {
            get
            {
                // Reads the gp_Pnt at byte offset 8, which Module1._ToNET turns into the returned
                // managed gp_Pnt.
                gp_Pnt _pnt = Module1._ToNET(((global::gp_Pnt*) (((byte*) base.NativeInstance) + 8)));
                // KeepAlive keeps the wrapper reachable until the read from native memory is done.
                GC.KeepAlive(this);
                return _pnt;
            }
        }

        public unsafe gp_Pnt2d Pnt2D1
        {
            get
            {
                // The first 2D point sits at offset 0x20, that is 32 bytes in.
                gp_Pnt2d nd = Module1._ToNET(((global::gp_Pnt2d*) (((byte*) base.NativeInstance) + 0x20)));
                GC.KeepAlive(this);
                return nd;
            }
        }

        public unsafe gp_Pnt2d Pnt2D2
        {
            get
            {
                // The second 2D point sits at 0x30, 16 bytes after the first.
                gp_Pnt2d nd = Module1._ToNET(((global::gp_Pnt2d*) (((byte*) base.NativeInstance) + 0x30)));
                GC.KeepAlive(this);
                return nd;
            }
        }

        public unsafe int Index
        {
            get
            {
                // Index is an int at offset 0x40, that is 64 bytes in.
                int num = *((int*) (((byte*) base.NativeInstance) + 0x40));
                GC.KeepAlive(this);
                return num;
            }
            // Writes straight into native memory, so native code sharing this object sees the new
            // index at once.
            set
            {
                *((int*) (((byte*) base.NativeInstance) + 0x40)) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
