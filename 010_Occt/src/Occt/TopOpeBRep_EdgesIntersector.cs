/*
 * Wraps a native edge-to-edge intersector and forwards each call through Module1 with the wrapped
 * pointer, converting shapes in with _ToCPP and results out with _ToNET, DownCast or new wrappers.
 * In Open CASCADE the two faces are given with SetFaces before Perform runs on two edges; results
 * are then read as counts, flags and points, either by index or with the cursor started by
 * InitPoint. Each member calls GC.KeepAlive(this) after its native call so the wrapper stays
 * reachable until that call has returned.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	/// Intersection between 2 Edges.
	/// </summary>
	public partial class TopOpeBRep_EdgesIntersector : NativeHandles.EdgesIntersectorNativeHandle
	{

		#region Methods

		#region Static

			/// <summary>
			/// Hides the base To; a zero pointer becomes null instead of being dereferenced.
			/// </summary>
			public static unsafe new global::TopOpeBRep_EdgesIntersector* To(IntPtr instancePtr)
			{
				if (instancePtr == IntPtr.Zero) return (global::TopOpeBRep_EdgesIntersector*)null;
				return (global::TopOpeBRep_EdgesIntersector*)instancePtr.ToPointer();
			}

			/// <summary>Cast a native pointer to a new instance of TopOpeBRep_EdgesIntersector.</summary>
			public unsafe static new TopOpeBRep_EdgesIntersector Cast(IntPtr instance,bool deleteOnFinalize)
			{
				if ( instance == IntPtr.Zero ) return (TopOpeBRep_EdgesIntersector)null; return new TopOpeBRep_EdgesIntersector((global::TopOpeBRep_EdgesIntersector*)instance.ToPointer(), deleteOnFinalize);
			}


			/// <summary>
			/// Same null rule, using the constructor that takes no ownership flag.
			/// </summary>
			public unsafe new static TopOpeBRep_EdgesIntersector Cast(IntPtr instance)
			{
				if ( instance == IntPtr.Zero ) return (TopOpeBRep_EdgesIntersector)null; return new TopOpeBRep_EdgesIntersector((global::TopOpeBRep_EdgesIntersector*)instance.ToPointer());
			}
		#endregion

		#region Public Old Way
		#endregion

		#region Public New Way
		#endregion

#endregion

		#region Constructors

		#endregion

		#region Properties

		#endregion
		#region Fields
		#endregion
	    /// <summary>
	    /// Passes false, so the clone shares the native intersector without owning it and is usable
	    /// only while the original's native object lives.
	    /// </summary>
	    public override unsafe object Clone() 
		{
			return new TopOpeBRep_EdgesIntersector ( NativeInstance, false );
		}

		/// <summary>
		/// Both faces and both boxes are converted with _ToCPP before the native call.
		/// </summary>
		public unsafe void SetFaces(TopoDS_Shape F1, TopoDS_Shape F2, Bnd_Box B1, Bnd_Box B2)
		{
			Module1.EdgesIntersector_SetFaces(NativeInstance, Module1._ToCPP(F1), Module1._ToCPP(F2), Module1._ToCPP(B1), Module1._ToCPP(B2));
				GC.KeepAlive (this);
		}

		/// <summary>
		/// Overload without the two boxes; only the faces are passed.
		/// </summary>
		public unsafe void SetFaces(TopoDS_Shape F1, TopoDS_Shape F2)
		{
			Module1.EdgesIntersector_SetFaces(NativeInstance, Module1._ToCPP(F1), Module1._ToCPP(F2));
				GC.KeepAlive (this);
		}


		/// <summary>
		/// Both tolerances reach the native intersector unchanged.
		/// </summary>
		public unsafe void ForceTolerances(double Tol1, double Tol2)
		{
				Module1.EdgesIntersector_ForceTolerances(NativeInstance, Tol1, Tol2);
					GC.KeepAlive (this);
		}

		/// <summary>
		/// Getter and setter call the same native entry point, told apart by the extra value
		/// argument.
		/// </summary>
		public unsafe int Dimension
		{
			get
			{
				var ret = Module1.EdgesIntersector_Dimension(NativeInstance);
					GC.KeepAlive (this);
				return ret ;
			}
			set
			{
				Module1.EdgesIntersector_Dimension(NativeInstance, value);
				GC.KeepAlive (this);
			}
		}


		/// <summary>
		/// Equivalent to the three-argument overload with ReduceSegments set to true.
		/// </summary>
		public unsafe void Perform(TopoDS_Shape E1, TopoDS_Shape E2)
		{
			Module1.EdgesIntersector_Perform(NativeInstance, Module1._ToCPP(E1), Module1._ToCPP(E2), true);
				GC.KeepAlive (this);
		}

		public unsafe void Perform(TopoDS_Shape E1, TopoDS_Shape E2, [MarshalAsAttribute(UnmanagedType.I1)] bool ReduceSegments)
		{
			Module1.EdgesIntersector_Perform(NativeInstance, Module1._ToCPP(E1), Module1._ToCPP(E2), ReduceSegments);
				GC.KeepAlive (this);
		}

		/// <summary>
		/// Each read is a fresh native call; no result is cached on the managed side.
		/// </summary>
		public unsafe bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				var ret = Module1.EdgesIntersector_IsEmpty(NativeInstance);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe bool HasSegment
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				var ret = Module1.EdgesIntersector_HasSegment(NativeInstance);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe bool SameDomain
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				var ret = Module1.EdgesIntersector_SameDomain(NativeInstance);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		/// <summary>
		/// Index is passed through unchanged; the native shape is converted to a managed
		/// TopoDS_Shape by _ToNET.
		/// </summary>
		public unsafe TopoDS_Shape Edge(int Index)
		{
			var ret = Module1._ToNET(Module1.EdgesIntersector_Edge(NativeInstance, Index));
				GC.KeepAlive (this);
			return ret ;
		}

		/// <summary>
		/// The native curve is turned into a managed adaptor by DownCast rather than a constructor.
		/// </summary>
		public unsafe Geom2dAdaptor_Curve Curve(int Index)
		{
			var ret = Geom2dAdaptor_Curve.DownCast(Module1.EdgesIntersector_Curve(NativeInstance, Index));
				GC.KeepAlive (this);
			return ret ;
		}

		public unsafe TopoDS_Shape Face(int Index)
		{
			var ret = Module1._ToNET(Module1.EdgesIntersector_Face(NativeInstance, Index));
				GC.KeepAlive (this);
			return ret ;
		}

		/// <summary>
		/// Same pattern as Curve, using BRepAdaptor_Surface.DownCast.
		/// </summary>
		public unsafe BRepAdaptor_Surface Surface(int Index)
		{
			var ret = BRepAdaptor_Surface.DownCast(Module1.EdgesIntersector_Surface(NativeInstance, Index));
				GC.KeepAlive (this);
			return ret ;
		}

		public unsafe bool SurfacesSameOriented
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				var ret = Module1.EdgesIntersector_SurfacesSameOriented(NativeInstance);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe bool FacesSameOriented
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				var ret = Module1.EdgesIntersector_FacesSameOriented(NativeInstance);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe double ToleranceMax
		{
			get
			{
				var ret = Module1.EdgesIntersector_ToleranceMax(NativeInstance);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe int NbPoints
		{
			get
			{
				var ret = Module1.EdgesIntersector_NbPoints(NativeInstance);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe int NbSegments
		{
			get
			{
				var ret = Module1.EdgesIntersector_NbSegments(NativeInstance);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		/// <summary>
		/// A null str throws NullReferenceException before any native call; the missing edge
		/// indexes are sent as 0.
		/// </summary>
		public unsafe void Dump(TCollection_AsciiString str)
		{
			Module1.EdgesIntersector_Dump(NativeInstance, str == null ? throw new NullReferenceException() : str.NativeInstance, 0, 0);
				GC.KeepAlive (this);
		}

		/// <summary>
		/// ie2 is sent as 0.
		/// </summary>
		public unsafe void Dump(TCollection_AsciiString str, int ie1)
		{
			Module1.EdgesIntersector_Dump(NativeInstance, str == null ? throw new NullReferenceException() : str.NativeInstance, ie1, 0);
				GC.KeepAlive (this);
		}

		public unsafe void Dump(TCollection_AsciiString str, int ie1, int ie2)
		{
			Module1.EdgesIntersector_Dump(NativeInstance, str == null ? throw new NullReferenceException() : str.NativeInstance, ie1, ie2);
				GC.KeepAlive (this);
		}

		/// <summary>
		/// Methods for the iteration on the intersection points.
		/// </summary>
		public unsafe void InitPoint()
		{
				// The parameterless form passes selectkeep as true.
				Module1.EdgesIntersector_InitPoint(NativeInstance, true);
					GC.KeepAlive (this);
		}

		public unsafe void InitPoint([MarshalAsAttribute(UnmanagedType.I1)] bool selectkeep)
		{
				Module1.EdgesIntersector_InitPoint(NativeInstance, selectkeep);
					GC.KeepAlive (this);
		}

		/// <summary>
		/// Reports whether the cursor started by InitPoint has a current point; NextPoint advances
		/// it and the parameterless Point() wraps the current point.
		/// </summary>
		public unsafe bool MorePoint
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				var ret = Module1.EdgesIntersector_MorePoint(NativeInstance);
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe void NextPoint()
		{
				Module1.EdgesIntersector_NextPoint(NativeInstance);
					GC.KeepAlive (this);
		}


		/// <summary>
		/// Each read creates a new managed sequence wrapper around the pointer returned by the
		/// native call.
		/// </summary>
		public unsafe TopOpeBRep_SequenceOfPoint2d Points
		{
			get
			{
				var ret = new TopOpeBRep_SequenceOfPoint2d(Module1.EdgesIntersector_Points(NativeInstance));
					GC.KeepAlive (this);
				return ret ;
			}
		}

		public unsafe TopOpeBRep_Point2d Point(int I)
		{
			var ret = new TopOpeBRep_Point2d(Module1.EdgesIntersector_Point(NativeInstance, I));
				GC.KeepAlive (this);
			return ret ;
		}

		public unsafe TopOpeBRep_Point2d Point()
		{
			var ret = new TopOpeBRep_Point2d(Module1.EdgesIntersector_Point(NativeInstance));
				GC.KeepAlive (this);
			return ret ;
		}

		/// <summary>
		/// The native int is cast without a range check, so a value outside TopOpeBRep_P2Dstatus
		/// still comes back as that enum type.
		/// </summary>
		public unsafe TopOpeBRep_P2Dstatus Status1
		{
			get
			{
				var ret = Module1.EdgesIntersector_Status1(NativeInstance);
					GC.KeepAlive (this);
				return (TopOpeBRep_P2Dstatus)ret ;
			}
		}
	}
}
