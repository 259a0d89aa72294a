/*
 * Forwards to a native BRepLib_MakeEdge2d and exposes its error status, the edge and two vertices.
 * Unlike BRepLib_MakeEdge, Error returns the native global::BRepLib_EdgeError value as is, without
 * casting it to a managed enum. Each getter wraps the native result in a new TopoDS object and
 * ends with GC.KeepAlive.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using NativeHandles;

namespace Occt
{
    public partial class BRepLib_MakeEdge2d : BRepLib_MakeShape
    {
        /// <summary>
        /// Same null mapping as the base To.
        /// </summary>
        public static unsafe new global::BRepLib_MakeEdge2d * To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return default(global::BRepLib_MakeEdge2d *);
            }
            return (global::BRepLib_MakeEdge2d *)instancePtr.ToPointer();
        }
        /// <summary>
        /// Null for zero. Otherwise a wrapper that owns the pointer only when deleteOnFinalize is
        /// true.
        /// </summary>
        public static unsafe BRepLib_MakeEdge2d Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepLib_MakeEdge2d intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_MakeEdge2d((global::BRepLib_MakeEdge2d *)instance.ToPointer(), deleteOnFinalize);
            }
            return intPtr;
        }
        /// <summary>
        /// No ownership argument here; zero still yields null.
        /// </summary>
        public static unsafe BRepLib_MakeEdge2d Cast(IntPtr instance)
        {
            BRepLib_MakeEdge2d intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_MakeEdge2d((global::BRepLib_MakeEdge2d *)instance.ToPointer());
            }
            return intPtr;
        }
        
        /// <summary>
        /// The clone shares the native builder but does not own it.
        /// </summary>
        public unsafe override Object Clone()
        {
            return new BRepLib_MakeEdge2d(NativeInstance, false);
        }

        
        /// <summary>
        /// Callers receive the native enum type directly from Module1.btqp.
        /// </summary>
        public unsafe global::BRepLib_EdgeError Error
        {
            get
            {
                global::BRepLib_MakeEdge2d * nativeInstance = NativeInstance;
                global::BRepLib_EdgeError error = Module1.btqp(nativeInstance);
                GC.KeepAlive(this);
                return error;
            }
        }
        /// <summary>
        /// Each read wraps the Module1.btqo result in a new TopoDS_Edge.
        /// </summary>
        public unsafe TopoDS_Edge Edge
        {
            get
            {
                global::BRepLib_MakeEdge2d * nativeInstance = NativeInstance;
                TopoDS_Edge tEdge = new TopoDS_Edge(Module1.btqo(nativeInstance));
                GC.KeepAlive(this);
                return tEdge;
            }
        }
        
        /// <summary>
        /// Module1.btqn supplies Vertex1, wrapped in a new TopoDS_Vertex on each read.
        /// </summary>
        public unsafe TopoDS_Vertex Vertex1
        {
            get
            {
                global::BRepLib_MakeEdge2d * nativeInstance = NativeInstance;
                TopoDS_Vertex tVertex = new TopoDS_Vertex(Module1.btqn(nativeInstance));
                GC.KeepAlive(this);
                return tVertex;
            }
        }
        /// <summary>
        /// Module1.btqm supplies Vertex2, wrapped in a new TopoDS_Vertex on each read.
        /// </summary>
        public unsafe TopoDS_Vertex Vertex2
        {
            get
            {
                global::BRepLib_MakeEdge2d * nativeInstance = NativeInstance;
                TopoDS_Vertex tVertex = new TopoDS_Vertex(Module1.btqm(nativeInstance));
                GC.KeepAlive(this);
                return tVertex;
            }
        }
    }
}
