namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    
    
    /// <summary>
    /// Representation of a triangle.
    /// </summary>
    unsafe public partial class BRepMesh_Triangle : NativeHandles.BRepMeshTriangleHandle
    {
        /// <summary>
        /// Casting operator for native access, check IsNULL before use .
        /// </summary>
        static new public unsafe global::BRepMesh_Triangle* To(System.IntPtr instancePtr)
        {
            // A zero IntPtr returns null, so check IsNULL before use.
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepMesh_Triangle*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Qt style static cast. NULL SAFE!.
        /// </summary>
        static new public unsafe BRepMesh_Triangle Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            // deleteOnFinalize controls whether this wrapper frees the triangle.
            return new BRepMesh_Triangle(((global::BRepMesh_Triangle*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <summary>
        /// Qt style static cast. NULL SAFE!.
        /// </summary>
        static new public unsafe BRepMesh_Triangle Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            // This overload takes ownership of the triangle.
            return new BRepMesh_Triangle(((global::BRepMesh_Triangle*)(instance.ToPointer())));
        }
        
        /// <summary> Provides a clone of the current object, allocate the same amount of space. DOES NOT COPY THE NATIVE MEMORY!!! </summary>
        override public System.Object Clone()
        {
            // The clone shares the same native pointer but does not own it.
            return new BRepMesh_Triangle(NativeInstance, false);
        }
    }
}
