/*
 * Converts raw addresses into typed one-axis pointers or wrappers, hiding the base class's static
 * versions with new.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class BRepPrim_OneAxis : NativeHandles.OneAxisBase
    {
        public static new unsafe global::BRepPrim_OneAxis* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrim_OneAxis*) 0; }
            return (global::BRepPrim_OneAxis*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPrim_OneAxis Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Returns null for zero; otherwise the wrapper frees the native object on release only
            // when the flag is true.
            return instance == IntPtr.Zero ? null : new BRepPrim_OneAxis((global::BRepPrim_OneAxis*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrim_OneAxis Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPrim_OneAxis((global::BRepPrim_OneAxis*) instance.ToPointer());
        }
    }
}
