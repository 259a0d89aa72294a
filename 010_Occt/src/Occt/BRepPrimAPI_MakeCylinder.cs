/*
 * Wraps a native cylinder maker: it turns raw addresses into typed pointers or wrappers, and
 * exposes the underlying cylinder primitive through a native call made on every read.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepPrimAPI_MakeCylinder : BRepPrimAPI_MakeOneAxis
    {
        public static new unsafe global::BRepPrimAPI_MakeCylinder* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrimAPI_MakeCylinder*) 0; }
            // Plain cast of the address; ownership is unaffected.
            return (global::BRepPrimAPI_MakeCylinder*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPrimAPI_MakeCylinder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address returns null; otherwise the caller's flag says whether disposal frees
            // the maker.
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakeCylinder((global::BRepPrimAPI_MakeCylinder*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrimAPI_MakeCylinder Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakeCylinder((global::BRepPrimAPI_MakeCylinder*) instance.ToPointer());
        }

        /// <summary>
        /// Shares the native maker, so disposing this wrapper can affect both.
        /// The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepPrimAPI_MakeCylinder(this.NativeInstance, false);
        }

        public unsafe BRepPrim_Cylinder Cylinder
        {
            get
            {
                // Each access makes a fresh native call and builds a new BRepPrim_Cylinder around
                // the returned pointer.
                BRepPrim_Cylinder returnValue = new BRepPrim_Cylinder(Global.API.BRepPrimAPI_MakeCylinder_Cylinder(this.NativeInstance));
                // Keeps this wrapper reachable until the native call has returned, so the
                // finalizer cannot free the maker mid-call.
                GC.KeepAlive(this);
                return returnValue;
            }
        }
    }
}
