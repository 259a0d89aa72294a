/*
 * Static helpers pass faces, edges, locations and 2D points to native meshing routines in Module1,
 * and To and Cast helpers turn a raw IntPtr into a typed native pointer or a new wrapper. Each
 * routine helper unwraps its managed arguments into native pointers. A null face or edge throws
 * NullReferenceException before the native call. Otherwise the helper returns the native result
 * unchanged.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    
    
    public unsafe partial class BRepMesh_ShapeTool : NativeHandles.ShapeToolHandle
    {
        /// <summary>
        /// Casting operator for native access, check IsNULL before use .
        /// </summary>
        static new public unsafe global::BRepMesh_ShapeTool* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepMesh_ShapeTool*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Qt style static cast. NULL SAFE!.
        /// </summary>
        static new public unsafe BRepMesh_ShapeTool Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // Zero gives null rather than a wrapper around a null pointer. Any other value becomes
            // a new wrapper, so two casts of one pointer give two wrappers. deleteOnFinalize is
            // passed on unchanged.
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepMesh_ShapeTool(((global::BRepMesh_ShapeTool*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <summary>
        /// Qt style static cast. NULL SAFE!.
        /// </summary>
        static new public unsafe BRepMesh_ShapeTool Cast(System.IntPtr instance)
        {
            // Same as the two-argument Cast, except that ownership is left to the one-argument
            // constructor's default.
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepMesh_ShapeTool(((global::BRepMesh_ShapeTool*)(instance.ToPointer())));
        }
        
        /// <summary> Provides a clone of the current object, allocate the same amount of space. DOES NOT COPY THE NATIVE MEMORY!!! </summary>
        override public System.Object Clone()
        {
            // The clone wraps the same native pointer but does not own it.
            return new BRepMesh_ShapeTool(NativeInstance, false);
        }
        
        /// <summary>
        /// The face wrapper's native pointer goes to btwn, and its double result is returned as is.
        /// </summary>
        static public unsafe double MaxFaceTolerance(TopoDS_Face theFace)
        {
            if ((object.ReferenceEquals(theFace, null)))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* __theFace = theFace.NativeInstance;
            return Module1.btwn(__theFace);
        }
        
        /// <summary>
        /// A null face throws before btwk is reached; otherwise only the face's native pointer is
        /// passed.
        /// </summary>
        static public unsafe void NullifyFace(TopoDS_Face theFace)
        {
            if ((object.ReferenceEquals(theFace, null)))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Face* __theFace = theFace.NativeInstance;
            Module1.btwk(__theFace);
        }
        
        static public unsafe void NullifyEdge(TopoDS_Edge theEdge, TopLoc_Location theLocation)
        {
            // The location is converted before the edge is checked, so _ToCPP runs even when the
            // call then throws for a null edge.
            global::TopLoc_Location* __theLocation = Module1._ToCPP(theLocation);
            if ((object.ReferenceEquals(theEdge, null)))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge* __theEdge = theEdge.NativeInstance;
            Module1.btwj(__theEdge, __theLocation);
        }
        
        /// <summary>
        /// Fresh gp_Pnt2d objects are assigned to both out parameters first, and the native
        /// pointers _ToCPP gives for them are what btwg receives as its two output slots. The face
        /// is checked before the edge. This overload passes false as the orientation flag.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        static public unsafe bool UVPoints(TopoDS_Edge theEdge, TopoDS_Face theFace, out gp_Pnt2d theFirstPoint2d, out gp_Pnt2d theLastPoint2d)
        {
            theFirstPoint2d = new gp_Pnt2d();
            gp_Pnt2d _theLastPoint2d = new gp_Pnt2d();
            theLastPoint2d = _theLastPoint2d;
            global::TopoDS_Face* __theFace;
            global::gp_Pnt2d* __theFirstPoint2d;
            global::gp_Pnt2d* ____theLastPoint2d = Module1._ToCPP(_theLastPoint2d);
            __theFirstPoint2d = Module1._ToCPP(theFirstPoint2d);
            if ((object.ReferenceEquals(theFace, null)))
            {
                throw new System.NullReferenceException();
            }
            __theFace = theFace.NativeInstance;
            if ((object.ReferenceEquals(theEdge, null)))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge* __theEdge = theEdge.NativeInstance;
            // The bool from btwg is returned unchanged.
            return Module1.btwg(__theEdge, __theFace, __theFirstPoint2d, ____theLastPoint2d, false);
        }
        
        /// <summary>
        /// Identical to the four-argument overload, except that isConsiderOrientation reaches btwg
        /// instead of a fixed false.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        static public unsafe bool UVPoints(TopoDS_Edge theEdge, TopoDS_Face theFace, out gp_Pnt2d theFirstPoint2d, out gp_Pnt2d theLastPoint2d, [MarshalAs(UnmanagedType.U1)]bool isConsiderOrientation)
        {
            theFirstPoint2d = new gp_Pnt2d();
            gp_Pnt2d _theLastPoint2d = new gp_Pnt2d();
            theLastPoint2d = _theLastPoint2d;
            global::TopoDS_Face* __theFace;
            global::gp_Pnt2d* __theFirstPoint2d;
            global::gp_Pnt2d* ____theLastPoint2d = Module1._ToCPP(_theLastPoint2d);
            __theFirstPoint2d = Module1._ToCPP(theFirstPoint2d);
            if ((object.ReferenceEquals(theFace, null)))
            {
                throw new System.NullReferenceException();
            }
            __theFace = theFace.NativeInstance;
            if ((object.ReferenceEquals(theEdge, null)))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge* __theEdge = theEdge.NativeInstance;
            return Module1.btwg(__theEdge, __theFace, __theFirstPoint2d, ____theLastPoint2d, isConsiderOrientation);
        }
    }
}
