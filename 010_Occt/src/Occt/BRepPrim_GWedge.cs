/*
 * Wraps a native generic wedge, converting raw addresses to typed pointers or wrappers and cloning
 * by sharing rather than copying the native wedge.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepPrim_GWedge : NativeHandles.ReleasingWedgeHandle
    {
        public static new unsafe global::BRepPrim_GWedge* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrim_GWedge*) 0; }
            return (global::BRepPrim_GWedge*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPrim_GWedge Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero yields null; any other address becomes a wrapper whose ownership follows the
            // flag.
            return instance == IntPtr.Zero ? null : new BRepPrim_GWedge((global::BRepPrim_GWedge*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrim_GWedge Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPrim_GWedge((global::BRepPrim_GWedge*) instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone shares the native wedge and does not own it, so disposing the clone frees
            // nothing.
            return new BRepPrim_GWedge(this.NativeInstance, false);
        }
    }
}
