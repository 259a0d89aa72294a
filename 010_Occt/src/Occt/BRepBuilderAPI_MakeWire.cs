/*
 * Wraps a native wire-building object. Edges or whole wires go in through the two Add overloads,
 * and Error, Wire, Edge and Vertex read results back from the same NativeInstance. Both Add
 * overloads call Module1.bsnr, each passing a pointer of its own argument type. The To and Cast
 * helpers map IntPtr.Zero to null, and Clone shares the native object rather than copying it.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class BRepBuilderAPI_MakeWire : BRepBuilderAPI_MakeShape
    {
        public static global::BRepBuilderAPI_MakeWire* To(global::System.IntPtr instancePtr)
        {
            return (global::BRepBuilderAPI_MakeWire*)(instancePtr == IntPtr.Zero ? null : instancePtr.ToPointer());
        }
        public new static BRepBuilderAPI_MakeWire Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeWire((global::BRepBuilderAPI_MakeWire*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static BRepBuilderAPI_MakeWire Cast(global::System.IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeWire((global::BRepBuilderAPI_MakeWire*)instance.ToPointer());
        }
        public override object Clone()
        {
            return new BRepBuilderAPI_MakeWire(this.NativeInstance, false);
        }

        public void Add(TopoDS_Wire W)
        {
            global::BRepBuilderAPI_MakeWire* __nativeInstance = NativeInstance;;
            global::TopoDS_Wire* __arg0;
            // A null wire throws NullReferenceException before any native pointer is taken, so
            // nothing reaches Module1.bsnr.
            if (object.ReferenceEquals(W, null)) {
                throw new global::System.NullReferenceException();
            }
            __arg0 = W.NativeInstance;
            // Only the native pointer is passed, so later changes to the native wire behind W are
            // not isolated from this builder by any managed copy.
            Module1.bsnr(__nativeInstance, __arg0);
            global::System.GC.KeepAlive(this);
        }

        public void Add(TopoDS_Edge E)
        {
            global::BRepBuilderAPI_MakeWire* __nativeInstance = NativeInstance;;
            global::TopoDS_Edge* __arg0;
            if (object.ReferenceEquals(E, null)) {
                throw new global::System.NullReferenceException();
            }
            __arg0 = E.NativeInstance;
            Module1.bsnr(__nativeInstance, __arg0);
            global::System.GC.KeepAlive(this);
        }
        public BRepBuilderAPI_WireError Error {
            get {
                // The raw value from Module1.bsnv is cast straight to BRepBuilderAPI_WireError,
                // and a C# enum cast does not check that the value names a defined member.
                var __ret = Module1.bsnv(NativeInstance);
                global::System.GC.KeepAlive(this);
                return ((BRepBuilderAPI_WireError)(__ret));
            }
        }
        public TopoDS_Wire Wire {
            get {
                // Each read of Wire, Edge or Vertex allocates a new managed wrapper, so reference
                // equality between two reads is always false.
                var __ret = new TopoDS_Wire(Module1.bsnu(NativeInstance));
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public TopoDS_Edge Edge {
            get {
                var __ret = new TopoDS_Edge(Module1.bsnt(NativeInstance));
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }
        public TopoDS_Vertex Vertex {
            get {
                var __ret = new TopoDS_Vertex(Module1.bsns(NativeInstance));
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
