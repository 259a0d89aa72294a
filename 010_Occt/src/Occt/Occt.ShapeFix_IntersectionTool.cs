/*
 * Presents a native ShapeFix_IntersectionTool through the IntersectionToolHandle wrapper and
 * forwards its two operations to Module1 entry points. Each call checks its shape arguments for
 * null and passes their native pointers along. It keeps this wrapper alive until the native call
 * has returned.
 */
using System;
using System.Xml.Serialization;

namespace Occt
{
    public partial class ShapeFix_IntersectionTool : NativeHandles.IntersectionToolHandle
    {
        public static new unsafe global::ShapeFix_IntersectionTool* To(System.IntPtr instancePtr)
        {
            return instancePtr == System.IntPtr.Zero ? (global::ShapeFix_IntersectionTool*)null : (global::ShapeFix_IntersectionTool*)instancePtr.ToPointer();
        }

        public unsafe static global::Occt.ShapeFix_IntersectionTool Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new global::Occt.ShapeFix_IntersectionTool((global::ShapeFix_IntersectionTool*)instance.ToPointer(), deleteOnFinalize);
        }

        public unsafe static global::Occt.ShapeFix_IntersectionTool Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new global::Occt.ShapeFix_IntersectionTool((global::ShapeFix_IntersectionTool*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Returns a second, non-owning wrapper over the same native object.
            return new global::Occt.ShapeFix_IntersectionTool(this.NativeInstance, false);
        }

        public unsafe bool SplitEdge(TopoDS_Edge edge, double param, TopoDS_Vertex vert, TopoDS_Face face, out TopoDS_Edge newE1, out TopoDS_Edge newE2, double preci)
        {
            // Both outputs start as fresh edge wrappers. Their native instances are passed to the
            // native split call, which receives them as storage for the two resulting edges.
            newE1 = new TopoDS_Edge(); newE2 = new TopoDS_Edge();
            // A null face, vertex or edge throws NullReferenceException before anything reaches
            // native code.
            if (object.ReferenceEquals(face, null) || object.ReferenceEquals(vert, null) || object.ReferenceEquals(edge, null)) throw new System.NullReferenceException();
            bool ret = Module1.opencascade_ShapeFix_IntersectionTool_SplitEdge(NativeInstance, edge.NativeInstance, param, vert.NativeInstance, face.NativeInstance, newE1.NativeInstance, newE2.NativeInstance, preci);
            System.GC.KeepAlive(this); return ret;
        }

        public unsafe bool FixIntersectingWires(Occt.TopoDS_Face face)
        {
            if (object.ReferenceEquals(face, null)) throw new System.NullReferenceException();
            // The face's native pointer is passed directly, and the boolean result comes back from
            // the native call unchanged.
            bool ret = Module1.opencascade_ShapeFix_IntersectionTool_FixIntersectingWires(NativeInstance, face.NativeInstance);
            System.GC.KeepAlive(this); return ret;
        }
    }
}
