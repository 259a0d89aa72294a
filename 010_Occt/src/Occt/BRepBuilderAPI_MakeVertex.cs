/*
 * Wraps a native vertex-building object. To and Cast convert a raw IntPtr into a typed pointer or
 * a managed wrapper, giving null for IntPtr.Zero. Clone aliases the same native object, and Vertex
 * wraps the pointer returned by Module1.bsnp as a TopoDS_Vertex.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class BRepBuilderAPI_MakeVertex : BRepBuilderAPI_MakeShape
    {
        public static global::BRepBuilderAPI_MakeVertex* To(global::System.IntPtr instancePtr)
        {
            return (global::BRepBuilderAPI_MakeVertex*)(instancePtr == IntPtr.Zero ? null : instancePtr.ToPointer());
        }
        public new static BRepBuilderAPI_MakeVertex Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeVertex((global::BRepBuilderAPI_MakeVertex*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static BRepBuilderAPI_MakeVertex Cast(global::System.IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeVertex((global::BRepBuilderAPI_MakeVertex*)instance.ToPointer());
        }
        public override object Clone()
        {
            return new BRepBuilderAPI_MakeVertex(this.NativeInstance, false);
        }

        public TopoDS_Vertex Vertex {
            get {
                // Each read builds a new TopoDS_Vertex wrapper around the pointer Module1.bsnp
                // returns, so two reads give two distinct managed objects.
                var __ret = new TopoDS_Vertex(Module1.bsnp(NativeInstance));
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
