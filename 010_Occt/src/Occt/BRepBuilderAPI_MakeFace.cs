using Occt;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	///  The    BRepBuilderAPI    package    provides    an    API to    the    BRepClass    library of   functions   to   construct    the topological   data   structure.  It   helps  in  the   source    code  reading  by   replacing    function   calls    by more   user   friendly    constructors   (new  TC..).    This source code is automatically generated.      C++ source code is provided in the  permanent    reference    archive.  Implements    methods    to    build  a   face   with   a  surface   and   a   tolerance or  to   build  a   face from  an   existing   face   with  a   new underlying   surface.    Class   implements   the   method   to build    a    face   from  a   surface    and   a   tolerance    or   to   build a   face   from   an   existing   face   with   a   new   underlying   surface.
	///  Error reporting
	///  Query the status of the algorithm.
	///  A  successful algorithm  will  return   Mak_Edge_DONE   if   this surface is not Null,    otherwisethe  function   will  return  a  BRepBuilderAPI_FaceError
	///  Returns the constructed face. Be aware   of the dangling  model !!!
	/// </summary>
	public partial class BRepBuilderAPI_MakeFace  :BRepBuilderAPI_MakeShape
	{
		/// <summary>
		/// Unchecked reinterpretation of the address; a zero address gives null.
		/// </summary>
		public static unsafe new global::BRepBuilderAPI_MakeFace* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			
			return (global::BRepBuilderAPI_MakeFace*) instancePtr.ToPointer();
		}

		public static unsafe new BRepBuilderAPI_MakeFace Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_MakeFace((global::BRepBuilderAPI_MakeFace*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new BRepBuilderAPI_MakeFace Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_MakeFace((global::BRepBuilderAPI_MakeFace*) instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// The clone shares the native face builder instead of copying it.
			return new BRepBuilderAPI_MakeFace(NativeInstance, false);
		}

		/// <summary>
		/// Initializes the  construction of a face   from an   existing   face F 1.
		/// </summary>/// <param name="F"></param>
		public unsafe void Init(TopoDS_Face F)
		{
			var native = NativeInstance;
			// A null F is caught here so it does not reach native code as a null member access
			// later.
			if (object.ReferenceEquals(null, F)) 
			{ 
				throw new System.NullReferenceException();
			}
			var native_F = F.NativeInstance;
			// Starts the build from F; wires added later go into this construction.
			Occt.Module1.bsml(native, native_F);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Adds the wire W  in the  current   construction .
		/// </summary>/// <param name="W"></param>
		public unsafe void Add(TopoDS_Wire W)
		{
			var native = NativeInstance;
			// A null wire is refused before any native call is made.
			if (object.ReferenceEquals(null, W)) 
			{ 
				throw new System.NullReferenceException();
			}
			var native_W = W.NativeInstance;
			// Add should follow Init or a face constructor, because the wire needs a face under
			// construction.
			Occt.Module1.bsmk(native, native_W);
			GC.KeepAlive(this);
		}

		public unsafe BRepBuilderAPI_FaceError Error 
		{
			get
			{
				// Check for success before reading Face.
				var ret = Occt.Module1.bsmn(NativeInstance);
				GC.KeepAlive(this);
				return (BRepBuilderAPI_FaceError)ret;
			}
		}

		public unsafe TopoDS_Face Face 
		{
			get
			{
				TopoDS_Face ret;
				// The returned wrapper holds a pointer tied to this builder, so the builder has to
				// outlive its use.
				ret=new TopoDS_Face(Occt.Module1.bsmm(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
