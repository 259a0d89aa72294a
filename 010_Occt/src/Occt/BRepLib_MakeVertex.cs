/*
 * Wraps a native vertex-building algorithm, turning raw pointers into managed wrappers and reading
 * back the built vertex.
 */
using Occt;
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// Defines a vertex from a 3D point.
	/// 
	/// These classes creates one or more topological vertices.
	/// </summary>
	public partial class BRepLib_MakeVertex : BRepLib_MakeShape
	{
		public static unsafe global::BRepLib_MakeVertex* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLib_MakeVertex*)instancePtr.ToPointer();
		}
		/// <summary>
		/// IntPtr.Zero yields null instead of a wrapper; otherwise deleteOnFinalize decides whether
		/// the new wrapper frees the native object.
		/// </summary>
		public static unsafe BRepLib_MakeVertex Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepLib_MakeVertex((global::BRepLib_MakeVertex*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe BRepLib_MakeVertex Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepLib_MakeVertex((global::BRepLib_MakeVertex*)instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// The clone shares the native pointer but is created non-owning, so only the original
			// frees it.
			return new BRepLib_MakeVertex(NativeInstance, false);
		}


		/// <summary>
		/// returns the vertex built by this construction algorithm.
		/// </summary>
		public unsafe TopoDS_Vertex Vertex
		{
            get
            {
				global::BRepLib_MakeVertex* inst0 = NativeInstance;

				 TopoDS_Vertex ret = new  TopoDS_Vertex( Module1.btrk(inst0));

				// Keeps this wrapper alive until the native call has returned the vertex.
				GC.KeepAlive(this);

				return ret;
			}
		}
	}
}
