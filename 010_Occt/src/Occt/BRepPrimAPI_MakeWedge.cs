/*
 * Wraps a native BRepPrimAPI_MakeWedge on top of BRepBuilderAPI_MakeShape and exposes three
 * results read from it: the wedge primitive, a shell and a solid. Each accessor makes one Module1
 * call on the native builder and wraps the returned pointer in a new managed object.
 */
namespace Occt
{
    public partial class BRepPrimAPI_MakeWedge : global::Occt.BRepBuilderAPI_MakeShape
    {
        public static unsafe global::BRepPrimAPI_MakeWedge* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }

            return (global::BRepPrimAPI_MakeWedge*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise it wraps the pointer with the given ownership
        /// flag.
        /// </summary>
        public static unsafe BRepPrimAPI_MakeWedge Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrimAPI_MakeWedge((global::BRepPrimAPI_MakeWedge*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepPrimAPI_MakeWedge Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepPrimAPI_MakeWedge((global::BRepPrimAPI_MakeWedge*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Shares the native pointer and passes false as the ownership flag, so the original
            // wrapper alone deletes the builder.
            return new global::Occt.BRepPrimAPI_MakeWedge(NativeInstance, false);
        }

        public unsafe Occt.BRepPrim_Wedge Wedge
        {
            get {
                // Module1.budf supplies the pointer, and each read makes a fresh BRepPrim_Wedge
                // wrapper.
                var wedge = new global::Occt.BRepPrim_Wedge(Module1.budf(this.NativeInstance));
                System.GC.KeepAlive(this);
                return wedge;
            }
        }

        public unsafe Occt.TopoDS_Shell Shell
        {
            get {
                // Each read builds a new TopoDS_Shell wrapper from Module1.bude. KeepAlive holds
                // the builder until the call returns.
                var shell = new global::Occt.TopoDS_Shell(Module1.bude(this.NativeInstance));
                System.GC.KeepAlive(this);
                return shell;
            }
        }

        public unsafe Occt.TopoDS_Solid Solid
        {
            get {
                // Same pattern as Shell, using Module1.budd and TopoDS_Solid.
                var solid = new global::Occt.TopoDS_Solid(Module1.budd(this.NativeInstance));
                System.GC.KeepAlive(this);
                return solid;
            }
        }
    }
}
