/*
 * Wraps a native ShapeFix_WireSegment. It adds factories, a non-owning Clone, and members that
 * forward to Module1 calls on the wrapped pointer. Edge-level members take an edge index i, and
 * some also take the patch indexes iumin, iumax, ivmin and ivmax. Members that take an edge or
 * vertex throw NullReferenceException for null before any native call. Every call keeps the
 * wrapper alive until the native routine returns.
 */
namespace Occt
{
    using System;
    using NativeHandles;

    public partial class ShapeFix_WireSegment : OwnedWireSegmentHandle
    {
        public static unsafe global::ShapeFix_WireSegment* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : ((global::ShapeFix_WireSegment*)instancePtr.ToPointer());
        }

        /// <summary>
        /// IntPtr.Zero yields null; otherwise the new wrapper owns the native object or not, as
        /// deleteOnFinalize says.
        /// </summary>
        public static unsafe ShapeFix_WireSegment Cast(IntPtr instance, bool deleteOnFinalize)
        {
            ShapeFix_WireSegment segment;
            if (instance == IntPtr.Zero)
            {
                segment = null;
            }
            else
            {
                segment = new ShapeFix_WireSegment((global::ShapeFix_WireSegment*)instance.ToPointer(), deleteOnFinalize);
            }
            return segment;
        }

        public static unsafe ShapeFix_WireSegment Cast(IntPtr instance)
        {
            ShapeFix_WireSegment segment;
            if (instance == IntPtr.Zero)
            {
                segment = null;
            }
            else
            {
                segment = new ShapeFix_WireSegment((global::ShapeFix_WireSegment*)instance.ToPointer());
            }
            return segment;
        }

        public override unsafe object Clone()
        {
            // The copy refers to the same native segment without owning it, so disposing it never
            // frees the original.
            return new ShapeFix_WireSegment(this.NativeInstance, false);
        }

        public unsafe void Clear()
        {
            Module1.casi(this.NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe ShapeExtend_WireData WireData
        {
            get
            {
                // Module1._ToNET converts the native result from canr into a managed
                // ShapeExtend_WireData.
                ShapeExtend_WireData data = Module1._ToNET(Module1.canr(this.NativeInstance));
                GC.KeepAlive(this);
                return data;
            }
        }

        public unsafe TopAbs_Orientation Orientation
        {
            get
            {
                // Cast by value between the native and managed TopAbs_Orientation enums, here and
                // in the setter.
                TopAbs_Orientation orientation = (TopAbs_Orientation)Module1.canp(this.NativeInstance);
                GC.KeepAlive(this);
                return orientation;
            }
            set
            {
                Module1.canp(this.NativeInstance, (global::TopAbs_Orientation)value);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool IsClosed
        {
            get
            {
                bool flag = Module1.canm(this.NativeInstance);
                GC.KeepAlive(this);
                return flag;
            }
        }

        public unsafe int NbEdges
        {
            get
            {
                int num = Module1.canl(this.NativeInstance);
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe void SetEdge(int i, TopoDS_Edge edge)
        {
            global::ShapeFix_WireSegment* nativeInstance = this.NativeInstance;
            if (edge == null)
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Edge* edgePtr = edge.NativeInstance;
            // Replaces the edge at index i through Module1.casg.
            Module1.casg(nativeInstance, i, edgePtr);
            GC.KeepAlive(this);
        }

        public unsafe void AddEdge(int i, TopoDS_Edge edge, int iumin, int iumax, int ivmin, int ivmax)
        {
            global::ShapeFix_WireSegment* nativeInstance = this.NativeInstance;
            if (edge == null)
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Edge* edgePtr = edge.NativeInstance;
            // Passes the edge together with all four patch indexes; the shorter overload below
            // calls the same routine, Module1.casf, with only the index and the edge.
            Module1.casf(nativeInstance, i, edgePtr, iumin, iumax, ivmin, ivmax);
            GC.KeepAlive(this);
        }

        public unsafe void AddEdge(int i, TopoDS_Edge edge)
        {
            global::ShapeFix_WireSegment* nativeInstance = this.NativeInstance;
            if (edge == null)
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Edge* edgePtr = edge.NativeInstance;
            Module1.casf(nativeInstance, i, edgePtr);
            GC.KeepAlive(this);
        }

        public unsafe void SetPatchIndex(int i, int iumin, int iumax, int ivmin, int ivmax)
        {
            // Passes all four patch indexes for edge i in one call; the DefineIUMin, DefineIUMax,
            // DefineIVMin and DefineIVMax methods below each pass a single one through a separate
            // routine.
            Module1.casd(this.NativeInstance, i, iumin, iumax, ivmin, ivmax);
            GC.KeepAlive(this);
        }

        public unsafe void DefineIUMin(int i, int iumin)
        {
            Module1.casc(this.NativeInstance, i, iumin);
            GC.KeepAlive(this);
        }

        public unsafe void DefineIUMax(int i, int iumax)
        {
            Module1.casb(this.NativeInstance, i, iumax);
            GC.KeepAlive(this);
        }

        public unsafe void DefineIVMin(int i, int ivmin)
        {
            Module1.casa(this.NativeInstance, i, ivmin);
            GC.KeepAlive(this);
        }

        public unsafe void DefineIVMax(int i, int ivmax)
        {
            Module1.carz(this.NativeInstance, i, ivmax);
            GC.KeepAlive(this);
        }

        public unsafe bool CheckPatchIndex(int i)
        {
            // Returns the native result from Module1.carx for edge index i unchanged.
            bool flag = Module1.carx(this.NativeInstance, i);
            GC.KeepAlive(this);
            return flag;
        }

        public unsafe TopoDS_Vertex Vertex
        {
            // The property has no getter; IsVertex below returns the native cani result.
            set
            {
                global::ShapeFix_WireSegment* nativeInstance = this.NativeInstance;
                if (value == null)
                {
                    throw new NullReferenceException();
                }
                global::TopoDS_Vertex* vertex = value.NativeInstance;
                Module1.canj(nativeInstance, vertex);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool IsVertex
        {
            get
            {
                bool flag = Module1.cani(this.NativeInstance);
                GC.KeepAlive(this);
                return flag;
            }
        }
    }
}
