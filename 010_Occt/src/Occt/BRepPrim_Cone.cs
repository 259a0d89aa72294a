/*
 * Wraps a native cone primitive, converting raw addresses to typed pointers or wrappers and
 * cloning without copying the native object.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepPrim_Cone : BRepPrim_Revolution
    {
        public static new unsafe global::BRepPrim_Cone* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrim_Cone*) 0; }
            return (global::BRepPrim_Cone*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPrim_Cone Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address gives null; otherwise ownership follows the flag.
            return instance == IntPtr.Zero ? null : new BRepPrim_Cone((global::BRepPrim_Cone*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrim_Cone Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPrim_Cone((global::BRepPrim_Cone*) instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone points at the same native cone but does not own it, so only the original
            // frees it.
            return new BRepPrim_Cone(this.NativeInstance, false);
        }
    }
}
