/*
 * Wraps a native cone maker: it converts raw addresses to typed pointers or wrappers, and exposes
 * the underlying cone primitive through one native call.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepPrimAPI_MakeCone : BRepPrimAPI_MakeOneAxis
    {
        public static new unsafe global::BRepPrimAPI_MakeCone* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrimAPI_MakeCone*) 0; }
            return (global::BRepPrimAPI_MakeCone*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPrimAPI_MakeCone Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero gives null; otherwise the caller decides whether the new wrapper owns the
            // maker.
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakeCone((global::BRepPrimAPI_MakeCone*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrimAPI_MakeCone Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakeCone((global::BRepPrimAPI_MakeCone*) instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The copy shares the native maker and does not own it, so freeing it is left to the
            // original wrapper.
            return new BRepPrimAPI_MakeCone(this.NativeInstance, false);
        }

        public unsafe BRepPrim_Cone Cone
        {
            get
            {
                // Every read asks the native maker again and wraps the result in a new
                // BRepPrim_Cone.
                BRepPrim_Cone returnValue = new BRepPrim_Cone(Global.API.BRepPrimAPI_MakeCone_Cone(this.NativeInstance));
                // Holds the wrapper alive across the native call so its finalizer cannot free the
                // maker first.
                GC.KeepAlive(this);
                return returnValue;
            }
        }
    }
}
