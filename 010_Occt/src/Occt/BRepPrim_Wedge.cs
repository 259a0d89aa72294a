namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepPrim_Wedge : BRepPrim_GWedge
    {
        /// <summary>
        /// Reinterprets the address as a native wedge pointer with no type check; zero maps to a
        /// null pointer.
        /// </summary>
        public static new unsafe global::BRepPrim_Wedge* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrim_Wedge*) 0; }
            return (global::BRepPrim_Wedge*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for a zero handle; otherwise the new wrapper deletes the native object on
        /// finalize only if the flag says so.
        /// </summary>
        public static new unsafe BRepPrim_Wedge Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepPrim_Wedge((global::BRepPrim_Wedge*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrim_Wedge Cast(IntPtr instance)
        {
            // No ownership flag is passed here, so the constructor's default decides who frees the
            // object.
            return instance == IntPtr.Zero ? null : new BRepPrim_Wedge((global::BRepPrim_Wedge*) instance.ToPointer());
        }

        /// <summary>
        /// Shares the native pointer rather than copying the wedge, so disposing this wrapper
        /// affects both. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepPrim_Wedge(this.NativeInstance, false);
        }
    }
}
