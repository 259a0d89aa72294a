namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class BRepPrim_Revolution : BRepPrim_OneAxis
    {
        /// <summary>
        /// Typed cast of the address; ownership is not involved.
        /// </summary>
        public static new unsafe global::BRepPrim_Revolution* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrim_Revolution*) 0; }
            return (global::BRepPrim_Revolution*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPrim_Revolution Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address yields null; otherwise ownership follows the given flag.
            return instance == IntPtr.Zero ? null : new BRepPrim_Revolution((global::BRepPrim_Revolution*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrim_Revolution Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPrim_Revolution((global::BRepPrim_Revolution*) instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Shares the native revolution with a clone that does not own it, so freeing stays
            // with the original.
            return new BRepPrim_Revolution(this.NativeInstance, false);
        }
    }
}
