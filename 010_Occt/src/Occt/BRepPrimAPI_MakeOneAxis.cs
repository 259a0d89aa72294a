/*
 * Common wrapper for native one-axis makers. It converts raw addresses to typed pointers or
 * wrappers and exposes the lateral face, shell and solid. Each property forwards to its own native
 * function on the held pointer and wraps the returned pointer in a new managed object. No Clone
 * override is declared here, so cloning behaves as inherited.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepPrimAPI_MakeOneAxis : BRepBuilderAPI_MakeShape
    {
        public static new unsafe global::BRepPrimAPI_MakeOneAxis* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrimAPI_MakeOneAxis*) 0; }
            return (global::BRepPrimAPI_MakeOneAxis*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPrimAPI_MakeOneAxis Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero gives null instead of an empty wrapper; otherwise the caller picks ownership.
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakeOneAxis((global::BRepPrimAPI_MakeOneAxis*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrimAPI_MakeOneAxis Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakeOneAxis((global::BRepPrimAPI_MakeOneAxis*) instance.ToPointer());
        }

        public unsafe TopoDS_Face Face
        {
            get
            {
                // A new TopoDS_Face is created on every read, so repeated reads return distinct
                // wrappers.
                TopoDS_Face returnValue = new TopoDS_Face(Global.API.BRepPrimAPI_MakeOneAxis_Face(this.NativeInstance));
                // Keeps the maker wrapper reachable until the native call finishes, so its
                // finalizer cannot free the native object first.
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        public unsafe TopoDS_Shell Shell
        {
            get
            {
                // Separate native call from the one behind Face; the result is wrapped as a shell.
                TopoDS_Shell returnValue = new TopoDS_Shell(Global.API.BRepPrimAPI_MakeOneAxis_Shell(this.NativeInstance));
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        public unsafe TopoDS_Solid Solid
        {
            get
            {
                // Wraps the native solid result in a new TopoDS_Solid on each access.
                TopoDS_Solid returnValue = new TopoDS_Solid(Global.API.BRepPrimAPI_MakeOneAxis_Solid(this.NativeInstance));
                GC.KeepAlive(this);
                return returnValue;
            }
        }
    }
}
