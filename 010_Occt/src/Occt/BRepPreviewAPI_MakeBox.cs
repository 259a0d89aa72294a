/*
 * Gives preview box makers the same pointer conversion, casting and cloning entry points as the
 * box maker they derive from, hiding the inherited static versions with new.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepPreviewAPI_MakeBox : BRepPrimAPI_MakeBox
    {
        public static new unsafe global::BRepPreviewAPI_MakeBox* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPreviewAPI_MakeBox*) 0; }
            return (global::BRepPreviewAPI_MakeBox*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPreviewAPI_MakeBox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address gives null instead of a wrapper around nothing.
            return instance == IntPtr.Zero ? null : new BRepPreviewAPI_MakeBox((global::BRepPreviewAPI_MakeBox*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPreviewAPI_MakeBox Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPreviewAPI_MakeBox((global::BRepPreviewAPI_MakeBox*) instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone shares the native maker but does not own it, so it must not be used after
            // the owner frees that maker.
            return new BRepPreviewAPI_MakeBox(this.NativeInstance, false);
        }
    }
}
