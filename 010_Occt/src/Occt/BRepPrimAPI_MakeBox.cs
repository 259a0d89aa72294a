/*
 * Wraps a native box maker. Static helpers convert raw addresses into typed pointers or wrappers.
 * Instance properties hand back the wedge it builds from, the resulting shell and solid, and the
 * six faces. Each property makes one native call on the held pointer and wraps what it returns in
 * a fresh managed object, keeping this wrapper alive until the call has returned.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepPrimAPI_MakeBox : BRepBuilderAPI_MakeShape
    {
        public static new unsafe global::BRepPrimAPI_MakeBox* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrimAPI_MakeBox*) 0; }
            return (global::BRepPrimAPI_MakeBox*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPrimAPI_MakeBox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero yields null; any other address is wrapped with the ownership the caller
            // chooses.
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakeBox((global::BRepPrimAPI_MakeBox*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrimAPI_MakeBox Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakeBox((global::BRepPrimAPI_MakeBox*) instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Produces a second, non-owning wrapper over the same native maker; freeing stays with
            // the original.
            return new BRepPrimAPI_MakeBox(this.NativeInstance, false);
        }

        public unsafe BRepPrim_Wedge Wedge
        {
            get
            {
                // Fetches the wedge viewed through the box maker and wraps the returned pointer as
                // a new wedge wrapper.
                BRepPrim_Wedge returnValue = new BRepPrim_Wedge(Global.API.BRepPrim_Wedge_As_BRepPrimAPI_MakeBox(this.NativeInstance));
                // Stops the finalizer from freeing the maker while the native call that reads it
                // is still running.
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        public unsafe TopoDS_Shell Shell
        {
            get
            {
                // Each read makes a new native call and a new wrapper, so two reads give two
                // distinct managed objects.
                TopoDS_Shell returnValue = new TopoDS_Shell(Global.API.BRepPrimAPI_MakeBox_Shell(this.NativeInstance));
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        public unsafe TopoDS_Solid Solid
        {
            get
            {
                TopoDS_Solid returnValue = new TopoDS_Solid(Global.API.BRepPrimAPI_MakeBox_Solid(this.NativeInstance));
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        /// <summary>
        /// Each of the six face properties calls its own native function and wraps the result in a
        /// new TopoDS_Face.
        /// </summary>
        public unsafe TopoDS_Face BottomFace
        {
            get
            {
                TopoDS_Face returnValue = new TopoDS_Face(Global.API.BRepPrimAPI_MakeBox_BottomFace(this.NativeInstance));
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        public unsafe TopoDS_Face BackFace
        {
            get
            {
                TopoDS_Face returnValue = new TopoDS_Face(Global.API.BRepPrimAPI_MakeBox_BackFace(this.NativeInstance));
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        public unsafe TopoDS_Face FrontFace
        {
            get
            {
                TopoDS_Face returnValue = new TopoDS_Face(Global.API.BRepPrimAPI_MakeBox_FrontFace(this.NativeInstance));
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        public unsafe TopoDS_Face LeftFace
        {
            get
            {
                TopoDS_Face returnValue = new TopoDS_Face(Global.API.BRepPrimAPI_MakeBox_LeftFace(this.NativeInstance));
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        public unsafe TopoDS_Face RightFace
        {
            get
            {
                TopoDS_Face returnValue = new TopoDS_Face(Global.API.BRepPrimAPI_MakeBox_RightFace(this.NativeInstance));
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        public unsafe TopoDS_Face TopFace
        {
            get
            {
                TopoDS_Face returnValue = new TopoDS_Face(Global.API.BRepPrimAPI_MakeBox_TopFace(this.NativeInstance));
                GC.KeepAlive(this);
                return returnValue;
            }
        }
    }
}
