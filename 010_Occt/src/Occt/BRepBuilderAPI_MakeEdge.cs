using Occt;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	///  Implements methods  to  build  an  edge  as a  wire  with  one  edge from   a  curve or and  curve and   two   point  on   this curve or   two  points. Describes functions for building   a  new   TopoDS_Edge
	///  Error reporting
	///  Query the status of the  edge  construction. A  successful   algorithm  will return   BRepBuilderAPI_DONE, otherwise the function will return aB    BRepBuilderAPI_EdgeError
	///  Returns the constructed edge.  An  exception  will be raised if the  edge   construction  failed.    Be aware  of the dangling model !!!
	///  Returns the first  vertex  of the constructed  edge.  Care  should be taken  with this value,   the validity of  the first or second    vertex of  an   edge   depends  on  the   shape   containing the edge.  The same    edge, shared  by  two    different  shapes can have  different  first and  last vertices.   Thus    first and last vertices  valid inside one shape
	///  may not be valid  in  another  shape on  the   same   edge.   This function returns only the point of the computed edge.    UsenOT.Vertex1().Orientation()  to get the corresponding point from the initial  edge
	///  Returns the last vertex  of the constructed  edge.  Care  should be taken  with this value,    the validity of  the first or second   vertex of  an   edge   depends  on  the   shape   containing the edge.  The same    edge, shared  by  two    different  shapes can have  different  first and  last vertices.  Thus    first and last vertices  valid inside one shape  may not be valid  in  another  shape on  the   same   edge.    This function returns only the point of the computed edge.    UsenOT.Vertex2().Orientation()   to get the corresponding point from the initial edge
	/// </summary>
	public partial class BRepBuilderAPI_MakeEdge  :BRepBuilderAPI_MakeShape
	{
		/// <summary>
		/// Unchecked reinterpretation of the address; a zero address gives null.
		/// </summary>
		public static unsafe new global::BRepBuilderAPI_MakeEdge* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			
			return (global::BRepBuilderAPI_MakeEdge*) instancePtr.ToPointer();
		}

		public static unsafe new BRepBuilderAPI_MakeEdge Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_MakeEdge((global::BRepBuilderAPI_MakeEdge*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new BRepBuilderAPI_MakeEdge Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_MakeEdge((global::BRepBuilderAPI_MakeEdge*) instance.ToPointer());
		}

		/// <summary>
		/// Shares the native builder, so disposing an owning wrapper invalidates the clone too.
		/// </summary>
		public override unsafe object Clone()
		{
			return new BRepBuilderAPI_MakeEdge(NativeInstance, false);
		}

		public unsafe BRepBuilderAPI_EdgeError Error 
		{
			get
			{
				// Check this before reading Edge; the native result is cast to the enum without
				// validation.
				var ret = Occt.Module1.bsmb(NativeInstance);
				GC.KeepAlive(this);
				return (BRepBuilderAPI_EdgeError)ret;
			}
		}

		public unsafe TopoDS_Edge Edge 
		{
			get
			{
				TopoDS_Edge ret;
				// The returned wrapper holds a native pointer obtained from this builder; the
				// builder must stay alive and undisposed while the edge is used.
				ret=new TopoDS_Edge(Occt.Module1.bsma(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		public unsafe TopoDS_Vertex Vertex1 
		{
			get
			{
				TopoDS_Vertex ret;
				// The vertex belongs to the computed edge, and its orientation may differ in
				// another shape that uses the same edge.
				ret=new TopoDS_Vertex(Occt.Module1.bslz(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		public unsafe TopoDS_Vertex Vertex2 
		{
			get
			{
				TopoDS_Vertex ret;
				// Same constraint as Vertex1, applied to the last vertex of the edge.
				ret = new TopoDS_Vertex( Occt.Module1.bsly(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
