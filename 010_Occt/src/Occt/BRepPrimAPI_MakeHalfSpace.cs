/*
 * Wraps a native half-space maker, with helpers that turn raw addresses into typed pointers or
 * wrappers, and a property that returns the resulting solid.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepPrimAPI_MakeHalfSpace : BRepBuilderAPI_MakeShape
    {
        public static new unsafe global::BRepPrimAPI_MakeHalfSpace* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepPrimAPI_MakeHalfSpace*) 0; }
            // Pointer cast only; it does not take or give up ownership.
            return (global::BRepPrimAPI_MakeHalfSpace*) instancePtr.ToPointer();
        }

        public static new unsafe BRepPrimAPI_MakeHalfSpace Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero yields null; any other address is wrapped with the ownership flag supplied.
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakeHalfSpace((global::BRepPrimAPI_MakeHalfSpace*) instance.ToPointer(), deleteOnFinalize);
        }

        public static new unsafe BRepPrimAPI_MakeHalfSpace Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepPrimAPI_MakeHalfSpace((global::BRepPrimAPI_MakeHalfSpace*) instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Returns a non-owning wrapper over the same maker, so only the original can free it.
            return new BRepPrimAPI_MakeHalfSpace(this.NativeInstance, false);
        }

        public unsafe TopoDS_Solid Solid
        {
            get
            {
                // Reads the solid from the native maker on every access and wraps it in a new
                // TopoDS_Solid.
                TopoDS_Solid returnValue = new TopoDS_Solid(Global.API.BRepPrimAPI_MakeHalfSpace_Solid(this.NativeInstance));
                // Prevents finalization of this wrapper, and so freeing of the maker, before the
                // native call returns.
                GC.KeepAlive(this);
                return returnValue;
            }
        }
    }
}
