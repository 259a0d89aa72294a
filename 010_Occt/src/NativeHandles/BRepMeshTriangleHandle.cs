/*
 * Supplies the release step that the triangle wrapper base class needs, since the base
 * DeleteInstance only throws.
 */
namespace NativeHandles
{
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;
    
    
    
    /// <summary>
    /// Representation of a triangle.
    /// </summary>
    unsafe public abstract partial class BRepMeshTriangleHandle : NativeHandles.TriangleNativeBase
    {
        unsafe override protected void DeleteInstance()
        {
            global::BRepMesh_Triangle* __handle = this._NativeInstance;
            if ((null != __handle))
            {
                Module1.bpiv(__handle);
                // Clearing the pointer makes a repeated call do nothing and makes IsDisposed
                // report true.
                this._NativeInstance = ((global::BRepMesh_Triangle*)(0));
            }
        }
    }
}
