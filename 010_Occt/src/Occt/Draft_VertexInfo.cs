/*
 * Gives managed access to a native Draft_VertexInfo: construction from raw pointers, a list of
 * edges walked with a cursor, a point, and a parameter for each edge. Every instance call passes
 * NativeInstance to the OCCTK.Draft binding and then calls GC.KeepAlive(this). This keeps the
 * wrapper from being collected, and its finalizer from running, while the native call is still
 * using the pointer. To read the edges, call InitEdgeIterator, then read Edge and call NextEdge
 * while MoreEdge is true.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public partial class Draft_VertexInfo : NativeHandles.VertexInfoOwningHandle
    {
		/// <summary>
        /// 返回非托管对象指针(未指定输出类型)
        /// </summary>
        public static unsafe global::Draft_VertexInfo* To(System.IntPtr instancePtr)
        {
            // IntPtr.Zero maps to a null pointer; any other value is reinterpreted with no type
            // check.
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::Draft_VertexInfo*)instancePtr;
        }


        /// <summary>
        /// 从非托管对象生成托管类型
        /// </summary>
        public static unsafe Draft_VertexInfo Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new Draft_VertexInfo((global::Draft_VertexInfo*)instance, deleteOnFinalize);
        }


        /// <summary>
        /// 从非托管对象生成托管类型
        /// </summary>
        public static unsafe Draft_VertexInfo Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new Draft_VertexInfo((global::Draft_VertexInfo*)instance);
        }

        /// <summary>
        /// The clone wraps the same native pointer, with false as the second argument, so no native
        /// copy is made and both wrappers see the same vertex data.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Draft_VertexInfo(NativeInstance, false);
        }

        public unsafe void Add(TopoDS_Edge E)
        {
            OCCTK.Draft.Draft_VertexInfo.Add(NativeInstance, E.NativeInstance);
            System.GC.KeepAlive(this);
        }

        public unsafe void InitEdgeIterator()
        {
            OCCTK.Draft.Draft_VertexInfo.InitEdgeIterator(NativeInstance);
            System.GC.KeepAlive(this);
        }

        public unsafe TopoDS_Edge Edge
        {
            get
            {
                var _ret = new TopoDS_Edge(OCCTK.Draft.Draft_VertexInfo.Edge(NativeInstance));
                System.GC.KeepAlive(this);
                return _ret;
            }
        }

        public unsafe void NextEdge()
        {
            OCCTK.Draft.Draft_VertexInfo.NextEdge(NativeInstance);
            System.GC.KeepAlive(this);
        }

        public unsafe bool MoreEdge
        {
            get
            {
                var _ret = (bool)OCCTK.Draft.Draft_VertexInfo.MoreEdge(NativeInstance);
                System.GC.KeepAlive(this);
                return _ret;
            }
        }

        public unsafe gp_Pnt Geometry
        {
            get
            {
                var _ret = OCCTK.Draft.Draft_VertexInfo.Geometry(NativeInstance)._ToNET();
                System.GC.KeepAlive(this);
                return _ret;
            }
        }

        /// <summary>
        /// Reads through the same Geometry binding as the Geometry property; the only difference is
        /// the false passed to _ToNET.
        /// </summary>
        public unsafe gp_Pnt ChangeGeometry
        {
            get
            {
                var _ret = OCCTK.Draft.Draft_VertexInfo.Geometry(NativeInstance)._ToNET(false);
                System.GC.KeepAlive(this);
                return _ret;
            }
        }

        public unsafe double GetParameter(TopoDS_Edge E)
        {
            double ret;
            ret = *OCCTK.Draft.Draft_VertexInfo.GetParameter(NativeInstance, E.NativeInstance);
            System.GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// GetParameter returns a pointer into native storage for edge E, and the new value is
        /// written through that pointer in place.
        /// </summary>
        public unsafe void SetParameter(TopoDS_Edge E, double parameter)
        {
            (*OCCTK.Draft.Draft_VertexInfo.GetParameter(NativeInstance, E.NativeInstance)) =  parameter;
            System.GC.KeepAlive(this);
        }

    }
}
