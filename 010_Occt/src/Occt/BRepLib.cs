/*
 * Exposes BRepLib's operations as static methods that forward to Module1, passing native pointers
 * taken from the wrapper arguments through either NativeInstance or Module1._ToCPP. Shorter
 * overloads fill in fixed defaults and call the same native routine as the longest one. Methods
 * with out parameters first create a new wrapper, assign it to the out parameter and then pass its
 * native pointer to the call, so the caller receives that very object. No state is kept in this
 * class; Precision is read and written through Module1.
 */
using System;
using System.Security;
using Occt;

namespace Occt
{
	public sealed class BRepLib
	{
		public static Double Precision
		{
			get
			{
				return Module1.brepLib_precision();
			}
			set
			{
				Module1.brepLib_precision(value);
			}
		}

		/// <summary>
		/// Each read returns a managed wrapper made by Module1._ToNET from the native plane.
		/// </summary>
		public static unsafe Geom_Plane Plane
		{
			get
			{
				return Module1._ToNET(Module1.brepLib_plane());
			}
		}

		/// <summary>
		/// The one-argument overload checks with a confusion of 1e-12.
		/// </summary>
		public static unsafe Boolean CheckSameRange(TopoDS_Edge E)
		{
			return Module1.brepLib_checkSameRange(E.NativeInstance, 1e-12);
		}

		public static unsafe Boolean CheckSameRange(TopoDS_Edge E, Double Confusion)
		{
			return Module1.brepLib_checkSameRange(E.NativeInstance, Confusion);
		}

		/// <summary>
		/// Tolerance defaults to 1e-5.
		/// </summary>
		public static unsafe void SameRange(TopoDS_Edge E)
		{
			Module1.brepLib_sameRange(E.NativeInstance, 1e-5);
		}

		public static unsafe void SameRange(TopoDS_Edge E, Double Tolerance)
		{
			Module1.brepLib_sameRange(E.NativeInstance, Tolerance);
		}

		/// <summary>
		/// Defaults are Tolerance 1e-5, Continuity GeomAbs_C1, MaxDegree 14 and MaxSegment 0. Each
		/// longer overload replaces them from the left, so only the five-argument form can set
		/// MaxSegment.
		/// </summary>
		public static unsafe Boolean BuildCurve3d(TopoDS_Edge E)
		{
			return Module1.brepLib_buildCurve3d(E.NativeInstance, 1e-5, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C1, 14, 0);
		}

		public static unsafe Boolean BuildCurve3d(TopoDS_Edge E, Double Tolerance)
		{
			return Module1.brepLib_buildCurve3d(E.NativeInstance, Tolerance, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C1, 14, 0);
		}

		public static unsafe Boolean BuildCurve3d(TopoDS_Edge E, Double Tolerance, Occt.GeomAbs_Shape Continuity)
		{
			return Module1.brepLib_buildCurve3d(E.NativeInstance, Tolerance, (global::GeomAbs_Shape)Continuity, 14, 0);
		}

		public static unsafe Boolean BuildCurve3d(TopoDS_Edge E, Double Tolerance, Occt.GeomAbs_Shape Continuity, Int32 MaxDegree)
		{
			return Module1.brepLib_buildCurve3d(E.NativeInstance, Tolerance, (global::GeomAbs_Shape)Continuity, MaxDegree, 0);
		}

		public static unsafe Boolean BuildCurve3d(TopoDS_Edge E, Double Tolerance, Occt.GeomAbs_Shape Continuity, Int32 MaxDegree, Int32 MaxSegment)
		{
			return Module1.brepLib_buildCurve3d(E.NativeInstance, Tolerance, (global::GeomAbs_Shape)Continuity, MaxDegree, MaxSegment);
		}

		/// <summary>
		/// Unlike the other BuildCurves3d overloads, this one calls a native overload that takes
		/// only the shape, so it passes no default values of its own.
		/// </summary>
		public static unsafe Boolean BuildCurves3d(TopoDS_Shape S)
		{
			return Module1.brepLib_buildCurves3d(Module1._ToCPP(S));
		}
		/// <summary>
		/// Uses the same defaults as BuildCurve3d: C1, degree 14 and segment 0.
		/// </summary>
		public static unsafe Boolean BuildCurves3d(TopoDS_Shape S, Double Tolerance)
		{
			return Module1.brepLib_buildCurves3d(Module1._ToCPP(S), Tolerance, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C1, 14, 0);
		}
		public static unsafe Boolean BuildCurves3d(TopoDS_Shape S, Double Tolerance, Occt.GeomAbs_Shape Continuity)
		{
			return Module1.brepLib_buildCurves3d(Module1._ToCPP(S), Tolerance, (global::GeomAbs_Shape)Continuity, 14, 0);
		}
		public static unsafe Boolean BuildCurves3d(TopoDS_Shape S, Double Tolerance, Occt.GeomAbs_Shape Continuity, Int32 MaxDegree)
		{
			return Module1.brepLib_buildCurves3d(Module1._ToCPP(S), Tolerance, (global::GeomAbs_Shape)Continuity, MaxDegree, 0);
		}

		public static unsafe Boolean BuildCurves3d(TopoDS_Shape S, Double Tolerance, Occt.GeomAbs_Shape Continuity, Int32 MaxDegree, Int32 MaxSegment)
		{
			return Module1.brepLib_buildCurves3d(Module1._ToCPP(S), Tolerance, (global::GeomAbs_Shape)Continuity, MaxDegree, MaxSegment);
		}

		public static unsafe void BuildPCurveForEdgeOnPlane(TopoDS_Edge theE, TopoDS_Face theF)
		{
			Module1.brepLib_buildPCurveForEdgeOnPlane(theE.NativeInstance, theF.NativeInstance);
		}

		/// <summary>
		/// MinToleranceRequest and MaxToleranceToCheck pass straight through with no defaults.
		/// </summary>
		public static unsafe Boolean UpdateEdgeTol(TopoDS_Edge E, Double MinToleranceRequest, Double MaxToleranceToCheck)
		{
			return Module1.brepLib_updateEdgeTol(E.NativeInstance, MinToleranceRequest, MaxToleranceToCheck);
		}

		public static unsafe Boolean UpdateEdgeTolerance(TopoDS_Shape S, Double MinToleranceRequest, Double MaxToleranceToCheck)
		{
			return Module1.brepLib_updateEdgeTolerance(Module1._ToCPP(S), MinToleranceRequest, MaxToleranceToCheck);
		}

		/// <summary>
		/// A new BRepTools_ReShape is created and its native pointer passed to the call, so
		/// whatever the call records in it is visible to the caller. Tolerance defaults to 1.0E-5
		/// and forced to false.
		/// </summary>
		public static unsafe void SameParameter(TopoDS_Shape S, out BRepTools_ReShape theReshaper)
		{
			theReshaper = new BRepTools_ReShape();
			var pTheReshaper = Module1._ToCPP(theReshaper);
			Module1.brepLib_sameParameter(Module1._ToCPP(S), pTheReshaper, 1.0E-5, false);
		}
		public static unsafe void SameParameter(TopoDS_Shape S, out BRepTools_ReShape theReshaper, Double Tolerance)
		{
			theReshaper = new BRepTools_ReShape();
			var pTheReshaper = Module1._ToCPP(theReshaper);
			Module1.brepLib_sameParameter(Module1._ToCPP(S), pTheReshaper, Tolerance, false);
		}

		public static unsafe void SameParameter(TopoDS_Shape S, out BRepTools_ReShape theReshaper, Double Tolerance, Boolean forced)
		{
			theReshaper = new BRepTools_ReShape();
			var pTheReshaper = Module1._ToCPP(theReshaper);
			Module1.brepLib_sameParameter(Module1._ToCPP(S), pTheReshaper, Tolerance, forced);
		}

		/// <summary>
		/// These overloads call a native variant without a reshaper and use the same 1.0E-5 and
		/// false defaults.
		/// </summary>
		public static unsafe void SameParameter(TopoDS_Shape S)
		{
			Module1.brepLib_sameParameter(Module1._ToCPP(S), 1.0E-5, false);
		}

		public static unsafe void SameParameter(TopoDS_Shape S, Double Tolerance)
		{
			Module1.brepLib_sameParameter(Module1._ToCPP(S), Tolerance, false);
		}

		public static unsafe void SameParameter(TopoDS_Shape S, Double Tolerance, Boolean forced)
		{
			Module1.brepLib_sameParameter(Module1._ToCPP(S), Tolerance, forced);
		}

		/// <summary>
		/// The edge forms pass only the edge pointer and a tolerance, which defaults to 1e-5, with
		/// no forced flag.
		/// </summary>
		public static unsafe void SameParameter(TopoDS_Edge theEdge)
		{
			Module1.brepLib_sameParameter(theEdge.NativeInstance, 1e-5);
		}

		public static unsafe void SameParameter(TopoDS_Edge theEdge, Double Tolerance)
		{
			Module1.brepLib_sameParameter(theEdge.NativeInstance, Tolerance);
		}

		/// <summary>
		/// As with SameParameter, the caller receives the reshaper whose pointer was passed;
		/// verifyFaceTolerance defaults to false.
		/// </summary>
		public static unsafe void UpdateTolerances(TopoDS_Shape S, out BRepTools_ReShape theReshaper)
		{
			theReshaper = new BRepTools_ReShape();
			var pTheReshaper = Module1._ToCPP(theReshaper);
			Module1.brepLib_updateTolerances(Module1._ToCPP(S), pTheReshaper, false);
		}

		public static unsafe void UpdateTolerances(TopoDS_Shape S, out BRepTools_ReShape theReshaper, Boolean verifyFaceTolerance)
		{
			theReshaper = new BRepTools_ReShape();
			var pTheReshaper = Module1._ToCPP(theReshaper);
			Module1.brepLib_updateTolerances(Module1._ToCPP(S), pTheReshaper, verifyFaceTolerance);
		}

		/// <summary>
		/// This variant takes no reshaper; verifyFaceTolerance still defaults to false.
		/// </summary>
		public static unsafe void UpdateTolerances(TopoDS_Shape S)
		{
			Module1.brepLib_updateTolerances(Module1._ToCPP(S), false);
		}

		public static unsafe void UpdateTolerances(TopoDS_Shape S, Boolean verifyFaceTolerance)
		{
			Module1.brepLib_updateTolerances(Module1._ToCPP(S), verifyFaceTolerance);
		}

		public static unsafe void UpdateInnerTolerances(TopoDS_Shape S)
		{
			Module1.brepLib_updateInnerTolerances(Module1._ToCPP(S));
		}

		/// <summary>
		/// The ref parameter is never reassigned; only its native pointer is passed.
		/// </summary>
		public static unsafe Boolean OrientClosedSolid(ref TopoDS_Solid solid)
		{
			// The caller's solid is oriented in place.
			return Module1.brepLib_orientClosedSolid(solid.NativeInstance);
		}

		/// <summary>
		/// As with OrientClosedSolid, E is passed by ref but only its native pointer reaches the
		/// call; TolAng defaults to 1.0E-10.
		/// </summary>
		public static unsafe void EncodeRegularity(ref TopoDS_Edge E, TopoDS_Face F1, TopoDS_Face F2)
		{
            Module1.brepLib_encodeRegularity(E.NativeInstance, F1.NativeInstance, F2.NativeInstance, 1.0E-10);
		}

		public static unsafe void EncodeRegularity(ref TopoDS_Edge E, TopoDS_Face F1, TopoDS_Face F2, Double TolAng)
		{
            Module1.brepLib_encodeRegularity(E.NativeInstance, F1.NativeInstance, F2.NativeInstance, TolAng);
		}

		public static unsafe void EncodeRegularity(TopoDS_Shape S, TopTools_ListOfShape LE)
		{
            // LE goes in as its native list pointer rather than through _ToCPP.
            NativeListOfShape* nativeLE = LE.NativeInstance;
            Module1.brepLib_encodeRegularity(Module1._ToCPP(S), nativeLE, 1.0E-10);
		}

		public static unsafe void EncodeRegularity(TopoDS_Shape S, TopTools_ListOfShape LE, Double TolAng)
		{
            NativeListOfShape* nativeLE = LE.NativeInstance;
            Module1.brepLib_encodeRegularity(Module1._ToCPP(S), nativeLE, TolAng);
		}

		/// <summary>
		/// This shape-only variant uses a TolAng of 1.0E-10 by default.
		/// </summary>
		public static unsafe void EncodeRegularity(TopoDS_Shape S)
		{
			Module1.brepLib_encodeRegularity(Module1._ToCPP(S), 1.0E-10);
		}

		public static unsafe void EncodeRegularity(TopoDS_Shape S, Double TolAng)
		{
			Module1.brepLib_encodeRegularity(Module1._ToCPP(S), TolAng);
		}

		/// <summary>
		/// LF starts as a new list whose native pointer is handed to the call, so the caller gets
		/// the list that the call worked on.
		/// </summary>
		public static unsafe void SortFaces(TopoDS_Shape S, out TopTools_ListOfShape LF)
		{
			var tmLF = new TopTools_ListOfShape();
			LF = tmLF;

			NativeListOfShape* pLF = tmLF.NativeInstance;
			Module1.brepLib_sortFaces(Module1._ToCPP(S), pLF);
		}

		/// <summary>
		/// Uses the same out-list pattern as SortFaces.
		/// </summary>
		public static unsafe void ReverseSortFaces(TopoDS_Shape S, out TopTools_ListOfShape LF)
		{
			var tmLF = new TopTools_ListOfShape();
			LF = tmLF;

			NativeListOfShape* pLF = tmLF.NativeInstance;
			Module1.brepLib_reverseSortFaces(Module1._ToCPP(S), pLF);
		}

		/// <summary>
		/// theAngTol defaults to 0.0010 and ForceComputeNormals to false.
		/// </summary>
		public static unsafe Boolean EnsureNormalConsistency(TopoDS_Shape S)
		{
			return Module1.brepLib_ensureNormalConsistency(Module1._ToCPP(S), 0.0010, false);
		}
		public static unsafe Boolean EnsureNormalConsistency(TopoDS_Shape S, Double theAngTol)
		{
			return Module1.brepLib_ensureNormalConsistency(Module1._ToCPP(S), theAngTol, false);
		}
		public static unsafe Boolean EnsureNormalConsistency(TopoDS_Shape S, Double theAngTol, Boolean ForceComputeNormals)
		{
			return Module1.brepLib_ensureNormalConsistency(Module1._ToCPP(S), theAngTol, ForceComputeNormals);
		}
		public static unsafe void UpdateDeflection(TopoDS_Shape S)
		{
			Module1.brepLib_updateDeflection(Module1._ToCPP(S));
		}

		/// <summary>
		/// theFExtended is a fresh face created before the call, and its native pointer goes to
		/// brepLib_extendFace along with theExtVal and the four side flags.
		/// </summary>
		public static unsafe void ExtendFace(
			TopoDS_Face theF,
			Double theExtVal,
			Boolean theExtUMin,
			Boolean theExtUMax,
			Boolean theExtVMin,
			Boolean theExtVMax,
			out TopoDS_Face theFExtended)
		{
			var theFExtendedTmp = new TopoDS_Face();
			theFExtended = theFExtendedTmp;

			var pTheFExtended = theFExtendedTmp.NativeInstance;
			Module1.brepLib_extendFace(theF.NativeInstance, theExtVal, theExtUMin, theExtUMax, theExtVMin, theExtVMax, pTheFExtended);
		}
	}
}
