/*
 * Supplies the release step that the vertex wrapper base class needs, since the base
 * DeleteInstance only throws.
 */
namespace NativeHandles
{
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;
    
    
    
    /// <summary>
    /// Describe a 2D point used by the triangulation
    /// </summary>
    unsafe public abstract partial class VertexHandle : NativeHandles.VertexNativeBase
    {
        unsafe override protected void DeleteInstance()
        {
            global::BRepMesh_Vertex* __handle = this._NativeInstance;
            if ((null != __handle))
            {
                Module1.bpiv(__handle);
                // Clearing the pointer makes a second call do nothing and lets IsDisposed report
                // true.
                this._NativeInstance = ((global::BRepMesh_Vertex*)(0));
            }
        }
    }
}
