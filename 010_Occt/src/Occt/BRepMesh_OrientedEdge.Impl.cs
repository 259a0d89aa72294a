/*
 * Gives the BRepMesh_OrientedEdge wrapper typed pointer conversion, null-aware factory methods and
 * cloning. Deletion comes from OrientedEdgeOwner.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace Occt
{
    public partial class BRepMesh_OrientedEdge : NativeHandles.OrientedEdgeOwner
    {
        public new static unsafe global::BRepMesh_OrientedEdge * To(System.IntPtr instancePtr)
        {
            // Converting IntPtr.Zero gives a null pointer.
            if(instancePtr==System.IntPtr.Zero)return (global::BRepMesh_OrientedEdge *)0;
            return (global::BRepMesh_OrientedEdge *)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero produces null rather than an empty wrapper. The deleteOnFinalize argument
        /// decides whether Dispose deletes the native edge.
        /// </summary>
        public new static unsafe BRepMesh_OrientedEdge Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) { return instance==System.IntPtr.Zero?null:new BRepMesh_OrientedEdge((global::BRepMesh_OrientedEdge *)instance.ToPointer(), deleteOnFinalize); }
        /// <summary>
        /// Same null check as the overload above, but builds the wrapper with the one-argument
        /// constructor.
        /// </summary>
        public new static unsafe BRepMesh_OrientedEdge Cast(System.IntPtr instance) { return instance==System.IntPtr.Zero?null:new BRepMesh_OrientedEdge((global::BRepMesh_OrientedEdge *)instance.ToPointer()); }
        /// <summary>
        /// The clone wraps the same NativeInstance with false in the ownership position, so the
        /// native edge is shared, not duplicated.
        /// </summary>
        public override unsafe object Clone() { return new BRepMesh_OrientedEdge(NativeInstance, false); }
    }
}
