/*
 * Supplies pointer conversion, factory methods and cloning for the BRepMesh_GeomTool wrapper.
 * Deletion is inherited from GeomToolOwner.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace Occt
{
    public partial class BRepMesh_GeomTool : NativeHandles.GeomToolOwner
    {
        public new static unsafe global::BRepMesh_GeomTool * To(System.IntPtr instancePtr)
        {
            // A zero IntPtr yields a null pointer, and any other value is reinterpreted as a
            // BRepMesh_GeomTool pointer.
            if(instancePtr==System.IntPtr.Zero)return (global::BRepMesh_GeomTool *)0;
            return (global::BRepMesh_GeomTool *)instancePtr.ToPointer();
        }
        /// <summary>
        /// Gives null for IntPtr.Zero. Otherwise it builds a wrapper whose ownership follows
        /// deleteOnFinalize.
        /// </summary>
        public new static unsafe BRepMesh_GeomTool Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) { return instance==System.IntPtr.Zero?null:new BRepMesh_GeomTool((global::BRepMesh_GeomTool *)instance.ToPointer(), deleteOnFinalize); }
        /// <summary>
        /// The one-argument form: null for IntPtr.Zero, otherwise a wrapper built by the
        /// one-argument constructor.
        /// </summary>
        public new static unsafe BRepMesh_GeomTool Cast(System.IntPtr instance) { return instance==System.IntPtr.Zero?null:new BRepMesh_GeomTool((global::BRepMesh_GeomTool *)instance.ToPointer()); }
        /// <summary>
        /// Passes NativeInstance and false, so the new wrapper points at the same native tool and
        /// does not take over its deletion.
        /// </summary>
        public override unsafe object Clone() { return new BRepMesh_GeomTool(NativeInstance, false); }
    }
}
