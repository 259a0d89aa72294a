/*
 * Exposes a native BRepLib_MakeEdge object through BRepLib_MakeShape, adding its error status, the
 * edge and its two vertices as managed values. Each getter calls one Module1 function on the
 * native pointer and wraps the result in a new managed object. Repeated reads therefore give
 * distinct managed wrappers. Each getter ends with GC.KeepAlive.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using NativeHandles;

namespace Occt
{
    public partial class BRepLib_MakeEdge : BRepLib_MakeShape
    {
        public static unsafe new global::BRepLib_MakeEdge * To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return default(global::BRepLib_MakeEdge *);
            }
            return (global::BRepLib_MakeEdge *)instancePtr.ToPointer();
        }
        /// <summary>
        /// Zero gives null. Any other address gets a wrapper whose ownership is set by
        /// deleteOnFinalize.
        /// </summary>
        public static unsafe BRepLib_MakeEdge Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepLib_MakeEdge intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_MakeEdge((global::BRepLib_MakeEdge *)instance.ToPointer(), deleteOnFinalize);
            }
            return intPtr;
        }
        /// <summary>
        /// Same as the overload above without an ownership argument; zero still gives null.
        /// </summary>
        public static unsafe BRepLib_MakeEdge Cast(IntPtr instance)
        {
            BRepLib_MakeEdge intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_MakeEdge((global::BRepLib_MakeEdge *)instance.ToPointer());
            }
            return intPtr;
        }
        
        /// <summary>
        /// The clone shares the native edge builder but does not own it.
        /// </summary>
        public unsafe override Object Clone()
        {
            return new BRepLib_MakeEdge(NativeInstance, false);
        }
        
        /// <summary>
        /// Converts the native BRepLib_EdgeError value from Module1.btqj to the managed enum by a
        /// plain cast, so the numeric value is kept.
        /// </summary>
        public unsafe BRepLib_EdgeError Error
        {
            get
            {
                global::BRepLib_MakeEdge * nativeInstance = NativeInstance;
                global::BRepLib_EdgeError error = Module1.btqj(nativeInstance);
                GC.KeepAlive(this);
                return (BRepLib_EdgeError)error;
            }
        }
        /// <summary>
        /// A new TopoDS_Edge wrapper is constructed around the Module1.btqi result on every read.
        /// </summary>
        public unsafe TopoDS_Edge Edge
        {
            get
            {
                global::BRepLib_MakeEdge * nativeInstance = NativeInstance;
                TopoDS_Edge tEdge = new TopoDS_Edge(Module1.btqi(nativeInstance));
                GC.KeepAlive(this);
                return tEdge;
            }
        }
        
        /// <summary>
        /// Vertex1 and Vertex2 come from separate Module1 functions, btqh and btqg, and each read
        /// wraps the result in a new TopoDS_Vertex.
        /// </summary>
        public unsafe TopoDS_Vertex Vertex1
        {
            get
            {
                global::BRepLib_MakeEdge * nativeInstance = NativeInstance;
                TopoDS_Vertex tVertex = new TopoDS_Vertex(Module1.btqh(nativeInstance));
                GC.KeepAlive(this);
                return tVertex;
            }
        }
        public unsafe TopoDS_Vertex Vertex2
        {
            get
            {
                global::BRepLib_MakeEdge * nativeInstance = NativeInstance;
                TopoDS_Vertex tVertex = new TopoDS_Vertex(Module1.btqg(nativeInstance));
                GC.KeepAlive(this);
                return tVertex;
            }
        }
    }
}
