using NativeHandles;
using System;
using System.Runtime.InteropServices;
namespace Occt
{
    public unsafe partial class TopoDS_Vertex : TopoDS_Shape
    {
        /// <summary>
        ///  get the NativeInstancePtr of the objPtr
        ///  if objPtr is null then return null
        /// </summary>
        /// <param name="objPtr">the objPtr to transform(IntPtr Type)</param>
        /// <returns>the transform of objPtr to T</returns>
        public new static global::TopoDS_Vertex* To(System.IntPtr instancePtr)
        {
            // Pure pointer reinterpretation. No type check is made, so a pointer to another shape
            // type is accepted silently.
            if (instancePtr == System.IntPtr.Zero) return null;
            return (global::TopoDS_Vertex*)instancePtr.ToPointer();
        }
        /// <summary>
        ///  Cast the instance pointer to .NET class
        /// </summary>
        /// <param name="instance">The instance pointer.
        /// <p>The type must be the mapping type of .NET or 
        /// the type of sub-class of the member of TopoDS_Vertex</param>
        /// <param name="deleteOnFinalize">
        /// Whether the instance object will delete the instance pointer when disposed or finalized by GC.
        /// <p>true : Delete the instance pointer,
        /// <p>false: Not to delete the instance pointer.
        ///  </param>
        /// <returns>return the .NET class instance according the <paramref name="instance"/></returns>
        public new static TopoDS_Vertex Cast(System.IntPtr instance,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            // When deleteOnFinalize is false, the native vertex stays owned by the caller.
            return new TopoDS_Vertex((global::TopoDS_Vertex*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        ///  Cast the <paramref name="instance"/> pointer to .NET class,
        ///  the returned object will not delete the instance pointer when disposed or finalized by GC.
        /// </summary>
        /// <param name="instance">The instance pointer.
        /// <p>The type must be the mapping type of .NET or
        /// the type of sub-class of the member of TopoDS_Vertex</param>
        /// <returns>return the .NET class instance according the <paramref name="instance"/></returns>
        /// <see cref="TopoDS_Vertex Cast(System.IntPtr instance, System.Boolean deleteOnFinalize)" />
        public new static TopoDS_Vertex Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            // Passes false, so the wrapper does not own the native vertex; the one-argument constructor
            // would own it.
            return new TopoDS_Vertex((global::TopoDS_Vertex*)instance.ToPointer(), false);
        }
        public override object Clone()
        {
            // Wraps the same native pointer. The clone and the original share one native vertex.
            return new TopoDS_Vertex(NativeInstance, false);
        }
    }
}
