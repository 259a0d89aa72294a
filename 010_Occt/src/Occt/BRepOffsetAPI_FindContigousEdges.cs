using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    //--- 
    //--- Definition of the class BRepOffsetAPI_FindContigousEdges
    //--- 
    /// <summary>
    /// This class provides a tool to search for edges that are shared with more <br></br>
    /// than two faces. A description of such edges will be used to eliminate them during<br></br>
    /// the sewing process.
    /// </summary>
    public unsafe partial class BRepOffsetAPI_FindContigousEdges : NativeEdgeFinderBase, ICloneable
    {
        /// <summary>
        /// Converts an IntPtr to a native pointer.
        /// </summary>
        /// <param name="instancePtr">IntPtr</param>
        /// <returns>Native pointer or null if the IntPtr is not valid.</returns>
        public new static unsafe global::BRepOffsetAPI_FindContigousEdges* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return ((global::BRepOffsetAPI_FindContigousEdges*)0);
            return ((global::BRepOffsetAPI_FindContigousEdges*)instancePtr.ToPointer());
        }

        /// <summary>
        /// Wraps a native instance in this class.
        /// </summary>
        /// <param name="instance">Native class pointer.</param>
        /// <param name="deleteOnFinalize">Indicates if the native instance should be deleted when
        /// the finalizer is called</param>
        /// <returns>Instance of this class or null if instance is IntPtr.Zero.</returns>
        public new static unsafe BRepOffsetAPI_FindContigousEdges? Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return (null);
            return (new BRepOffsetAPI_FindContigousEdges((global::BRepOffsetAPI_FindContigousEdges*)instance.ToPointer(), deleteOnFinalize));
        }

        /// <summary>
        /// Wraps a native instance in this class.
        /// </summary>
        /// <param name="instance">Native class pointer.</param>
        /// <returns>Instance of this class or null if instance is IntPtr.Zero.</returns>
        public new static unsafe BRepOffsetAPI_FindContigousEdges? Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return (null);
            return (new BRepOffsetAPI_FindContigousEdges((global::BRepOffsetAPI_FindContigousEdges*)instance.ToPointer()));
        }

        /// <summary>
        /// Provides a copy of this instance.
        /// </summary>
        /// <returns>A new instance with the exact same native class pointer.
        /// This new instance will not manage the underlying native instance.</returns>
        public override unsafe object Clone()
        {
            // The clone borrows the pointer and is not responsible for freeing it.
            return (new BRepOffsetAPI_FindContigousEdges((global::BRepOffsetAPI_FindContigousEdges*)this.NativeInstance, false));
        }

        /// <summary>
        /// Initializes the algorithm.<br></br>
        /// tolerance is the criterion to find coincident points.<br></br>
        /// multiple=Standard_True gives back multiple edges. Multiple edges are edges<br></br>
        /// shared by more than two faces.<br></br>
        /// Two points are considered coincident if they are closer than tolerance.<br></br>
        /// The result of the algorithm are zero or more connected edges (said contigous).<br></br>
        /// The following four functions help to retrieve the answer:<br></br>
        ///     - NbContigousEdges, ContigousEdge, ContigousEdgeCouple, SectionEdge.
        /// </summary>
        /// <param name="tolerance">tolerance</param>
        /// <param name="option">option</param>
        public void Init(double tolerance, [MarshalAs(UnmanagedType.U1)] bool option)
        {
            // Call Init before Add and Perform; the tolerance is the distance below which two
            // points count as coincident.
            Module1.btxv(
                this.NativeInstance,
                tolerance,
                option
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Records all free boundaries of the shape.
        /// </summary>
        /// <param name="shape">shape</param>
        public void Add(TopoDS_Shape shape)
        {
            global::BRepOffsetAPI_FindContigousEdges* t = NativeInstance;
            global::TopoDS_Shape* p_shape = Module1._ToCPP(shape);

            // Body
            Module1.btxu(
                t,
                p_shape
            );;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Performs the search of contigous edges.
        /// </summary>
        public void Perform()
        {
            // NbContigousEdges, ContigousEdge and ContigousEdgeCouple are meaningful only after
            // Perform.
            Module1.btxt(
                this.NativeInstance
            );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the number of contigous edges.
        /// </summary>
        public int NbContigousEdges
        {
            get
            {
                // Body
                int __result0 = Module1.btxx(
                    this.NativeInstance
                );
                GC.KeepAlive(this);
                return (__result0);
            }
        }

        /// <summary>
        /// Returns the index-th contigous edge.
        /// </summary>
        /// <param name="index">index</param>
        public TopoDS_Edge ContigousEdge(int index)
        {
            // Body
            TopoDS_Edge __result0 = new TopoDS_Edge(Module1.btxs(
                this.NativeInstance,
                index
            ));
            GC.KeepAlive(this);
            return (__result0);
        }

        /// <summary>
        /// Returns the set of edges (identical) on which the ContigousEdge is built.
        /// </summary>
        /// <param name="index">index</param>
        public TopTools_ListOfShape ContigousEdgeCouple(int index)
        {
            // Body
            TopTools_ListOfShape __result0 = new TopTools_ListOfShape(Module1.btxr(
                this.NativeInstance,
                index
            ));
            GC.KeepAlive(this);
            return (__result0);
        }

        /// <summary>
        /// Sets Section on the boundaries of the shape.
        /// </summary>
        /// <param name="section">section</param>
        public TopoDS_Edge SectionToBoundary(TopoDS_Edge section)
        {
            global::BRepOffsetAPI_FindContigousEdges* t = NativeInstance;
            if (ReferenceEquals(section, null))
                throw new NullReferenceException();
            // The edge is checked for null before its pointer is passed to native code.
            global::TopoDS_Edge* p_section = (global::TopoDS_Edge*) section.NativeInstance;

            // Body
            TopoDS_Edge __result0 = new TopoDS_Edge(Module1.btxq(
                t,
                p_section
            ));;
            GC.KeepAlive(this);
            return (__result0);
        }

        /// <summary>
        /// Returns the number of degenerated shapes. A degenerated shape is a point or an edge on a vertex.
        /// </summary>
        public int NbDegeneratedShapes
        {
            get
            {
                // Body
                int __result0 = Module1.btxw(
                    this.NativeInstance
                );
                GC.KeepAlive(this);
                return (__result0);
            }
        }

        /// <summary>
        /// Returns the index-th degenerated shape.
        /// </summary>
        /// <param name="index">index</param>
        public TopoDS_Shape? DegeneratedShape(int index)
        {
            // Body
            TopoDS_Shape? __result0 = Module1._ToNET(Module1.btxp(
                this.NativeInstance,
                index
            ));
            GC.KeepAlive(this);
            return (__result0);
        }

        /// <summary>
        /// Returns true if the shape shape is a degenerated shape.
        /// </summary>
        /// <param name="shape">shape</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDegenerated(TopoDS_Shape shape)
        {
            global::BRepOffsetAPI_FindContigousEdges* t = NativeInstance;
            global::TopoDS_Shape* p_shape = Module1._ToCPP(shape);

            // Body
            bool __result0 = Module1.btxo(
                t,
                p_shape
            );;
            GC.KeepAlive(this);
            return (__result0);
        }

        /// <summary>
        /// Returns true if the shape shape has been modified.
        /// </summary>
        /// <param name="shape">shape</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsModified(TopoDS_Shape shape)
        {
            global::BRepOffsetAPI_FindContigousEdges* t = NativeInstance;
            global::TopoDS_Shape* p_shape = Module1._ToCPP(shape);

            // Body
            bool __result0 = Module1.btxn(
                t,
                p_shape
            );;
            GC.KeepAlive(this);
            return (__result0);
        }

        /// <summary>
        /// Returns the shape corresponding to the modified shape where
        /// some degenerated shapes have been removed.
        /// </summary>
        /// <param name="shape">shape</param>
        public unsafe TopoDS_Shape? Modified(TopoDS_Shape shape)
        {
            global::BRepOffsetAPI_FindContigousEdges* t = NativeInstance;
            global::TopoDS_Shape* p_shape = Module1._ToCPP(shape);

            // Body
            TopoDS_Shape? __result0 = Module1._ToNET(Module1.btxm(
                t,
                p_shape
            ));;
            GC.KeepAlive(this);
            return (__result0);
        }

        /// <summary>
        /// Outputs print informations on the stream *
        /// </summary>
        public void Dump()
        {
            Module1.btxl(
                this.NativeInstance
            );
            GC.KeepAlive(this);
        }
    }
}
