using Occt;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	///  Fast Sewing algorithm making shape from triangulation
	///  Hash table of 4-dimension, to keep hash key NULL plane used
	///  1 dimension
	///  the max double value on X axis
	///  2 dimension
	///  the max double value on Y axis
	///  3 dimension
	///  the max double value on Z axis
	///  4 dimension
	///  the square distance
	///  Class used as DataSource for BRepMesh_HArray1OfTriangle instance
	///  Import source shape
	///  Perform sewing
	/// </summary>
	public unsafe partial class BRepBuilderAPI_FastSewing  :Standard_Transient
	{
		public BRepBuilderAPI_FastSewing(global::BRepBuilderAPI_FastSewing* instance):base((global::Standard_Transient*)instance)
		{
		}

		public BRepBuilderAPI_FastSewing(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe new Standard_Type type_descriptor
		{
			get
			{
				return Occt.Module1._ToNET(Occt.Module1.bslr());
			}
		}

		/// <summary>
		/// Tries each registered subclass's DownCast by reflection and returns the first non-null
		/// result, so the most derived wrapper wins; a plain wrapper is built only when none
		/// matches.
		/// </summary>
		public static unsafe new BRepBuilderAPI_FastSewing DownCast(global::BRepBuilderAPI_FastSewing* val)
		{
			if (val == null)
			{
				return null;
			}

			if (classTree.subclassMap.ContainsKey(typeof(BRepBuilderAPI_FastSewing)))
			{
				foreach (Type subclassType in classTree.subclassMap[typeof(BRepBuilderAPI_FastSewing)])
				{
					// The pointer is boxed as an IntPtr because reflection needs the IntPtr
					// overload; every subclass must expose a public static DownCast(IntPtr).
					object result = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
					if (result != null)
					{
						return (BRepBuilderAPI_FastSewing)result;
					}
				}
			}
			
			return new BRepBuilderAPI_FastSewing(val);
		}
		
		public static unsafe new BRepBuilderAPI_FastSewing DownCast(IntPtr val)
		{
			return DownCast((global::BRepBuilderAPI_FastSewing*) val.ToPointer());
		}

		/// <summary>
		/// The values are single bits, so a status can combine several flags, for example 2 | 4 = 6
		/// for vertex and edge lookup failures together.
		/// </summary>
		public enum FS_Statuses : int
		{
			FS_OK = 0,
			FS_Degenerated = 1,
			FS_FindVertexError = 2,
			FS_FindEdgeError = 4,
			FS_FaceWithNullSurface = 8,
			FS_NotNaturalBoundsFace = 16,
			FS_InfiniteSurface = 32,
			FS_EmptyInput = 64,
			FS_Exception = 128,
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Add(TopoDS_Shape theShape)
		{
			var native = Transient;
			var __native__theShape = Occt.Module1._ToCPP(theShape);
			var ret = Occt.Module1.bslq(native, __native__theShape);
			GC.KeepAlive(this);
			return ret;
		}

		public unsafe void Perform()
		{
			Occt.Module1.bslp((global::BRepBuilderAPI_FastSewing*)Transient);
			GC.KeepAlive(this);
		}

		public unsafe double Tolerance 
		{
			get
			{
				// Reads a double straight from byte offset 104 of the native object, so this only
				// holds while the native field layout keeps Tolerance at that offset.
				var ret = *(double*)((byte*)Transient + 104);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				*(double*)((byte*)Transient + 104) = value;
				GC.KeepAlive(this);
			}
		}

		public unsafe TopoDS_Shape Result 
		{
			get
			{
				// The result shape is taken from byte offset 8 of the native object and depends on
				// that layout in the same way.
				var ret = Occt.Module1._ToNET((global::TopoDS_Shape*)((byte*)Transient + 8), false);
				GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
