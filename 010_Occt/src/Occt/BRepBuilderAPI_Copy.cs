using Occt;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	///  Copy     the     shape.
	/// </summary>
	public partial class BRepBuilderAPI_Copy  :BRepBuilderAPI_ModifyShape
	{
		/// <summary>
		/// Same unchecked reinterpretation as in the base class; a zero address gives null.
		/// </summary>
		public static unsafe new global::BRepBuilderAPI_Copy* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			
			return (global::BRepBuilderAPI_Copy*) instancePtr.ToPointer();
		}

		public static unsafe new BRepBuilderAPI_Copy Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_Copy((global::BRepBuilderAPI_Copy*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new BRepBuilderAPI_Copy Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_Copy((global::BRepBuilderAPI_Copy*) instance.ToPointer());
		}

		/// <summary>
		/// Shares the native instance with the original, so disposing one owning wrapper leaves the
		/// clone pointing at freed memory. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new BRepBuilderAPI_Copy(NativeInstance, false);
		}

		/// <summary>
		/// Makes a copy of <theShape>.  0
		/// The resulting shape will be independant of <theShape>.  1
		/// </summary>/// <param name="S"></param>
		public unsafe void Perform(TopoDS_Shape S)
		{
			// The pointer is read before the argument is converted, and GC.KeepAlive below keeps
			// this wrapper from being finalized while the native call still uses it.
			var native = NativeInstance;
			var __native__S = Occt.Module1._ToCPP(S);
			// This overload always passes copyGeom true and copyMesh false, so the geometry is
			// duplicated and the mesh is not.
			Occt.Module1.bslm(native, __native__S, true, false);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Makes a copy of <theShape> and create a new TShape if <copyGeom> is  TRUE. 0
		/// The resulting shape will be independant of <theShape>  1
		/// the new geometry of the resulting shape is shared with the initial geometry  1
		/// except if <copyGeom> is TRUE.  0
		/// </summary>/// <param name="S"></param>/// <param name="copyGeom"></param>
		public unsafe void Perform(TopoDS_Shape S, [MarshalAs (UnmanagedType.U1)] bool copyGeom)
		{
			var native = NativeInstance;
			var __native__S = Occt.Module1._ToCPP(S);
			// copyMesh is fixed to false here, so any mesh stays shared with the source shape.
			Occt.Module1.bslm(native, __native__S, copyGeom, false);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Makes a copy of <theShape> and create a new TShape if <copyGeom> is  TRUE; 0
		/// copies the mesh if <copyMesh> is TRUE. 0
		/// The resulting shape will be independant of <theShape>  1
		/// the new geometry and mesh of the resulting shape are shared with the initial geometry  1
		/// except if <copyGeom> is TRUE or <copyMesh> is TRUE.  0
		/// </summary>/// <param name="S"></param>/// <param name="copyGeom"></param>/// <param name="copyMesh"></param>
		public unsafe void Perform(TopoDS_Shape S, [MarshalAs (UnmanagedType.U1)] bool copyGeom, [MarshalAs (UnmanagedType.U1)] bool copyMesh)
		{
			var native = NativeInstance;
			var __native__S = Occt.Module1._ToCPP(S);
			// Both flags are passed through unchanged; when both are false, geometry and mesh stay
			// shared with S.
			Occt.Module1.bslm(native, __native__S, copyGeom, copyMesh);
			GC.KeepAlive(this);
		}
	}
}
