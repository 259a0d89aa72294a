using NativeHandles;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
	/**
	 * S  Auxiliary class for checking of shape proximity. In particular, provides functionality
	 * S  for detection of proximity overlapping of two shapes.
	 */
	public unsafe partial class BRepExtrema_ShapeProximity : ShapeProximityBase
	{
		public new static global::BRepExtrema_ShapeProximity* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepExtrema_ShapeProximity*)instancePtr.ToPointer();
		}

		public static BRepExtrema_ShapeProximity Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepExtrema_ShapeProximity((global::BRepExtrema_ShapeProximity*)instance.ToPointer(), deleteOnFinalize);
		}

		public static BRepExtrema_ShapeProximity Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepExtrema_ShapeProximity((global::BRepExtrema_ShapeProximity*)instance.ToPointer());
		}

		public override Object Clone()
		{
			return new BRepExtrema_ShapeProximity(this.NativeInstance, false);
        }

		/**
		 * i  Sets the tolerance
		 */
		public double Tolerance
		{
			get
			{
				// Tolerance is the double at byte offset 0 of the native object, and the setter
				// writes that same field directly.
				double __ret = *(double*)this.NativeInstance;
				GC.KeepAlive(this);
				return __ret;
			}
			set
			{
				*(double*)this.NativeInstance = value;
				GC.KeepAlive(this);
			}

		}





		/**
		 * S  Initializes algorithm with the first shape, which should be already triangulated with
		 * S  a sufficient deflection.
		 */
		[return: MarshalAsAttribute (UnmanagedType.U1)]
		public bool LoadShape1(TopoDS_Shape theShape1)
		{
			// The shape is converted to a native pointer before the call. The shape should already
			// be triangulated.
			global::TopoDS_Shape* ptrTheShape1 = Module1._ToCPP(theShape1);
			bool __ret = Module1.BRepExtrema_ShapeProximity_LoadShape1(this.NativeInstance, ptrTheShape1);
			GC.KeepAlive(this);
			return __ret;
		}


		/**
		 * S  Initializes algorithm with the second shape, which should be already triangulated with
		 * S  a sufficient deflection.
		 */
		[return: MarshalAsAttribute (UnmanagedType.U1)]
		public bool LoadShape2(TopoDS_Shape theShape2)
		{
			global::TopoDS_Shape* ptrTheShape2 = Module1._ToCPP(theShape2);
			bool __ret = Module1.BRepExtrema_ShapeProximity_LoadShape2(this.NativeInstance, ptrTheShape2);
			GC.KeepAlive(this);
			return __ret;
		}


		/**
		 * S  Initializes the proximity analysis for two loaded objects.
		 */
		public void Perform()
		{
			// Call this only after both shapes are loaded, then check IsDone before reading any
			// results.
			Module1.BRepExtrema_ShapeProximity_Perform(this.NativeInstance);
			GC.KeepAlive(this);
		}


		/**
		 * b  Returns TRUE if the tool has successfully finished proximity analysis
		 * b  for the loaded shapes.
		 */

		public bool IsDone
		{
			[return: MarshalAsAttribute (UnmanagedType.U1)]
			get
			{
				bool __ret = Module1.BRepExtrema_ShapeProximity_IsDone(this.NativeInstance);
				GC.KeepAlive(this);
				return __ret;
			}


		}



		/**
		 * Returns the map with indices of faces of the input parts that are
		 * within the tolerance area (proximity area).
		 *
		 * <pre>
		 * The map of integer keys contains indices of faces that are within
		 * the tolerance area. For each key the internal map contains indices
		 * of triangles belonging to the corresponding face, which are in the
		 * included
		 * in the overlap(proximity) area.
		 * </pre>
		 */

		public BRepExtrema_MapOfIntegerPackedMapOfInteger OverlapSubShapes1
		{
			get
			{
				// Returns a view of the map embedded at byte offset 168 of the native object. The
				// view is valid only while this object is alive, because freeing this object
				// releases that memory.
				BRepExtrema_MapOfIntegerPackedMapOfInteger __ret = new BRepExtrema_MapOfIntegerPackedMapOfInteger((NativeIntPackedMap*)((byte*)this.NativeInstance + 168), false);
				GC.KeepAlive(this);
				return __ret;
			}
		}



		/**
		 * Returns the map with indices of faces of the input parts that are
		 * within the tolerance area (proximity area).
		 *
		 * <pre>
		 * The map of integer keys contains indices of faces that are within
		 * the tolerance area. For each key the internal map contains indices
		 * of triangles belonging to the corresponding face, which are in the
		 * included
		 * in the overlap(proximity) area.
		 * </pre>
		 */

		public BRepExtrema_MapOfIntegerPackedMapOfInteger OverlapSubShapes2
		{
			get
			{
				// The map for the second shape sits at byte offset 200. It has the same lifetime
				// rule as OverlapSubShapes1.
				BRepExtrema_MapOfIntegerPackedMapOfInteger __ret = new BRepExtrema_MapOfIntegerPackedMapOfInteger((NativeIntPackedMap*)((byte*)this.NativeInstance + 200), false);
				GC.KeepAlive(this);
				return __ret;
			}
		}



		/**
		 * S  Returns shape by its identifier.
		 */
		public TopoDS_Shape GetSubShape1(int theID)
		{
			// Looks up a sub-shape of the first shape in the native sequence at byte offset 12.
			// theID is cast to uint, so a negative id becomes a very large index.
			TopoDS_Shape __ret = Module1._ToNET(Module1.NativeSubShape_Value((NativeSubShape*)((byte*)this.NativeInstance + 12), (uint)theID));
			GC.KeepAlive(this);
			return __ret;
		}


		/**
		 * S  Returns shape by its identifier.
		 */
		public TopoDS_Shape GetSubShape2(int theID)
		{
			// The second shape's sub-shape sequence is at byte offset 40.
			TopoDS_Shape __ret = Module1._ToNET(Module1.NativeSubShape_Value((NativeSubShape*)((byte*)this.NativeInstance + 40), (uint)theID));
			GC.KeepAlive(this);
			return __ret;
		}



		/**
		 * S  Returns the triangle set instance of the analyzed part of the first shape.
		 */

		public BRepExtrema_TriangleSet ElementSet1

		{
			get
			{
				// The triangle set pointer is read from byte offset 68, and the second shape's set
				// follows at 72.
				BRepExtrema_TriangleSet __ret = Module1._ToNET((opencascade.NativeTriangleSet*)((byte*)this.NativeInstance + 68));
				GC.KeepAlive(this);
				return __ret;
			}
		}



		/**
		 * S  Returns the triangle set instance of the analyzed part of the second shape.
		 */

		public BRepExtrema_TriangleSet ElementSet2

		{
			get
			{
				BRepExtrema_TriangleSet __ret = Module1._ToNET((opencascade.NativeTriangleSet*)((byte*)this.NativeInstance + 72));
				GC.KeepAlive(this);
				return __ret;
			}
		}


    }
}
