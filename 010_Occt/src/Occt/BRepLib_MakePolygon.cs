using Occt;
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// defines a topological construction of a polygon.    
	/// Makes a polygon from a list of Vertices.
	/// You can add either the coordinates of point or a TopoDS Vertex.
	/// MakeWire will add an Edge for each couple of consecutive Vertices, according 
	/// to the length of this Collection. If there are at least 2 Vertices, the Polygon 
	/// is closed automatically.
	/// 
	/// These classes creates one or more topological edges.
	/// </summary>
	public partial class BRepLib_MakePolygon : BRepLib_MakeShape
	{
		/// <summary>
		/// Returns the raw native pointer without wrapping it; a zero handle maps to a null pointer
		/// instead of an invalid address.
		/// </summary>
		public static unsafe global::BRepLib_MakePolygon* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLib_MakePolygon*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Wraps an existing native instance; deleteOnFinalize decides whether this wrapper frees
		/// it when disposed or finalized.
		/// </summary>
		public static unsafe BRepLib_MakePolygon Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			// A zero handle yields null rather than a wrapper around a null pointer, so callers
			// must check the result.
			return new BRepLib_MakePolygon((global::BRepLib_MakePolygon*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe BRepLib_MakePolygon Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepLib_MakePolygon((global::BRepLib_MakePolygon*)instance.ToPointer());
		}

		/// <summary>
		/// The clone wraps the same native instance rather than copying it, so both wrappers see
		/// every later Add or Close.
		/// </summary>
		public override unsafe object Clone()
		{
			return new BRepLib_MakePolygon(NativeInstance, false);
		}


		/// <summary>
		/// adds the vertex P in the current Polygon.
		/// Raises TopoDSFrozen if a topology has already been added
		/// in this algorithm,
		/// this means that Added returns False.
		/// </summary>
		public unsafe void Add(TopoDS_Vertex V)
		{
			// Fails before touching native memory, since the vertex's native pointer is read next.
			if (object.ReferenceEquals(V, null))
			{
				throw new NullReferenceException();
			}
			global::BRepLib_MakePolygon* inst0 = NativeInstance;

			global::TopoDS_Vertex* arg0 = V.NativeInstance;

			Module1.btqx(inst0, arg0);

			// Keeps this wrapper reachable until the native call returns, so a finalizer cannot
			// free the builder while it is in use.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// adds the vertex P in the current Polygon.
		/// Raises TopoDSFrozen if a topology has already been added
		/// in this algorithm,
		/// this means that Added returns False.
		/// </summary>
		public unsafe void Add(gp_Pnt P)
		{
			global::BRepLib_MakePolygon* inst0 = NativeInstance;

			// The point is converted to a native value first; the builder receives that converted
			// copy, not the managed object.
			global::gp_Pnt* arg0 = Module1._ToCPP(P);

			Module1.btqx(inst0, arg0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// returns true if there is a topology to return.
		/// </summary>
		public unsafe bool Added
		{
			// The native side returns a one-byte boolean, so the return is marshalled as U1.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				global::BRepLib_MakePolygon* inst0 = NativeInstance;

				bool ret = Module1.btrc(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// closes the current Polygon by creating a new Edge between the
		/// last added Vertex and the first one.
		/// Raises TopoDSDomain if there is no firstVertex or no
		/// lastVertex in this Polygon.
		/// </summary>
		public unsafe void Close()
		{
			global::BRepLib_MakePolygon* inst0 = NativeInstance;

			Module1.btqw(inst0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// returns First Vertex of the Polygon.
		/// </summary>
		public unsafe TopoDS_Vertex FirstVertex
		{
            get
            {
				global::BRepLib_MakePolygon* inst0 = NativeInstance;

				 // Each read wraps a new managed vertex around the native result, so two reads
				 // give two distinct wrapper objects.
				 TopoDS_Vertex ret = new  TopoDS_Vertex( Module1.btrb(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// returns Last Vertex of the Polygon.
		/// </summary>
		public unsafe TopoDS_Vertex LastVertex
		{
            get
            {
				global::BRepLib_MakePolygon* inst0 = NativeInstance;

				 TopoDS_Vertex ret = new  TopoDS_Vertex( Module1.btra(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// returns the built Edge. If there are more than 2 Vertices,
		/// the Polygon is automatically closed.
		/// Raises StdFail_NotDone if there is no topology to return.
		/// </summary>
		public unsafe TopoDS_Edge Edge
		{
            get
            {
				global::BRepLib_MakePolygon* inst0 = NativeInstance;

				 // Reading Edge before any topology has been added leads to the native NotDone
				 // failure described above.
				 TopoDS_Edge ret = new  TopoDS_Edge( Module1.btqz(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// returns the built Wire. If there are more than 2 Vertices,
		/// the Polygon is automatically closed.
		/// Raises StdFail_NotDone if there is no topology to return.
		/// </summary>
		public unsafe TopoDS_Wire Wire
		{
            get
            {
				global::BRepLib_MakePolygon* inst0 = NativeInstance;

				 TopoDS_Wire ret = new  TopoDS_Wire( Module1.btqy(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}
	}
}
