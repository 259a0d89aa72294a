/*
 * Wraps a native cylinder primitive, converting raw addresses to typed pointers or wrappers and
 * cloning by sharing the native object.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepPrim_Cylinder : BRepPrim_Revolution
    {
        public static new unsafe global::BRepPrim_Cylinder* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrim_Cylinder*) 0; }
            return (global::BRepPrim_Cylinder*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPrim_Cylinder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Null for a zero address; otherwise a wrapper that frees the cylinder only when the
            // flag is true.
            return instance == IntPtr.Zero ? null : new BRepPrim_Cylinder((global::BRepPrim_Cylinder*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrim_Cylinder Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPrim_Cylinder((global::BRepPrim_Cylinder*) instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Non-owning clone over the same native cylinder; freeing remains with the original
            // wrapper.
            return new BRepPrim_Cylinder(this.NativeInstance, false);
        }
    }
}
