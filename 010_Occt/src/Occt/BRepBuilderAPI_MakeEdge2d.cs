using Occt;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	///  Implements methods  to  build  an  edge   from    an   edge   on a   curve   or   an   edge   on    curve  and  two   parameters   or   from two
	///  points.
	///  Error reporting
	///  Query the status of the edge construction. A  successful   algorithm  will return   BRepBuilderAPI_DONE , otherwise,  the  function  will return   a   BRepBuilderAPI_EdgeError
	///  Returns the constructed edge.  An  exception  will be raised if the  edge   construction  failed.  Be aware  of the dangling model !!!
	///  Returns the first  vertex  of the constructed  edge.  Care  should be taken  with this value, the validity of  the first or second    vertex of  an   edge   depends  on  the   shape containing  the edge.  The same edge, shared  by  two  different shapes can have  different  first and  last vertices.    Thus    first and last vertices  valid inside one shape  may not be valid  in  another  shape   on the   same   edge.   This function returns only the point of the computed edge.
	///  Returns the last vertex  of the constructed edge.  Care  should be  taken with this value, the validity of  the first or second vertex of  an  edge depends on the  shape containing  the edge. The same edge, shared  by  two  different shapes can have  different first and last vertices.    Thus    first and last vertices  valid inside one shape  may not be valid  in  another  shape   on  the   same   edge.   This function returns only the point of the computed edge.
	/// </summary>
	public partial class BRepBuilderAPI_MakeEdge2d  :BRepBuilderAPI_MakeShape
	{
		/// <summary>
		/// Unchecked reinterpretation of the address; a zero address gives null.
		/// </summary>
		public static unsafe new global::BRepBuilderAPI_MakeEdge2d* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			
			return (global::BRepBuilderAPI_MakeEdge2d*) instancePtr.ToPointer();
		}

		public static unsafe new BRepBuilderAPI_MakeEdge2d Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_MakeEdge2d((global::BRepBuilderAPI_MakeEdge2d*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new BRepBuilderAPI_MakeEdge2d Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_MakeEdge2d((global::BRepBuilderAPI_MakeEdge2d*) instance.ToPointer());
		}

		/// <summary>
		/// The clone and this wrapper share one native 2D edge builder.
		/// </summary>
		public override unsafe object Clone()
		{
			return new BRepBuilderAPI_MakeEdge2d(NativeInstance, false);
		}

		public unsafe BRepBuilderAPI_EdgeError Error 
		{
			get
			{
				// Read this before Edge, because Edge on a failed build goes to native code that
				// raises.
				var ret = Occt.Module1.bsmi(NativeInstance);
				GC.KeepAlive(this);
				return (BRepBuilderAPI_EdgeError)ret;
			}
		}

		public unsafe TopoDS_Edge Edge 
		{
			get
			{
				TopoDS_Edge ret;
				// The wrapper holds a native pointer tied to this builder, so keep the builder
				// alive while the edge is in use.
				ret = new TopoDS_Edge(Occt.Module1.bsmh(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		public unsafe TopoDS_Vertex Vertex1 
		{
			get
			{
				TopoDS_Vertex ret;
				// This vertex is valid only for the computed edge, not for other shapes that share
				// the edge.
				ret = new TopoDS_Vertex(Occt.Module1.bsmg(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		public unsafe TopoDS_Vertex Vertex2 
		{
			get
			{
				TopoDS_Vertex ret;
				// Last vertex of the computed edge, with the same sharing constraint as Vertex1.
				ret = new TopoDS_Vertex(Occt.Module1.bsmf(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
