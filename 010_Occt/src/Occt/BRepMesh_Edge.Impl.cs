/*
 * Adds typed conversions, factory methods and cloning to the BRepMesh_Edge wrapper, hiding the
 * BRepMesh_OrientedEdge versions with `new` so that callers get BRepMesh_Edge types.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace Occt
{
    public partial class BRepMesh_Edge : BRepMesh_OrientedEdge
    {
        public new static unsafe global::BRepMesh_Edge * To(System.IntPtr instancePtr)
        {
            // IntPtr.Zero maps to a null pointer rather than being dereferenced.
            if(instancePtr==System.IntPtr.Zero)return (global::BRepMesh_Edge *)0;
            return (global::BRepMesh_Edge *)instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null for IntPtr.Zero instead of a wrapper over a null pointer. The caller
        /// chooses ownership.
        /// </summary>
        public new static unsafe BRepMesh_Edge Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) { return instance==System.IntPtr.Zero?null:new BRepMesh_Edge((global::BRepMesh_Edge *)instance.ToPointer(), deleteOnFinalize); }
        /// <summary>
        /// Same as the two-argument form, but uses the one-argument constructor.
        /// </summary>
        public new static unsafe BRepMesh_Edge Cast(System.IntPtr instance) { return instance==System.IntPtr.Zero?null:new BRepMesh_Edge((global::BRepMesh_Edge *)instance.ToPointer()); }
        /// <summary>
        /// Wraps the same NativeInstance with false where Cast passes deleteOnFinalize, so the
        /// clone shares the native object rather than copying it.
        /// </summary>
        public override unsafe object Clone() { return new BRepMesh_Edge(NativeInstance, false); }
    }
}
