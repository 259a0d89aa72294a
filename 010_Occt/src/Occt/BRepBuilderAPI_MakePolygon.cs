using Occt;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	///  This   class   Implements    methods    to    build    a    polyline.  A  Polyline    is   a   Wire    with    only    Edges   (no    Faces).  Each    Edge    has    two    Vertices    Vfirst    and    Vlast    and    a    Curve.  If    no    Curves    are    given    a    straight    segment will be  built.
	///  Error reporting
	///  Query the status of the  Polygon.  A  successful   algorithm  will return  :   BRepBuilderAPI_PolygonDone   if   at   least   two   different   points    are   given.
	///  if the building   failed   the    function  will   return   aB   BRepBuilderAPI_EdgeError
	///  same     as      Perform(V)      in      specified	Tsk_Pulse_Parameters condition for   building an   Edge. V is assumed to be defined in the reference system of the face containing thewire.
	///  If    a   vertex    constructed   form   a   gp_Pnt    has   an   error    greater    than  the      precision   defined    with   the      Brep   Builder    ( see BRep_Builder::MakeVertex) a new      vertex     with    the    correct     precision    is      created.      This   method   on BRep   is    used      to  make      polygon   on  triangulation.
	///  Adds auxiliary Vertices on all Edges of the Wire so that they all have the same length.  If NbPts = 2,    Linear_light  discretization  is used.   If  NbPts  > 2 Circle_light discretization is used.
	///  returns    true     if    a      new      vertex      has      been      re-created
	///  Returns   the  last    Polygon.
	///  Returns    the  first    vertex   of    the    polygon,  returns    the    last    vertex  of   the   polygon.   Returns    the   edge   of   the   polygon.
	/// </summary>
	public partial class BRepBuilderAPI_MakePolygon  :BRepBuilderAPI_MakeShape
	{
		/// <summary>
		/// Unchecked reinterpretation of the address; a zero address gives null.
		/// </summary>
		public static unsafe new global::BRepBuilderAPI_MakePolygon* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			
			return (global::BRepBuilderAPI_MakePolygon*) instancePtr.ToPointer();
		}

		public static unsafe new BRepBuilderAPI_MakePolygon Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_MakePolygon((global::BRepBuilderAPI_MakePolygon*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new BRepBuilderAPI_MakePolygon Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_MakePolygon((global::BRepBuilderAPI_MakePolygon*) instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// The clone shares the native polygon builder, so edits through either one affect
			// both.
			return new BRepBuilderAPI_MakePolygon(NativeInstance, false);
		}

		/// <summary>
		/// Adds the vertex on   the   current   polyline. An   new edge will be built ...
		/// </summary>/// <param name="V"></param>
		public unsafe void Add(TopoDS_Vertex V)
		{
			var native = NativeInstance;
			// A null vertex is refused before any native call is made.
			if (object.ReferenceEquals(null, V)) 
			{ 
				throw new System.NullReferenceException();
			}
			var native_V = V.NativeInstance;
			// The same native entry point also serves the point overload, so the argument's native
			// type decides which variant runs.
			Occt.Module1.bsmp(native, native_V);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Adds the vertex on   the   current  polyline. Create a vertex    with the   Precision   of     the   does     Builder   and    use       the   Add of     Vertex   to add     this   vertex    in     the  polyline an   new edge will be built ...
		/// </summary>/// <param name="P"></param>
		public unsafe void Add(gp_Pnt P)
		{
			var native = NativeInstance;
			var __native__P = Occt.Module1._ToCPP(P);
			// The point becomes a vertex with the builder's precision; use Added afterwards to see
			// whether a new vertex was created.
			Occt.Module1.bsmp(native, __native__P);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Added 
		{
			get
			{
				// Reports only on the most recent Add call.
				var ret = Occt.Module1.bsmu(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Close   the   Polygon. Add   if     necessary   a   vertex    and     an   edge  to  close the     polygon.
		/// </summary>
		public unsafe void Close()
		{
			// Adds a closing edge only when needed, so calling this on an already closed polygon
			// adds nothing.
			Occt.Module1.bsmo(NativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe TopoDS_Vertex FirstVertex 
		{
			get
			{
				TopoDS_Vertex ret;
				ret=new TopoDS_Vertex(Occt.Module1.bsmt(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		public unsafe TopoDS_Vertex LastVertex 
		{
			get
			{
				TopoDS_Vertex ret;
				ret = new TopoDS_Vertex(Occt.Module1.bsms(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		public unsafe TopoDS_Edge Edge 
		{
			get
			{
				TopoDS_Edge ret;
				// Gives only the last edge built, not all the edges of the polyline.
				ret= new TopoDS_Edge(Occt.Module1.bsmr(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		public unsafe TopoDS_Wire Wire 
		{
			get
			{
				TopoDS_Wire ret;
				// The wire is complete only after at least two distinct points have been added.
				ret=new TopoDS_Wire( Occt.Module1.bsmq(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
