using System.Runtime.InteropServices;
using Occt;
using System;

namespace Occt
{
    public partial class ShapeFix_SplitTool : global::NativeHandles.SplitToolOwningHandle
    {
        /// <summary>
        /// IntPtr转指针
        /// </summary>
        /// <param name="instancePtr">NativeInstance的IntPtr值</param>
        /// <returns>本机指针</returns>
        public unsafe static global::ShapeFix_SplitTool* To(IntPtr instancePtr)
        {
            // A zero IntPtr maps to a null pointer.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ShapeFix_SplitTool*)instancePtr.ToPointer();
        }
        /// <summary>
        /// 输入指针变Occt中的对象
        /// </summary>
        /// <param name="instance">本机实例指针</param>
        /// <param name="deleteOnFinalize">销毁时是否执行析构函数</param>
        /// <returns>包装对象，指针为空时返回空</returns>
        public unsafe static ShapeFix_SplitTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer gives a null wrapper, not a wrapper in the disposed state.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // Ownership follows deleteOnFinalize, so pass false when another owner deletes the
            // native object.
            return new ShapeFix_SplitTool((global::ShapeFix_SplitTool*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// 输入指针变Occt对象
        /// </summary>
        /// <param name="instance">本机实例指针</param>
        /// <returns>包装对象，指针为空时返回空</returns>
        public unsafe static ShapeFix_SplitTool Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            // The created wrapper takes ownership through the single-argument constructor.
            return new ShapeFix_SplitTool((global::ShapeFix_SplitTool*)instance.ToPointer());
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override unsafe object Clone()
        {
                // Passes this wrapper's own native pointer, so the clone and the original refer to
                // one native object.
                return new Occt.ShapeFix_SplitTool(this.NativeInstance, false);
        }

        /// <summary>
        /// Split edge using param  newE1 newE2 being NULL <face> and <vert> shape parameters are used only for new face and new vertex creation, 
        /// they may be NULL (NullTShape) if proper shape is not known,in that case they will have equal to EMPTY shapes
        /// </summary>
        /// <param name="edge"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="vert"></param>
        /// <param name="face"></param>
        /// <param name="newE1"></param>
        /// <param name="newE2"></param>
        /// <param name="tol3d"></param>
        /// <param name="tol2d"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SplitEdge(TopoDS_Edge edge, double param1, double param2, TopoDS_Vertex vert, TopoDS_Face face, out TopoDS_Edge newE1, out TopoDS_Edge newE2, double tol3d, double tol2d)
        {
            // Any value the caller passes in is replaced by fresh edges, and the native call
            // writes the split results into these.
            newE1 = new Occt.TopoDS_Edge();
            newE2 = new Occt.TopoDS_Edge();
            global::ShapeFix_SplitTool* nativeInstance = this.NativeInstance;
            TopoDS_Edge edge1;
            Occt.TopoDS_Edge edge2 = newE2;
            // The null checks run from the last parameter to the first. A null edge, vertex or
            // face throws NullReferenceException before any native work is done.
            if (object.ReferenceEquals(edge2, null))
            {
                throw new NullReferenceException();
            }
            bool result;
            global::TopoDS_Edge* edgePtr2;
            global::TopoDS_Vertex* vertexPtr;
            global::TopoDS_Face* facePtr;
            global::TopoDS_Edge* edgePtr3;
            global::TopoDS_Edge* edgePtr4 = edge2.NativeInstance;
            edge1 = newE1;
            if (object.ReferenceEquals(edge1, null))
            {
                throw new NullReferenceException();
            }
            edgePtr3 = edge1.NativeInstance;
            if (object.ReferenceEquals(face, null))
            {
                throw new NullReferenceException();
            }
            facePtr = face.NativeInstance;
            if (object.ReferenceEquals(vert, null))
            {
                throw new NullReferenceException();
            }
            vertexPtr = vert.NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new NullReferenceException();
            }
            edgePtr2 = edge.NativeInstance;
            // The pointers go in parameter order: edge, param1, param2, vertex, face, newE1,
            // newE2, then the two tolerances.
            result = Module1.caqr(nativeInstance, edgePtr2, param1, param2, vertexPtr, facePtr, edgePtr3, edgePtr4, tol3d, tol2d);
            // Keeps the wrapper alive until the native call returns, so the finalizer cannot free
            // the tool mid-call.
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Split edge  newE1 newE2 being NULL using only one param <face> and <vert> shape parameters are used only for new face and new vertex creation, 
        /// they may be NULL (NullTShape) if proper shape is not known,in that case they will have equal to EMPTY shapes
        /// </summary>
        /// <param name="edge"></param>
        /// <param name="param"></param>
        /// <param name="vert"></param>
        /// <param name="face"></param>
        /// <param name="newE1"></param>
        /// <param name="newE2"></param>
        /// <param name="tol3d"></param>
        /// <param name="tol2d"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SplitEdge(TopoDS_Edge edge, double param, TopoDS_Vertex vert, TopoDS_Face face, out TopoDS_Edge newE1, out TopoDS_Edge newE2, double tol3d, double tol2d)
        {
            // As in the two-parameter overload, the out edges are new objects that the native call
            // fills.
            newE1 = new Occt.TopoDS_Edge();
            newE2 = new Occt.TopoDS_Edge();
            global::ShapeFix_SplitTool* nativeInstance = this.NativeInstance;
            TopoDS_Edge edge1;
            Occt.TopoDS_Edge edge2 = newE2;
            // A null edge, vertex or face throws here, before the native call.
            if (object.ReferenceEquals(edge2, null))
            {
                throw new NullReferenceException();
            }
            bool result;
            global::TopoDS_Edge* edgePtr2;
            global::TopoDS_Vertex *vertexPtr;
            global::TopoDS_Face *facePtr;
            global::TopoDS_Edge *edgePtr3;
            global::TopoDS_Edge* edgePtr4 = edge2.NativeInstance;
            edge1 = newE1;
            if (object.ReferenceEquals(edge1, null))
            {
                throw new NullReferenceException();
            }
            edgePtr3 = edge1.NativeInstance;
            if (object.ReferenceEquals(face, null))
            {
                throw new NullReferenceException();
            }
            facePtr = face.NativeInstance;
            if (object.ReferenceEquals(vert, null))
            {
                throw new NullReferenceException();
            }
            vertexPtr = vert.NativeInstance;
            if (object.ReferenceEquals(edge, null))
            {
                throw new NullReferenceException();
            }
            edgePtr2 = edge.NativeInstance;
            // Same native entry as the two-parameter overload, but with a single split parameter.
            result = Module1.caqr(nativeInstance, edgePtr2, param, vertexPtr, facePtr, edgePtr3, edgePtr4, tol3d, tol2d);
            GC.KeepAlive(this);
            return result;
        }
    }
}
