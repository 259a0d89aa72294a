/*
 * Exposes a native BRepMesh_Circle to managed code by reading and writing its fields directly in
 * native memory. Pointers become wrappers through To and Cast, and the wrapper's freeing behavior
 * comes from its base class.
 */
using Occt;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace Occt
{
    public unsafe partial class BRepMesh_Circle : NativeHandles.FreeingNativeObjectBase
    {
        public static unsafe global::BRepMesh_Circle* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            else
                return (global::BRepMesh_Circle*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null rather than a wrapper for IntPtr.Zero; deleteOnFinalize decides whether the
        /// wrapper frees the native circle.
        /// </summary>
        public static unsafe BRepMesh_Circle Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepMesh_Circle((global::BRepMesh_Circle*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepMesh_Circle Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepMesh_Circle((global::BRepMesh_Circle*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepMesh_Circle(NativeInstance, false);
        }

        /// <summary>
        /// Location
        /// </summary>
        public unsafe gp_XY Location
        {
            // The native pointer itself is passed as a gp_XY pointer, so the location is read from
            // offset 0 of the circle object.
            get { var ret_val = Module1._ToNET((global::gp_XY*)NativeInstance, false); GC.KeepAlive(this); return ret_val; }
        }

        /// <summary>
        /// Radius
        /// </summary>
        public unsafe double Radius
        {
            // Radius is the double at byte offset 16, right after the two doubles of the gp_XY
            // location; the setter writes native memory in place.
            get { var ret_val = *(double*)((System.IntPtr)NativeInstance + 16); GC.KeepAlive(this); return ret_val; }
            set { *(double*)((System.IntPtr)NativeInstance + 16) = value; GC.KeepAlive(this); }
        }
    }
}
