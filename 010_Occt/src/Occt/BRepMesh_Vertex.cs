namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    
    
    /// <summary>
    /// Describe a 2D point used by the triangulation
    /// </summary>
    unsafe public partial class BRepMesh_Vertex : NativeHandles.VertexHandle
    {
        /// <summary>
        /// Casting operator for native access, check IsNULL before use .
        /// </summary>
        static new public unsafe global::BRepMesh_Vertex* To(System.IntPtr instancePtr)
        {
            // A zero IntPtr returns null; check IsNULL before use.
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepMesh_Vertex*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Qt style static cast. NULL SAFE!.
        /// </summary>
        static new public unsafe BRepMesh_Vertex Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            // deleteOnFinalize decides whether this wrapper frees the vertex.
            return new BRepMesh_Vertex(((global::BRepMesh_Vertex*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <summary>
        /// Qt style static cast. NULL SAFE!.
        /// </summary>
        static new public unsafe BRepMesh_Vertex Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            // This overload takes ownership of the vertex.
            return new BRepMesh_Vertex(((global::BRepMesh_Vertex*)(instance.ToPointer())));
        }
        
        /// <summary> Provides a clone of the current object, allocate the same amount of space. DOES NOT COPY THE NATIVE MEMORY!!! </summary>
        override public System.Object Clone()
        {
            // The clone shares the same native vertex without owning it.
            return new BRepMesh_Vertex(NativeInstance, false);
        }
    }
}
