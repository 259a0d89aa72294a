using Occt;
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// defines a topological construction of wires from edges
	/// TheWire, TheEdge, or a List of Edges.
	/// It constructs a wire from a set of edges and wires.
	/// </summary>
	public partial class BRepLib_MakeWire : BRepLib_MakeShape
	{
		/// <summary>
		/// Returns the raw native pointer without wrapping it; a zero handle maps to a null
		/// pointer.
		/// </summary>
		public static unsafe global::BRepLib_MakeWire* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLib_MakeWire*)instancePtr.ToPointer();
		}
		/// <summary>
		/// deleteOnFinalize decides whether this wrapper frees the native wire builder on dispose
		/// or finalization.
		/// </summary>
		public static unsafe BRepLib_MakeWire Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepLib_MakeWire((global::BRepLib_MakeWire*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe BRepLib_MakeWire Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepLib_MakeWire((global::BRepLib_MakeWire*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the native builder, so edges added through either wrapper extend the
		/// same wire.
		/// </summary>
		public override unsafe object Clone()
		{
			return new BRepLib_MakeWire(NativeInstance, false);
		}


		/// <summary>
		/// Adds the list of edges L to the wire under construction.
		/// </summary>
		public unsafe void Add(TopTools_ListOfShape L)
		{
			// Fails before the list's native pointer is read.
			if (object.ReferenceEquals(L, null))
			{
				throw new NullReferenceException();
			}
			global::BRepLib_MakeWire* inst0 = NativeInstance;

			NativeListOfShape* arg0 = L.NativeInstance;

			// The list, wire and edge overloads all go through the same native entry, which
			// receives a different argument type each time.
			Module1.btrm(inst0, arg0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Adds the wire W to the wire under construction.
		/// </summary>
		public unsafe void Add(TopoDS_Wire W)
		{
			// Fails before the wire's native pointer is read.
			if (object.ReferenceEquals(W, null))
			{
				throw new NullReferenceException();
			}
			global::BRepLib_MakeWire* inst0 = NativeInstance;

			global::TopoDS_Wire* arg0 = W.NativeInstance;

			Module1.btrm(inst0, arg0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Adds the edge E to the wire under construction.
		/// </summary>
		public unsafe void Add(TopoDS_Edge E)
		{
			// Fails before the edge's native pointer is read.
			if (object.ReferenceEquals(E, null))
			{
				throw new NullReferenceException();
			}
			global::BRepLib_MakeWire* inst0 = NativeInstance;

			global::TopoDS_Edge* arg0 = E.NativeInstance;

			Module1.btrm(inst0, arg0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// detected in the "add" methods.
		/// 
		/// new edges are added after or before existing edges to make connections
		/// closer than the tolerance (not to make connections on vertex without surface).
		/// 
		/// if some connections are farther than the tolerance an error is raised (not done).
		/// 
		/// if an added edge is to small (several points have identical parameters to precision)
		/// the edge is not added but no error is raised.
		/// </summary>
		public unsafe BRepLib_WireError Error
		{
            get
            {
				global::BRepLib_MakeWire* inst0 = NativeInstance;

				 BRepLib_WireError ret =  Module1.btrq(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Constructs the wire.
		/// </summary>
		public unsafe TopoDS_Wire Wire
		{
            get
            {
				global::BRepLib_MakeWire* inst0 = NativeInstance;

				 // A new managed wire wraps the native result on every read.
				 TopoDS_Wire ret = new  TopoDS_Wire( Module1.btrp(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// conversion of wire to edge.
		/// raises if Edge = 0
		/// </summary>
		public unsafe TopoDS_Edge Edge
		{
            get
            {
				global::BRepLib_MakeWire* inst0 = NativeInstance;

				 TopoDS_Edge ret = new  TopoDS_Edge( Module1.btro(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// conversion wire to vertex.
		/// raises if Vertex = 0
		/// </summary>
		public unsafe TopoDS_Vertex Vertex
		{
            get
            {
				global::BRepLib_MakeWire* inst0 = NativeInstance;

				 TopoDS_Vertex ret = new  TopoDS_Vertex( Module1.btrn(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}
	}
}
