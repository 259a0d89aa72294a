/*
 * Gives each OCCT enumeration a C# counterpart whose member names and integer values line up one
 * to one, so a wrapper can cast between the managed enum and the native integer without any lookup
 * table. Only type declarations live here: no methods, no shared state and no required call order.
 * No enum declares an underlying type, so each is a 32-bit int, and none carries the Flags
 * attribute, so a bitwise mix of the mask-style enums is a plain integer that prints as a number
 * unless it equals a member. Many enums give one value several names, and default(T) is always 0,
 * which is not always a neutral member.
 */
namespace Occt
{
	// OCCT's public enums that the wrappers take and return by value; members and values as OCCT declares them.

	public enum AIS_DisplayMode
	{
		/// <summary>
		/// Wireframe holds 0, so a zero-initialised or default AIS_DisplayMode means AIS_WireFrame,
		/// never AIS_Shaded.
		/// </summary>
		AIS_WireFrame = 0,
		AIS_Shaded = 1,
	}

	/// <summary>
	/// Two naming sets share the values 0 to 5: each AIS_KOI_ name equals the
	/// AIS_KindOfInteractive_ name with the same suffix, e.g. AIS_KOI_Shape and
	/// AIS_KindOfInteractive_Shape are both 2. Only LightSource (6) has no short alias. Because a
	/// value can carry two names, Enum.ToString may return either one, so compare values rather
	/// than strings.
	/// </summary>
	public enum AIS_KindOfInteractive
	{
		AIS_KindOfInteractive_None = 0,
		AIS_KindOfInteractive_Datum = 1,
		AIS_KindOfInteractive_Shape = 2,
		AIS_KindOfInteractive_Object = 3,
		AIS_KindOfInteractive_Relation = 4,
		AIS_KindOfInteractive_Dimension = 5,
		AIS_KindOfInteractive_LightSource = 6,
		AIS_KOI_None = 0,
		AIS_KOI_Datum = 1,
		AIS_KOI_Shape = 2,
		AIS_KOI_Object = 3,
		AIS_KOI_Relation = 4,
		AIS_KOI_Dimension = 5,
	}

	/// <summary>
	/// UNKNOWN is -1 rather than 0, so default(AIS_SelectionScheme) is Replace (0); a field meant
	/// to start as unknown has to be assigned UNKNOWN explicitly.
	/// </summary>
	public enum AIS_SelectionScheme
	{
		AIS_SelectionScheme_UNKNOWN = -1,
		AIS_SelectionScheme_Replace = 0,
		AIS_SelectionScheme_Add = 1,
		AIS_SelectionScheme_Remove = 2,
		AIS_SelectionScheme_XOR = 3,
		AIS_SelectionScheme_Clear = 4,
		AIS_SelectionScheme_ReplaceExtra = 5,
	}

	/// <summary>
	/// Error holds 0, so a zero-initialised status reads as AIS_SOP_Error rather than as
	/// NothingSelected (1); OneSelected (3) and SeveralSelected (4) are the only values past
	/// Removed.
	/// </summary>
	public enum AIS_StatusOfPick
	{
		AIS_SOP_Error = 0,
		AIS_SOP_NothingSelected = 1,
		AIS_SOP_Removed = 2,
		AIS_SOP_OneSelected = 3,
		AIS_SOP_SeveralSelected = 4,
	}

	public enum AIS_TypeOfIso
	{
		AIS_TOI_IsoU = 0,
		AIS_TOI_IsoV = 1,
		AIS_TOI_Both = 2,
	}

	/// <summary>
	/// Values rise in the declared order from NoConstraint 0 to CurvaturePoint 3, so a relational
	/// test such as c &gt;= AppParCurves_TangencyPoint selects exactly TangencyPoint and
	/// CurvaturePoint.
	/// </summary>
	public enum AppParCurves_Constraint
	{
		AppParCurves_NoConstraint = 0,
		AppParCurves_PassPoint = 1,
		AppParCurves_TangencyPoint = 2,
		AppParCurves_CurvaturePoint = 3,
	}

	/// <summary>
	/// ChordLength is 0, so default(Approx_ParametrizationType) selects chord-length
	/// parametrisation without any assignment.
	/// </summary>
	public enum Approx_ParametrizationType
	{
		Approx_ChordLength = 0,
		Approx_Centripetal = 1,
		Approx_IsoParametric = 2,
	}

	/// <summary>
	/// Zero is PointsAdded, not a neutral value, so a zero-initialised Approx_Status reads as
	/// Approx_PointsAdded; NoApproximation is the largest value, 2.
	/// </summary>
	public enum Approx_Status
	{
		Approx_PointsAdded = 0,
		Approx_NoPointsAdded = 1,
		Approx_NoApproximation = 2,
	}

	public enum Aspect_FillMethod
	{
		Aspect_FM_NONE = 0,
		Aspect_FM_CENTERED = 1,
		Aspect_FM_TILED = 2,
		Aspect_FM_STRETCH = 3,
	}

	/// <summary>
	/// Long names run 0 to 9 and the Aspect_GFM_ short names repeat 0 to 8 pairwise, e.g.
	/// Aspect_GFM_DIAG1 and Aspect_GradientFillMethod_Diagonal1 are both 3. Elliptical (9) has no
	/// short alias, so code that switches only on the short names never names that case.
	/// </summary>
	public enum Aspect_GradientFillMethod
	{
		Aspect_GradientFillMethod_None = 0,
		Aspect_GradientFillMethod_Horizontal = 1,
		Aspect_GradientFillMethod_Vertical = 2,
		Aspect_GradientFillMethod_Diagonal1 = 3,
		Aspect_GradientFillMethod_Diagonal2 = 4,
		Aspect_GradientFillMethod_Corner1 = 5,
		Aspect_GradientFillMethod_Corner2 = 6,
		Aspect_GradientFillMethod_Corner3 = 7,
		Aspect_GradientFillMethod_Corner4 = 8,
		Aspect_GradientFillMethod_Elliptical = 9,
		Aspect_GFM_NONE = 0,
		Aspect_GFM_HOR = 1,
		Aspect_GFM_VER = 2,
		Aspect_GFM_DIAG1 = 3,
		Aspect_GFM_DIAG2 = 4,
		Aspect_GFM_CORNER1 = 5,
		Aspect_GFM_CORNER2 = 6,
		Aspect_GFM_CORNER3 = 7,
		Aspect_GFM_CORNER4 = 8,
	}

	public enum Aspect_GridDrawMode
	{
		Aspect_GDM_Lines = 0,
		Aspect_GDM_Points = 1,
		Aspect_GDM_None = 2,
	}

	public enum Aspect_GridType
	{
		Aspect_GT_Rectangular = 0,
		Aspect_GT_Circular = 1,
	}

	/// <summary>
	/// Members are declared out of numeric order: SOLID 0, grid styles 1 to 4, diagonals 5, 6, 9
	/// and 10, horizontal 7 and 11, vertical 8 and 12. Each non-grid _WIDE member is its narrow
	/// partner plus 4 (HORIZONTAL 7 to HORIZONTAL_WIDE 11, DIAGONAL_135 6 to 10), while each grid
	/// _WIDE member is its partner plus 1 (GRID 3 to GRID_WIDE 4).
	/// </summary>
	public enum Aspect_HatchStyle
	{
		Aspect_HS_SOLID = 0,
		Aspect_HS_HORIZONTAL = 7,
		Aspect_HS_HORIZONTAL_WIDE = 11,
		Aspect_HS_VERTICAL = 8,
		Aspect_HS_VERTICAL_WIDE = 12,
		Aspect_HS_DIAGONAL_45 = 5,
		Aspect_HS_DIAGONAL_45_WIDE = 9,
		Aspect_HS_DIAGONAL_135 = 6,
		Aspect_HS_DIAGONAL_135_WIDE = 10,
		Aspect_HS_GRID = 3,
		Aspect_HS_GRID_WIDE = 4,
		Aspect_HS_GRID_DIAGONAL = 1,
		Aspect_HS_GRID_DIAGONAL_WIDE = 2,
		/// <summary>
		/// NB is 13, one past the largest style value 12 and equal to the count of styles 0 through
		/// 12; it is still an ordinary member, so a loop over Enum.GetValues meets it too.
		/// </summary>
		Aspect_HS_NB = 13,
	}

	/// <summary>
	/// EMPTY and HOLLOW share -1, so Enum.ToString on that value may return either name;
	/// default(Aspect_InteriorStyle) is SOLID (0), not an empty style.
	/// </summary>
	public enum Aspect_InteriorStyle
	{
		Aspect_IS_EMPTY = -1,
		Aspect_IS_SOLID = 0,
		Aspect_IS_HATCH = 1,
		Aspect_IS_HIDDENLINE = 2,
		Aspect_IS_POINT = 3,
		Aspect_IS_HOLLOW = -1,
	}

	public enum Aspect_PolygonOffsetMode
	{
		Aspect_POM_Off = 0,
		Aspect_POM_Fill = 1,
		Aspect_POM_Line = 2,
		Aspect_POM_Point = 4,
		Aspect_POM_All = 7,
		Aspect_POM_None = 8,
		Aspect_POM_Mask = 15,
	}

	public enum Aspect_TypeOfDisplayText
	{
		Aspect_TODT_NORMAL = 0,
		Aspect_TODT_SUBTITLE = 1,
		Aspect_TODT_DEKALE = 2,
		Aspect_TODT_BLEND = 3,
		Aspect_TODT_DIMENSION = 4,
		Aspect_TODT_SHADOW = 5,
	}

	public enum Aspect_TypeOfFacingModel
	{
		/// <summary>
		/// Zero is BOTH_SIDE, so a default Aspect_TypeOfFacingModel covers both faces.
		/// </summary>
		Aspect_TOFM_BOTH_SIDE = 0,
		Aspect_TOFM_BACK_SIDE = 1,
		Aspect_TOFM_FRONT_SIDE = 2,
	}

	public enum Aspect_TypeOfHighlightMethod
	{
		Aspect_TOHM_COLOR = 0,
		Aspect_TOHM_BOUNDBOX = 1,
	}

	/// <summary>
	/// EMPTY is -1 so that SOLID can hold 0; default(Aspect_TypeOfLine) is therefore a solid line,
	/// and USERDEFINED (4) is the largest value.
	/// </summary>
	public enum Aspect_TypeOfLine
	{
		Aspect_TOL_EMPTY = -1,
		Aspect_TOL_SOLID = 0,
		Aspect_TOL_DASH = 1,
		Aspect_TOL_DOT = 2,
		Aspect_TOL_DOTDASH = 3,
		Aspect_TOL_USERDEFINED = 4,
	}

	/// <summary>
	/// EMPTY is -1, so default(Aspect_TypeOfMarker) is POINT (0); values then run without gaps up
	/// to USERDEFINED at 13.
	/// </summary>
	public enum Aspect_TypeOfMarker
	{
		Aspect_TOM_EMPTY = -1,
		Aspect_TOM_POINT = 0,
		Aspect_TOM_PLUS = 1,
		Aspect_TOM_STAR = 2,
		Aspect_TOM_X = 3,
		Aspect_TOM_O = 4,
		Aspect_TOM_O_POINT = 5,
		Aspect_TOM_O_PLUS = 6,
		Aspect_TOM_O_STAR = 7,
		Aspect_TOM_O_X = 8,
		Aspect_TOM_RING1 = 9,
		Aspect_TOM_RING2 = 10,
		Aspect_TOM_RING3 = 11,
		Aspect_TOM_BALL = 12,
		Aspect_TOM_USERDEFINED = 13,
	}

	public enum Aspect_TypeOfStyleText
	{
		Aspect_TOST_NORMAL = 0,
		Aspect_TOST_ANNOTATION = 1,
	}

	/// <summary>
	/// TOP 1, BOTTOM 2, LEFT 4 and RIGHT 8 are single bits and the corners are their ORs:
	/// LEFT_UPPER 5 = 4|1, LEFT_LOWER 6 = 4|2, RIGHT_UPPER 9 = 8|1, RIGHT_LOWER 10 = 8|2. CENTER is
	/// 0, so (pos &amp; Aspect_TOTP_LEFT) != 0 is true for LEFT, LEFT_UPPER and LEFT_LOWER and
	/// false for CENTER.
	/// </summary>
	public enum Aspect_TypeOfTriedronPosition
	{
		Aspect_TOTP_CENTER = 0,
		Aspect_TOTP_TOP = 1,
		Aspect_TOTP_BOTTOM = 2,
		Aspect_TOTP_LEFT = 4,
		Aspect_TOTP_RIGHT = 8,
		Aspect_TOTP_LEFT_LOWER = 6,
		Aspect_TOTP_LEFT_UPPER = 5,
		Aspect_TOTP_RIGHT_LOWER = 10,
		Aspect_TOTP_RIGHT_UPPER = 9,
	}

	/// <summary>
	/// CheckUnknown holds 0, so a zero-initialised status reads as CheckUnknown; the codes then run
	/// without gaps up to NotValid at 11.
	/// </summary>
	public enum BOPAlgo_CheckStatus
	{
		BOPAlgo_CheckUnknown = 0,
		BOPAlgo_BadType = 1,
		BOPAlgo_SelfIntersect = 2,
		BOPAlgo_TooSmallEdge = 3,
		BOPAlgo_NonRecoverableFace = 4,
		BOPAlgo_IncompatibilityOfVertex = 5,
		BOPAlgo_IncompatibilityOfEdge = 6,
		BOPAlgo_IncompatibilityOfFace = 7,
		BOPAlgo_OperationAborted = 8,
		BOPAlgo_GeomAbs_C0 = 9,
		BOPAlgo_InvalidCurveOnSurface = 10,
		BOPAlgo_NotValid = 11,
	}

	public enum BOPAlgo_GlueEnum
	{
		/// <summary>
		/// GlueOff is 0, so default(BOPAlgo_GlueEnum) leaves gluing off.
		/// </summary>
		BOPAlgo_GlueOff = 0,
		BOPAlgo_GlueShift = 1,
		BOPAlgo_GlueFull = 2,
	}

	/// <summary>
	/// COMMON, not UNKNOWN, holds 0, so default(BOPAlgo_Operation) selects COMMON; UNKNOWN is the
	/// last value, 5.
	/// </summary>
	public enum BOPAlgo_Operation
	{
		BOPAlgo_COMMON = 0,
		BOPAlgo_FUSE = 1,
		BOPAlgo_CUT = 2,
		BOPAlgo_CUT21 = 3,
		BOPAlgo_SECTION = 4,
		BOPAlgo_UNKNOWN = 5,
	}

	/// <summary>
	/// Numbered exactly like BRepLib_EdgeError, suffix for suffix, so a numeric cast between the
	/// two maps each member to its same-named partner (ParameterOutOfRange is 2 in both); only 0 is
	/// EdgeDone.
	/// </summary>
	public enum BRepBuilderAPI_EdgeError
	{
		BRepBuilderAPI_EdgeDone = 0,
		BRepBuilderAPI_PointProjectionFailed = 1,
		BRepBuilderAPI_ParameterOutOfRange = 2,
		BRepBuilderAPI_DifferentPointsOnClosedCurve = 3,
		BRepBuilderAPI_PointWithInfiniteParameter = 4,
		BRepBuilderAPI_DifferentsPointAndParameter = 5,
		BRepBuilderAPI_LineThroughIdenticPoints = 6,
	}

	public enum BRepBuilderAPI_FaceError
	{
		/// <summary>
		/// FaceDone holds 0; the remaining codes run 1 to 4, ending at ParametersOutOfRange.
		/// </summary>
		BRepBuilderAPI_FaceDone = 0,
		BRepBuilderAPI_NoFace = 1,
		BRepBuilderAPI_NotPlanar = 2,
		BRepBuilderAPI_CurveProjectionFailed = 3,
		BRepBuilderAPI_ParametersOutOfRange = 4,
	}

	/// <summary>
	/// Parallel to GeomFill_PipeError by value: PipeDone and PipeOk are 0, PipeNotDone and
	/// PipeNotOk 1, and PlaneNotIntersectGuide 2 and ImpossibleContact 3 share names and values in
	/// both.
	/// </summary>
	public enum BRepBuilderAPI_PipeError
	{
		BRepBuilderAPI_PipeDone = 0,
		BRepBuilderAPI_PipeNotDone = 1,
		BRepBuilderAPI_PlaneNotIntersectGuide = 2,
		BRepBuilderAPI_ImpossibleContact = 3,
	}

	/// <summary>
	/// Same suffixes and values as BRepLib_ShellError (ShellDone 0 to ShellParametersOutOfRange 3),
	/// so a numeric cast between the two keeps the meaning of each name.
	/// </summary>
	public enum BRepBuilderAPI_ShellError
	{
		BRepBuilderAPI_ShellDone = 0,
		BRepBuilderAPI_EmptyShell = 1,
		BRepBuilderAPI_DisconnectedShell = 2,
		BRepBuilderAPI_ShellParametersOutOfRange = 3,
	}

	/// <summary>
	/// Lines up with BRepFill_TransitionStyle by value: Transformed and Modified are 0, RightCorner
	/// and Right 1, RoundCorner and Round 2, so a cast between them pairs those names.
	/// </summary>
	public enum BRepBuilderAPI_TransitionMode
	{
		BRepBuilderAPI_Transformed = 0,
		BRepBuilderAPI_RightCorner = 1,
		BRepBuilderAPI_RoundCorner = 2,
	}

	/// <summary>
	/// Same suffixes and values as BRepLib_WireError (WireDone 0 to NonManifoldWire 3).
	/// </summary>
	public enum BRepBuilderAPI_WireError
	{
		BRepBuilderAPI_WireDone = 0,
		BRepBuilderAPI_EmptyWire = 1,
		BRepBuilderAPI_DisconnectedWire = 2,
		BRepBuilderAPI_NonManifoldWire = 3,
	}

	/// <summary>
	/// NoError holds 0, so default(BRepCheck_Status) reads as NoError; the remaining codes run
	/// without gaps up to CheckFail at 36.
	/// </summary>
	public enum BRepCheck_Status
	{
		BRepCheck_NoError = 0,
		BRepCheck_InvalidPointOnCurve = 1,
		BRepCheck_InvalidPointOnCurveOnSurface = 2,
		BRepCheck_InvalidPointOnSurface = 3,
		BRepCheck_No3DCurve = 4,
		BRepCheck_Multiple3DCurve = 5,
		BRepCheck_Invalid3DCurve = 6,
		BRepCheck_NoCurveOnSurface = 7,
		BRepCheck_InvalidCurveOnSurface = 8,
		BRepCheck_InvalidCurveOnClosedSurface = 9,
		BRepCheck_InvalidSameRangeFlag = 10,
		BRepCheck_InvalidSameParameterFlag = 11,
		BRepCheck_InvalidDegeneratedFlag = 12,
		BRepCheck_FreeEdge = 13,
		BRepCheck_InvalidMultiConnexity = 14,
		BRepCheck_InvalidRange = 15,
		BRepCheck_EmptyWire = 16,
		BRepCheck_RedundantEdge = 17,
		BRepCheck_SelfIntersectingWire = 18,
		BRepCheck_NoSurface = 19,
		BRepCheck_InvalidWire = 20,
		BRepCheck_RedundantWire = 21,
		BRepCheck_IntersectingWires = 22,
		BRepCheck_InvalidImbricationOfWires = 23,
		BRepCheck_EmptyShell = 24,
		BRepCheck_RedundantFace = 25,
		BRepCheck_InvalidImbricationOfShells = 26,
		BRepCheck_UnorientableShape = 27,
		BRepCheck_NotClosed = 28,
		BRepCheck_NotConnected = 29,
		BRepCheck_SubshapeNotInShape = 30,
		BRepCheck_BadOrientation = 31,
		BRepCheck_BadOrientationOfSubshape = 32,
		BRepCheck_InvalidPolygonOnTriangulation = 33,
		BRepCheck_InvalidToleranceValue = 34,
		BRepCheck_EnclosedRegion = 35,
		BRepCheck_CheckFail = 36,
	}

	/// <summary>
	/// Values rise with the dimension of the support: vertex 0, edge 1, face 2.
	/// </summary>
	public enum BRepExtrema_SupportType
	{
		BRepExtrema_IsVertex = 0,
		BRepExtrema_IsOnEdge = 1,
		BRepExtrema_IsInFace = 2,
	}

	/// <summary>
	/// BRepFeat_Status and BRepFeat_StatusError each start with a zero success-named member
	/// (NoError, OK) but are separate types; a cast between them turns InvalidPlacement (1) into
	/// BadDirect (1), so convert by name.
	/// </summary>
	public enum BRepFeat_Status
	{
		BRepFeat_NoError = 0,
		BRepFeat_InvalidPlacement = 1,
		BRepFeat_HoleTooLong = 2,
	}

	public enum BRepFeat_StatusError
	{
		/// <summary>
		/// OK is 0 and the other codes run without gaps to NullToolU at 27.
		/// </summary>
		BRepFeat_OK = 0,
		BRepFeat_BadDirect = 1,
		BRepFeat_BadIntersect = 2,
		BRepFeat_EmptyBaryCurve = 3,
		BRepFeat_EmptyCutResult = 4,
		BRepFeat_FalseSide = 5,
		BRepFeat_IncDirection = 6,
		BRepFeat_IncSlidFace = 7,
		BRepFeat_IncParameter = 8,
		BRepFeat_IncTypes = 9,
		BRepFeat_IntervalOverlap = 10,
		BRepFeat_InvFirstShape = 11,
		BRepFeat_InvOption = 12,
		BRepFeat_InvShape = 13,
		BRepFeat_LocOpeNotDone = 14,
		BRepFeat_LocOpeInvNotDone = 15,
		BRepFeat_NoExtFace = 16,
		BRepFeat_NoFaceProf = 17,
		BRepFeat_NoGluer = 18,
		BRepFeat_NoIntersectF = 19,
		BRepFeat_NoIntersectU = 20,
		BRepFeat_NoParts = 21,
		BRepFeat_NoProjPt = 22,
		BRepFeat_NotInitialized = 23,
		BRepFeat_NotYetImplemented = 24,
		BRepFeat_NullRealTool = 25,
		BRepFeat_NullToolF = 26,
		BRepFeat_NullToolU = 27,
	}

	public enum BRepFill_TransitionStyle
	{
		BRepFill_Modified = 0,
		BRepFill_Right = 1,
		BRepFill_Round = 2,
	}

	/// <summary>
	/// NoContact is 0, so a default BRepFill_TypeOfContact asks for no contact.
	/// </summary>
	public enum BRepFill_TypeOfContact
	{
		BRepFill_NoContact = 0,
		BRepFill_Contact = 1,
		BRepFill_ContactOnBorder = 2,
	}

	public enum BRepLib_EdgeError
	{
		BRepLib_EdgeDone = 0,
		BRepLib_PointProjectionFailed = 1,
		BRepLib_ParameterOutOfRange = 2,
		BRepLib_DifferentPointsOnClosedCurve = 3,
		BRepLib_PointWithInfiniteParameter = 4,
		BRepLib_DifferentsPointAndParameter = 5,
		BRepLib_LineThroughIdenticPoints = 6,
	}

	public enum BRepLib_ShellError
	{
		BRepLib_ShellDone = 0,
		BRepLib_EmptyShell = 1,
		BRepLib_DisconnectedShell = 2,
		BRepLib_ShellParametersOutOfRange = 3,
	}

	public enum BRepLib_WireError
	{
		BRepLib_WireDone = 0,
		BRepLib_EmptyWire = 1,
		BRepLib_DisconnectedWire = 2,
		BRepLib_NonManifoldWire = 3,
	}

	public enum BRepOffset_Error
	{
		/// <summary>
		/// NoError is 0 and UnknownError is a separate value, 1; the codes run without gaps to
		/// UserBreak at 9.
		/// </summary>
		BRepOffset_NoError = 0,
		BRepOffset_UnknownError = 1,
		BRepOffset_BadNormalsOnGeometry = 2,
		BRepOffset_C0Geometry = 3,
		BRepOffset_NullOffset = 4,
		BRepOffset_NotConnectedShell = 5,
		BRepOffset_CannotTrimEdges = 6,
		BRepOffset_CannotFuseVertices = 7,
		BRepOffset_CannotExtentEdge = 8,
		BRepOffset_UserBreak = 9,
	}

	public enum BRepOffset_Mode
	{
		/// <summary>
		/// Skin is 0, so default(BRepOffset_Mode) is Skin.
		/// </summary>
		BRepOffset_Skin = 0,
		BRepOffset_Pipe = 1,
		BRepOffset_RectoVerso = 2,
	}

	public enum BRepOffset_Status
	{
		/// <summary>
		/// Good is 0, so a zero-initialised BRepOffset_Status reads as Good; Unknown is 3.
		/// </summary>
		BRepOffset_Good = 0,
		BRepOffset_Reversed = 1,
		BRepOffset_Degenerated = 2,
		BRepOffset_Unknown = 3,
	}

	public enum BSplCLib_KnotDistribution
	{
		/// <summary>
		/// NonUniform is 0, so the default knot distribution is non-uniform.
		/// </summary>
		BSplCLib_NonUniform = 0,
		BSplCLib_Uniform = 1,
	}

	public enum BSplCLib_MultDistribution
	{
		/// <summary>
		/// NonConstant is 0, so the default multiplicity distribution is non-constant.
		/// </summary>
		BSplCLib_NonConstant = 0,
		BSplCLib_Constant = 1,
		BSplCLib_QuasiConstant = 2,
	}

	/// <summary>
	/// Zero is NotPlanar, not a ready or done state; Ready is 4 and IsDone 5, so a zero-initialised
	/// ChFi2d_ConstructionError reads as NotPlanar and a success test has to compare against
	/// ChFi2d_IsDone by name.
	/// </summary>
	public enum ChFi2d_ConstructionError
	{
		ChFi2d_NotPlanar = 0,
		ChFi2d_NoFace = 1,
		ChFi2d_InitialisationError = 2,
		ChFi2d_ParametersError = 3,
		ChFi2d_Ready = 4,
		ChFi2d_IsDone = 5,
		ChFi2d_ComputationError = 6,
		ChFi2d_ConnexionError = 7,
		ChFi2d_TangencyError = 8,
		ChFi2d_FirstEdgeDegenerated = 9,
		ChFi2d_LastEdgeDegenerated = 10,
		ChFi2d_BothEdgesDegenerated = 11,
		ChFi2d_NotAuthorized = 12,
	}

	public enum ChFi3d_FilletShape
	{
		/// <summary>
		/// Rational is 0, so default(ChFi3d_FilletShape) is Rational.
		/// </summary>
		ChFi3d_Rational = 0,
		ChFi3d_QuasiAngular = 1,
		ChFi3d_Polynomial = 2,
	}

	public enum ChFiDS_ChamfMethod
	{
		/// <summary>
		/// Sym is 0, so default(ChFiDS_ChamfMethod) selects Sym; TwoDist is 1 and DistAngle 2.
		/// </summary>
		ChFiDS_Sym = 0,
		ChFiDS_TwoDist = 1,
		ChFiDS_DistAngle = 2,
	}

	public enum ChFiDS_ChamfMode
	{
		/// <summary>
		/// ClassicChamfer is 0, so the default mode is ClassicChamfer.
		/// </summary>
		ChFiDS_ClassicChamfer = 0,
		ChFiDS_ConstThroatChamfer = 1,
		ChFiDS_ConstThroatWithPenetrationChamfer = 2,
	}

	public enum ChFiDS_ErrorStatus
	{
		/// <summary>
		/// Ok is 0; TwistedSurface is the largest code, 4.
		/// </summary>
		ChFiDS_Ok = 0,
		ChFiDS_Error = 1,
		ChFiDS_WalkingFailure = 2,
		ChFiDS_StartsolFailure = 3,
		ChFiDS_TwistedSurface = 4,
	}

	/// <summary>
	/// Shares Lin 0 and Circle 1 with IntPatch_IType, but Walking is 2 here and 6 there, and
	/// Restriction 3 here and 7 there, so a numeric cast between the two changes those names.
	/// </summary>
	public enum Contap_IType
	{
		Contap_Lin = 0,
		Contap_Circle = 1,
		Contap_Walking = 2,
		Contap_Restriction = 3,
	}

	public enum Contap_TFunction
	{
		/// <summary>
		/// ContourStd is 0 and the four functions run 0 to 3 in declared order.
		/// </summary>
		Contap_ContourStd = 0,
		Contap_ContourPrs = 1,
		Contap_DraftStd = 2,
		Contap_DraftPrs = 3,
	}

	public enum Draft_ErrorStatus
	{
		/// <summary>
		/// NoError is 0; the three recomputation codes are 1 to 3.
		/// </summary>
		Draft_NoError = 0,
		Draft_FaceRecomputation = 1,
		Draft_EdgeRecomputation = 2,
		Draft_VertexRecomputation = 3,
	}

	/// <summary>
	/// Fifteen consecutive values, 0 to 14, in declared order; default(Draw_ColorKind) is
	/// Draw_blanc.
	/// </summary>
	public enum Draw_ColorKind
	{
		Draw_blanc = 0,
		Draw_rouge = 1,
		Draw_vert = 2,
		Draw_bleu = 3,
		Draw_cyan = 4,
		Draw_or = 5,
		Draw_magenta = 6,
		Draw_marron = 7,
		Draw_orange = 8,
		Draw_rose = 9,
		Draw_saumon = 10,
		Draw_violet = 11,
		Draw_jaune = 12,
		Draw_kaki = 13,
		Draw_corail = 14,
	}

	public enum Draw_MarkerShape
	{
		/// <summary>
		/// Square is 0 and the six shapes run 0 to 5.
		/// </summary>
		Draw_Square = 0,
		Draw_Losange = 1,
		Draw_X = 2,
		Draw_Plus = 3,
		Draw_Circle = 4,
		Draw_CircleZoom = 5,
	}

	public enum Extrema_ExtAlgo
	{
		/// <summary>
		/// Grad is 0, so a default Extrema_ExtAlgo is Grad.
		/// </summary>
		Extrema_ExtAlgo_Grad = 0,
		Extrema_ExtAlgo_Tree = 1,
	}

	public enum Extrema_ExtFlag
	{
		/// <summary>
		/// MIN is 0, so a default Extrema_ExtFlag is MIN; MINMAX is 2.
		/// </summary>
		Extrema_ExtFlag_MIN = 0,
		Extrema_ExtFlag_MAX = 1,
		Extrema_ExtFlag_MINMAX = 2,
	}

	/// <summary>
	/// Long Font_FontAspect_ names and short Font_FA_ names are equal pairwise, with UNDEFINED at
	/// -1, so default(Font_FontAspect) is Regular (0). BoldItalic 3 equals Bold|Italic (1|2) as a
	/// number, though the enum has no Flags attribute.
	/// </summary>
	public enum Font_FontAspect
	{
		Font_FontAspect_UNDEFINED = -1,
		Font_FontAspect_Regular = 0,
		Font_FontAspect_Bold = 1,
		Font_FontAspect_Italic = 2,
		Font_FontAspect_BoldItalic = 3,
		Font_FA_Undefined = -1,
		Font_FA_Regular = 0,
		Font_FA_Bold = 1,
		Font_FA_Italic = 2,
		Font_FA_BoldItalic = 3,
	}

	/// <summary>
	/// Mass is 0, the three centre-of-mass coordinates 1 to 3, the six inertia components 4 to 9
	/// and Unknown 10; default(GProp_ValueType) is Mass.
	/// </summary>
	public enum GProp_ValueType
	{
		GProp_Mass = 0,
		GProp_CenterMassX = 1,
		GProp_CenterMassY = 2,
		GProp_CenterMassZ = 3,
		GProp_InertiaXX = 4,
		GProp_InertiaYY = 5,
		GProp_InertiaZZ = 6,
		GProp_InertiaXY = 7,
		GProp_InertiaXZ = 8,
		GProp_InertiaYZ = 9,
		GProp_Unknown = 10,
	}

	/// <summary>
	/// Line is 0 and OtherCurve 8; Circle through Parabola hold 1 to 4, BezierCurve 5, BSplineCurve
	/// 6 and OffsetCurve 7.
	/// </summary>
	public enum GeomAbs_CurveType
	{
		GeomAbs_Line = 0,
		GeomAbs_Circle = 1,
		GeomAbs_Ellipse = 2,
		GeomAbs_Hyperbola = 3,
		GeomAbs_Parabola = 4,
		GeomAbs_BezierCurve = 5,
		GeomAbs_BSplineCurve = 6,
		GeomAbs_OffsetCurve = 7,
		GeomAbs_OtherCurve = 8,
	}

	public enum GeomAbs_IsoType
	{
		/// <summary>
		/// NoneIso is 2, not 0, so default(GeomAbs_IsoType) is IsoU.
		/// </summary>
		GeomAbs_IsoU = 0,
		GeomAbs_IsoV = 1,
		GeomAbs_NoneIso = 2,
	}

	public enum GeomAbs_JoinType
	{
		/// <summary>
		/// Arc is 0, so default(GeomAbs_JoinType) is Arc.
		/// </summary>
		GeomAbs_Arc = 0,
		GeomAbs_Tangent = 1,
		GeomAbs_Intersection = 2,
	}

	/// <summary>
	/// G1 (1) sits between C0 (0) and C1 (2) and G2 (3) between C1 and C2 (4), so ordering tests
	/// mix the two series: s &gt;= GeomAbs_C1 is true for C1, G2, C2, C3 and CN but false for G1,
	/// and s &gt;= GeomAbs_G1 also accepts C1.
	/// </summary>
	public enum GeomAbs_Shape
	{
		GeomAbs_C0 = 0,
		GeomAbs_G1 = 1,
		GeomAbs_C1 = 2,
		GeomAbs_G2 = 3,
		GeomAbs_C2 = 4,
		GeomAbs_C3 = 5,
		GeomAbs_CN = 6,
	}

	public enum GeomAbs_SurfaceType
	{
		/// <summary>
		/// Plane is 0 and OtherSurface 10; values run without gaps in declared order.
		/// </summary>
		GeomAbs_Plane = 0,
		GeomAbs_Cylinder = 1,
		GeomAbs_Cone = 2,
		GeomAbs_Sphere = 3,
		GeomAbs_Torus = 4,
		GeomAbs_BezierSurface = 5,
		GeomAbs_BSplineSurface = 6,
		GeomAbs_SurfaceOfRevolution = 7,
		GeomAbs_SurfaceOfExtrusion = 8,
		GeomAbs_OffsetSurface = 9,
		GeomAbs_OtherSurface = 10,
	}

	public enum GeomFill_ApproxStyle
	{
		/// <summary>
		/// Section is 0 and Location 1.
		/// </summary>
		GeomFill_Section = 0,
		GeomFill_Location = 1,
	}

	public enum GeomFill_PipeError
	{
		/// <summary>
		/// PipeOk is 0; the remaining codes are 1 to 3.
		/// </summary>
		GeomFill_PipeOk = 0,
		GeomFill_PipeNotOk = 1,
		GeomFill_PlaneNotIntersectGuide = 2,
		GeomFill_ImpossibleContact = 3,
	}

	/// <summary>
	/// BlendAuto is -1 and declared last, while Opaque holds 0, so default(Graphic3d_AlphaMode) is
	/// Opaque rather than BlendAuto.
	/// </summary>
	public enum Graphic3d_AlphaMode
	{
		Graphic3d_AlphaMode_Opaque = 0,
		Graphic3d_AlphaMode_Mask = 1,
		Graphic3d_AlphaMode_Blend = 2,
		Graphic3d_AlphaMode_MaskBlend = 3,
		Graphic3d_AlphaMode_BlendAuto = -1,
	}

	public enum Graphic3d_BufferType
	{
		/// <summary>
		/// RGB is 0 and Red 4; values follow declared order.
		/// </summary>
		Graphic3d_BT_RGB = 0,
		Graphic3d_BT_RGBA = 1,
		Graphic3d_BT_Depth = 2,
		Graphic3d_BT_RGB_RayTraceHdrLeft = 3,
		Graphic3d_BT_Red = 4,
	}

	public enum Graphic3d_ClipState
	{
		/// <summary>
		/// Out is 0, so a zero-initialised clip state reads as Out.
		/// </summary>
		Graphic3d_ClipState_Out = 0,
		Graphic3d_ClipState_In = 1,
		Graphic3d_ClipState_On = 2,
	}

	/// <summary>
	/// Device 1, FrameBuffer 2, Limits 4, Memory 8, NativePlatform 16 and Extensions 32 are single
	/// bits; Short 7 = 1|2|4, Basic 31 = 1|2|4|8|16 and Complete 63 adds 32. No member is 0, so
	/// default(Graphic3d_DiagnosticInfo) has no name and prints as 0.
	/// </summary>
	public enum Graphic3d_DiagnosticInfo
	{
		Graphic3d_DiagnosticInfo_Device = 1,
		Graphic3d_DiagnosticInfo_FrameBuffer = 2,
		Graphic3d_DiagnosticInfo_Limits = 4,
		Graphic3d_DiagnosticInfo_Memory = 8,
		Graphic3d_DiagnosticInfo_NativePlatform = 16,
		Graphic3d_DiagnosticInfo_Extensions = 32,
		Graphic3d_DiagnosticInfo_Short = 7,
		Graphic3d_DiagnosticInfo_Basic = 31,
		Graphic3d_DiagnosticInfo_Complete = 63,
	}

	public enum Graphic3d_HorizontalTextAlignment
	{
		/// <summary>
		/// LEFT is 0, so the default horizontal alignment is LEFT.
		/// </summary>
		Graphic3d_HTA_LEFT = 0,
		Graphic3d_HTA_CENTER = 1,
		Graphic3d_HTA_RIGHT = 2,
	}

	public enum Graphic3d_LevelOfTextureAnisotropy
	{
		/// <summary>
		/// OFF is 0 and QUALITY 3, rising in declared order.
		/// </summary>
		Graphic3d_LOTA_OFF = 0,
		Graphic3d_LOTA_FAST = 1,
		Graphic3d_LOTA_MIDDLE = 2,
		Graphic3d_LOTA_QUALITY = 3,
	}

	/// <summary>
	/// Two naming sets share 0 to 25 pairwise, but the old Graphic3d_NOM_ spellings don't always
	/// match: NOM_PLASTER is 5 (Plastered), NOM_PLASTIC 6 (Plastified), NOM_NEON_GNC 13 (Ionized),
	/// NOM_ALUMINIUM 15 (Aluminum) and NOM_NEON_PHC 17 (Neon). Match old and new names by value,
	/// not by spelling.
	/// </summary>
	public enum Graphic3d_NameOfMaterial
	{
		Graphic3d_NameOfMaterial_Brass = 0,
		Graphic3d_NameOfMaterial_Bronze = 1,
		Graphic3d_NameOfMaterial_Copper = 2,
		Graphic3d_NameOfMaterial_Gold = 3,
		Graphic3d_NameOfMaterial_Pewter = 4,
		Graphic3d_NameOfMaterial_Plastered = 5,
		Graphic3d_NameOfMaterial_Plastified = 6,
		Graphic3d_NameOfMaterial_Silver = 7,
		Graphic3d_NameOfMaterial_Steel = 8,
		Graphic3d_NameOfMaterial_Stone = 9,
		Graphic3d_NameOfMaterial_ShinyPlastified = 10,
		Graphic3d_NameOfMaterial_Satin = 11,
		Graphic3d_NameOfMaterial_Metalized = 12,
		Graphic3d_NameOfMaterial_Ionized = 13,
		Graphic3d_NameOfMaterial_Chrome = 14,
		Graphic3d_NameOfMaterial_Aluminum = 15,
		Graphic3d_NameOfMaterial_Obsidian = 16,
		Graphic3d_NameOfMaterial_Neon = 17,
		Graphic3d_NameOfMaterial_Jade = 18,
		Graphic3d_NameOfMaterial_Charcoal = 19,
		Graphic3d_NameOfMaterial_Water = 20,
		Graphic3d_NameOfMaterial_Glass = 21,
		Graphic3d_NameOfMaterial_Diamond = 22,
		Graphic3d_NameOfMaterial_Transparent = 23,
		/// <summary>
		/// DEFAULT is 24, not 0, so default(Graphic3d_NameOfMaterial) is Brass.
		/// </summary>
		Graphic3d_NameOfMaterial_DEFAULT = 24,
		Graphic3d_NameOfMaterial_UserDefined = 25,
		Graphic3d_NOM_BRASS = 0,
		Graphic3d_NOM_BRONZE = 1,
		Graphic3d_NOM_COPPER = 2,
		Graphic3d_NOM_GOLD = 3,
		Graphic3d_NOM_PEWTER = 4,
		Graphic3d_NOM_PLASTER = 5,
		Graphic3d_NOM_PLASTIC = 6,
		Graphic3d_NOM_SILVER = 7,
		Graphic3d_NOM_STEEL = 8,
		Graphic3d_NOM_STONE = 9,
		Graphic3d_NOM_SHINY_PLASTIC = 10,
		Graphic3d_NOM_SATIN = 11,
		Graphic3d_NOM_METALIZED = 12,
		Graphic3d_NOM_NEON_GNC = 13,
		Graphic3d_NOM_CHROME = 14,
		Graphic3d_NOM_ALUMINIUM = 15,
		Graphic3d_NOM_OBSIDIAN = 16,
		Graphic3d_NOM_NEON_PHC = 17,
		Graphic3d_NOM_JADE = 18,
		Graphic3d_NOM_CHARCOAL = 19,
		Graphic3d_NOM_WATER = 20,
		Graphic3d_NOM_GLASS = 21,
		Graphic3d_NOM_DIAMOND = 22,
		Graphic3d_NOM_TRANSPARENT = 23,
		Graphic3d_NOM_DEFAULT = 24,
		Graphic3d_NOM_UserDefined = 25,
	}

	public enum Graphic3d_NameOfTexture1D
	{
		/// <summary>
		/// ELEVATION is 0 and UNKNOWN 1.
		/// </summary>
		Graphic3d_NOT_1D_ELEVATION = 0,
		Graphic3d_NOT_1D_UNKNOWN = 1,
	}

	public enum Graphic3d_NameOfTexture2D
	{
		/// <summary>
		/// UNKNOWN is the last value, 22, not 0, so default(Graphic3d_NameOfTexture2D) is MATRA.
		/// </summary>
		Graphic3d_NOT_2D_MATRA = 0,
		Graphic3d_NOT_2D_ALIENSKIN = 1,
		Graphic3d_NOT_2D_BLUE_ROCK = 2,
		Graphic3d_NOT_2D_BLUEWHITE_PAPER = 3,
		Graphic3d_NOT_2D_BRUSHED = 4,
		Graphic3d_NOT_2D_BUBBLES = 5,
		Graphic3d_NOT_2D_BUMP = 6,
		Graphic3d_NOT_2D_CAST = 7,
		Graphic3d_NOT_2D_CHIPBD = 8,
		Graphic3d_NOT_2D_CLOUDS = 9,
		Graphic3d_NOT_2D_FLESH = 10,
		Graphic3d_NOT_2D_FLOOR = 11,
		Graphic3d_NOT_2D_GALVNISD = 12,
		Graphic3d_NOT_2D_GRASS = 13,
		Graphic3d_NOT_2D_ALUMINUM = 14,
		Graphic3d_NOT_2D_ROCK = 15,
		Graphic3d_NOT_2D_KNURL = 16,
		Graphic3d_NOT_2D_MAPLE = 17,
		Graphic3d_NOT_2D_MARBLE = 18,
		Graphic3d_NOT_2D_MOTTLED = 19,
		Graphic3d_NOT_2D_RAIN = 20,
		Graphic3d_NOT_2D_CHESS = 21,
		Graphic3d_NOT_2D_UNKNOWN = 22,
	}

	public enum Graphic3d_RenderTransparentMethod
	{
		/// <summary>
		/// BLEND_UNORDERED is 0, so a default transparency method is unordered blending.
		/// </summary>
		Graphic3d_RTM_BLEND_UNORDERED = 0,
		Graphic3d_RTM_BLEND_OIT = 1,
		Graphic3d_RTM_DEPTH_PEELING_OIT = 2,
	}

	public enum Graphic3d_RenderingMode
	{
		/// <summary>
		/// RASTERIZATION is 0 and RAYTRACING 1.
		/// </summary>
		Graphic3d_RM_RASTERIZATION = 0,
		Graphic3d_RM_RAYTRACING = 1,
	}

	public enum Graphic3d_StereoMode
	{
		/// <summary>
		/// QuadBuffer is 0; NB is 9, one past the last mode OpenVR (8), and is itself a member, so
		/// a loop over Enum.GetValues includes it.
		/// </summary>
		Graphic3d_StereoMode_QuadBuffer = 0,
		Graphic3d_StereoMode_Anaglyph = 1,
		Graphic3d_StereoMode_RowInterlaced = 2,
		Graphic3d_StereoMode_ColumnInterlaced = 3,
		Graphic3d_StereoMode_ChessBoard = 4,
		Graphic3d_StereoMode_SideBySide = 5,
		Graphic3d_StereoMode_OverUnder = 6,
		Graphic3d_StereoMode_SoftPageFlip = 7,
		Graphic3d_StereoMode_OpenVR = 8,
		Graphic3d_StereoMode_NB = 9,
	}

	/// <summary>
	/// Sixteen numbered units run 0 to 15, and named roles reuse those numbers: BaseColor and
	/// EnvMap are both 0, Emissive and PointSprite both 1. The six units from DepthPeelingDepth -6
	/// to PbrIblSpecular -1 are negative, so a range check of 0 to 15 excludes them.
	/// </summary>
	public enum Graphic3d_TextureUnit
	{
		Graphic3d_TextureUnit_0 = 0,
		Graphic3d_TextureUnit_1 = 1,
		Graphic3d_TextureUnit_2 = 2,
		Graphic3d_TextureUnit_3 = 3,
		Graphic3d_TextureUnit_4 = 4,
		Graphic3d_TextureUnit_5 = 5,
		Graphic3d_TextureUnit_6 = 6,
		Graphic3d_TextureUnit_7 = 7,
		Graphic3d_TextureUnit_8 = 8,
		Graphic3d_TextureUnit_9 = 9,
		Graphic3d_TextureUnit_10 = 10,
		Graphic3d_TextureUnit_11 = 11,
		Graphic3d_TextureUnit_12 = 12,
		Graphic3d_TextureUnit_13 = 13,
		Graphic3d_TextureUnit_14 = 14,
		Graphic3d_TextureUnit_15 = 15,
		Graphic3d_TextureUnit_BaseColor = 0,
		Graphic3d_TextureUnit_Emissive = 1,
		Graphic3d_TextureUnit_Occlusion = 2,
		Graphic3d_TextureUnit_Normal = 3,
		Graphic3d_TextureUnit_MetallicRoughness = 4,
		Graphic3d_TextureUnit_EnvMap = 0,
		Graphic3d_TextureUnit_PointSprite = 1,
		Graphic3d_TextureUnit_DepthPeelingDepth = -6,
		Graphic3d_TextureUnit_DepthPeelingFrontColor = -5,
		Graphic3d_TextureUnit_ShadowMap = -4,
		Graphic3d_TextureUnit_PbrEnvironmentLUT = -3,
		Graphic3d_TextureUnit_PbrIblDiffuseSH = -2,
		Graphic3d_TextureUnit_PbrIblSpecular = -1,
	}

	public enum Graphic3d_ToneMappingMethod
	{
		/// <summary>
		/// Disabled is 0, so default(Graphic3d_ToneMappingMethod) turns tone mapping off.
		/// </summary>
		Graphic3d_ToneMappingMethod_Disabled = 0,
		Graphic3d_ToneMappingMethod_Filmic = 1,
	}

	/// <summary>
	/// ZoomPers 2, RotatePers 8, TriedronPers 32, 2d 64 and CameraPers 128 are single bits, and
	/// ZoomRotatePers is 10 = 2|8. None is 0. Mixes other than ZoomRotatePers, e.g.
	/// ZoomPers|TriedronPers = 34, have no member and print as numbers.
	/// </summary>
	public enum Graphic3d_TransModeFlags
	{
		Graphic3d_TMF_None = 0,
		Graphic3d_TMF_ZoomPers = 2,
		Graphic3d_TMF_RotatePers = 8,
		Graphic3d_TMF_TriedronPers = 32,
		Graphic3d_TMF_2d = 64,
		Graphic3d_TMF_CameraPers = 128,
		Graphic3d_TMF_ZoomRotatePers = 10,
	}

	public enum Graphic3d_TypeOfAttribute
	{
		/// <summary>
		/// POS is 0 and CUSTOM 4.
		/// </summary>
		Graphic3d_TOA_POS = 0,
		Graphic3d_TOA_NORM = 1,
		Graphic3d_TOA_UV = 2,
		Graphic3d_TOA_COLOR = 3,
		Graphic3d_TOA_CUSTOM = 4,
	}

	/// <summary>
	/// Three naming sets share 0 to 2: Auto, Graphic3d_TOBM_AUTOMATIC and V3d_TOBM_AUTOMATIC are 0;
	/// DoubleSided, FORCE and ALWAYS_DISPLAYED are 1; BackCulled, DISABLE and NEVER_DISPLAYED are
	/// 2.
	/// </summary>
	public enum Graphic3d_TypeOfBackfacingModel
	{
		Graphic3d_TypeOfBackfacingModel_Auto = 0,
		Graphic3d_TypeOfBackfacingModel_DoubleSided = 1,
		Graphic3d_TypeOfBackfacingModel_BackCulled = 2,
		Graphic3d_TOBM_AUTOMATIC = 0,
		Graphic3d_TOBM_FORCE = 1,
		Graphic3d_TOBM_DISABLE = 2,
		V3d_TOBM_AUTOMATIC = 0,
		V3d_TOBM_ALWAYS_DISPLAYED = 1,
		V3d_TOBM_NEVER_DISPLAYED = 2,
	}

	public enum Graphic3d_TypeOfData
	{
		/// <summary>
		/// USHORT is 0 and FLOAT 6; VEC2 to VEC4 sit at 2 to 4.
		/// </summary>
		Graphic3d_TOD_USHORT = 0,
		Graphic3d_TOD_UINT = 1,
		Graphic3d_TOD_VEC2 = 2,
		Graphic3d_TOD_VEC3 = 3,
		Graphic3d_TOD_VEC4 = 4,
		Graphic3d_TOD_VEC4UB = 5,
		Graphic3d_TOD_FLOAT = 6,
	}

	/// <summary>
	/// Three naming sets share 0 to 3: each _Ambient, TOLS_AMBIENT and V3d_AMBIENT is 0, and
	/// likewise Directional 1, Positional 2 and Spot 3; default(Graphic3d_TypeOfLightSource) is the
	/// ambient value.
	/// </summary>
	public enum Graphic3d_TypeOfLightSource
	{
		Graphic3d_TypeOfLightSource_Ambient = 0,
		Graphic3d_TypeOfLightSource_Directional = 1,
		Graphic3d_TypeOfLightSource_Positional = 2,
		Graphic3d_TypeOfLightSource_Spot = 3,
		Graphic3d_TOLS_AMBIENT = 0,
		Graphic3d_TOLS_DIRECTIONAL = 1,
		Graphic3d_TOLS_POSITIONAL = 2,
		Graphic3d_TOLS_SPOT = 3,
		V3d_AMBIENT = 0,
		V3d_DIRECTIONAL = 1,
		V3d_POSITIONAL = 2,
		V3d_SPOT = 3,
	}

	public enum Graphic3d_TypeOfMaterial
	{
		/// <summary>
		/// ASPECT is 0 and PHYSIC 1.
		/// </summary>
		Graphic3d_MATERIAL_ASPECT = 0,
		Graphic3d_MATERIAL_PHYSIC = 1,
	}

	public enum Graphic3d_TypeOfPrimitiveArray
	{
		/// <summary>
		/// UNDEFINED holds 0, so a default primitive type is UNDEFINED; POLYGONS is the largest
		/// value, 13.
		/// </summary>
		Graphic3d_TOPA_UNDEFINED = 0,
		Graphic3d_TOPA_POINTS = 1,
		Graphic3d_TOPA_SEGMENTS = 2,
		Graphic3d_TOPA_POLYLINES = 3,
		Graphic3d_TOPA_TRIANGLES = 4,
		Graphic3d_TOPA_TRIANGLESTRIPS = 5,
		Graphic3d_TOPA_TRIANGLEFANS = 6,
		Graphic3d_TOPA_LINES_ADJACENCY = 7,
		Graphic3d_TOPA_LINE_STRIP_ADJACENCY = 8,
		Graphic3d_TOPA_TRIANGLES_ADJACENCY = 9,
		Graphic3d_TOPA_TRIANGLE_STRIP_ADJACENCY = 10,
		Graphic3d_TOPA_QUADRANGLES = 11,
		Graphic3d_TOPA_QUADRANGLESTRIPS = 12,
		Graphic3d_TOPA_POLYGONS = 13,
	}

	public enum Graphic3d_TypeOfReflection
	{
		/// <summary>
		/// AMBIENT is 0 and EMISSION 3.
		/// </summary>
		Graphic3d_TOR_AMBIENT = 0,
		Graphic3d_TOR_DIFFUSE = 1,
		Graphic3d_TOR_SPECULAR = 2,
		Graphic3d_TOR_EMISSION = 3,
	}

	/// <summary>
	/// DEFAULT is -1, so default(Graphic3d_TypeOfShadingModel) is Unlit (0), not DEFAULT. Old names
	/// reuse the values: TOSM_NONE and V3d_COLOR are 0 like Unlit, V3d_FLAT and TOSM_FACET are 1
	/// (PhongFacet), V3d_GOURAUD and TOSM_VERTEX 2, V3d_PHONG and TOSM_FRAGMENT 3.
	/// </summary>
	public enum Graphic3d_TypeOfShadingModel
	{
		Graphic3d_TypeOfShadingModel_DEFAULT = -1,
		Graphic3d_TypeOfShadingModel_Unlit = 0,
		Graphic3d_TypeOfShadingModel_PhongFacet = 1,
		Graphic3d_TypeOfShadingModel_Gouraud = 2,
		Graphic3d_TypeOfShadingModel_Phong = 3,
		Graphic3d_TypeOfShadingModel_Pbr = 4,
		Graphic3d_TypeOfShadingModel_PbrFacet = 5,
		Graphic3d_TOSM_DEFAULT = -1,
		Graphic3d_TOSM_UNLIT = 0,
		Graphic3d_TOSM_FACET = 1,
		Graphic3d_TOSM_VERTEX = 2,
		Graphic3d_TOSM_FRAGMENT = 3,
		Graphic3d_TOSM_PBR = 4,
		Graphic3d_TOSM_PBR_FACET = 5,
		Graphic3d_TOSM_NONE = 0,
		V3d_COLOR = 0,
		V3d_FLAT = 1,
		V3d_GOURAUD = 2,
		V3d_PHONG = 3,
	}

	public enum Graphic3d_TypeOfTexture
	{
		/// <summary>
		/// 1D is 0 and CUBEMAP 3.
		/// </summary>
		Graphic3d_TOT_1D = 0,
		Graphic3d_TOT_2D = 1,
		Graphic3d_TOT_2D_MIPMAP = 2,
		Graphic3d_TOT_CUBEMAP = 3,
	}

	public enum Graphic3d_TypeOfTextureFilter
	{
		/// <summary>
		/// NEAREST is 0, so the default filter is NEAREST.
		/// </summary>
		Graphic3d_TOTF_NEAREST = 0,
		Graphic3d_TOTF_BILINEAR = 1,
		Graphic3d_TOTF_TRILINEAR = 2,
	}

	public enum Graphic3d_TypeOfTextureMode
	{
		/// <summary>
		/// OBJECT is 0 and SPRITE 4.
		/// </summary>
		Graphic3d_TOTM_OBJECT = 0,
		Graphic3d_TOTM_SPHERE = 1,
		Graphic3d_TOTM_EYE = 2,
		Graphic3d_TOTM_MANUAL = 3,
		Graphic3d_TOTM_SPRITE = 4,
	}

	public enum Graphic3d_VerticalTextAlignment
	{
		/// <summary>
		/// BOTTOM is 0 here, while in Graphic3d_HorizontalTextAlignment 0 is LEFT; CENTER is 1 in
		/// both.
		/// </summary>
		Graphic3d_VTA_BOTTOM = 0,
		Graphic3d_VTA_CENTER = 1,
		Graphic3d_VTA_TOP = 2,
		Graphic3d_VTA_TOPFIRSTLINE = 3,
	}

	/// <summary>
	/// Default is 0 and every special layer is negative: UNKNOWN -1, Top -2, Topmost -3, TopOSD -4,
	/// BotOSD -5; so default(Graphic3d_ZLayerId) is Default, and layer numbers above 0 have no
	/// member and print as numbers.
	/// </summary>
	public enum Graphic3d_ZLayerId
	{
		Graphic3d_ZLayerId_UNKNOWN = -1,
		Graphic3d_ZLayerId_Default = 0,
		Graphic3d_ZLayerId_Top = -2,
		Graphic3d_ZLayerId_Topmost = -3,
		Graphic3d_ZLayerId_TopOSD = -4,
		Graphic3d_ZLayerId_BotOSD = -5,
	}

	public enum IFSelect_PrintCount
	{
		/// <summary>
		/// ItemsByEntity is 0 and ResultCount 8.
		/// </summary>
		IFSelect_ItemsByEntity = 0,
		IFSelect_CountByItem = 1,
		IFSelect_ShortByItem = 2,
		IFSelect_ListByItem = 3,
		IFSelect_EntitiesByItem = 4,
		IFSelect_CountSummary = 5,
		IFSelect_GeneralInfo = 6,
		IFSelect_Mapping = 7,
		IFSelect_ResultCount = 8,
	}

	public enum IFSelect_PrintFail
	{
		/// <summary>
		/// FailOnly is 0 and FailAndWarn 1.
		/// </summary>
		IFSelect_FailOnly = 0,
		IFSelect_FailAndWarn = 1,
	}

	/// <summary>
	/// DEFAULT is -1 while Watson holds 0, so default(IMeshTools_MeshAlgoType) is Watson, not
	/// DEFAULT; code that wants the default selection has to assign it explicitly.
	/// </summary>
	public enum IMeshTools_MeshAlgoType
	{
		IMeshTools_MeshAlgoType_DEFAULT = -1,
		IMeshTools_MeshAlgoType_Watson = 0,
		IMeshTools_MeshAlgoType_Delabella = 1,
	}

	public enum Image_Format
	{
		/// <summary>
		/// UNKNOWN is 0, so a zero-initialised format reads as UNKNOWN; RGBAF_half is the largest
		/// value, 17.
		/// </summary>
		Image_Format_UNKNOWN = 0,
		Image_Format_Gray = 1,
		Image_Format_Alpha = 2,
		Image_Format_RGB = 3,
		Image_Format_BGR = 4,
		Image_Format_RGB32 = 5,
		Image_Format_BGR32 = 6,
		Image_Format_RGBA = 7,
		Image_Format_BGRA = 8,
		Image_Format_GrayF = 9,
		Image_Format_AlphaF = 10,
		Image_Format_RGF = 11,
		Image_Format_RGBF = 12,
		Image_Format_BGRF = 13,
		Image_Format_RGBAF = 14,
		Image_Format_BGRAF = 15,
		Image_Format_RGF_half = 16,
		Image_Format_RGBAF_half = 17,
	}

	public enum IntAna_ResultType
	{
		/// <summary>
		/// Point holds 0, so a zero-initialised result type reads as Point; Empty is 7, Same 8 and
		/// NoGeometricSolution 9.
		/// </summary>
		IntAna_Point = 0,
		IntAna_Line = 1,
		IntAna_Circle = 2,
		IntAna_PointAndCircle = 3,
		IntAna_Ellipse = 4,
		IntAna_Parabola = 5,
		IntAna_Hyperbola = 6,
		IntAna_Empty = 7,
		IntAna_Same = 8,
		IntAna_NoGeometricSolution = 9,
	}

	public enum IntCurveSurface_TransitionOnCurve
	{
		/// <summary>
		/// Tangent is 0, In 1 and Out 2.
		/// </summary>
		IntCurveSurface_Tangent = 0,
		IntCurveSurface_In = 1,
		IntCurveSurface_Out = 2,
	}

	public enum IntImp_ConstIsoparametric
	{
		/// <summary>
		/// Caro1 isoparametrics take 0 and 1, Caro2 ones 2 and 3, with U before V in each pair.
		/// </summary>
		IntImp_UIsoparametricOnCaro1 = 0,
		IntImp_VIsoparametricOnCaro1 = 1,
		IntImp_UIsoparametricOnCaro2 = 2,
		IntImp_VIsoparametricOnCaro2 = 3,
	}

	public enum IntPatch_IType
	{
		/// <summary>
		/// Lin is 0, the four named curve kinds 1 to 4, and Analytic 5, Walking 6, Restriction 7.
		/// </summary>
		IntPatch_Lin = 0,
		IntPatch_Circle = 1,
		IntPatch_Ellipse = 2,
		IntPatch_Parabola = 3,
		IntPatch_Hyperbola = 4,
		IntPatch_Analytic = 5,
		IntPatch_Walking = 6,
		IntPatch_Restriction = 7,
	}

	public enum IntRes2d_Position
	{
		/// <summary>
		/// Head is 0, Middle 1, End 2.
		/// </summary>
		IntRes2d_Head = 0,
		IntRes2d_Middle = 1,
		IntRes2d_End = 2,
	}

	/// <summary>
	/// Same names after the prefix and same values as IntSurf_Situation (Inside 0, Outside 1,
	/// Unknown 2).
	/// </summary>
	public enum IntRes2d_Situation
	{
		IntRes2d_Inside = 0,
		IntRes2d_Outside = 1,
		IntRes2d_Unknown = 2,
	}

	/// <summary>
	/// Same names after the prefix and same values as IntSurf_TypeTrans (In 0, Out 1, Touch 2,
	/// Undecided 3).
	/// </summary>
	public enum IntRes2d_TypeTrans
	{
		IntRes2d_In = 0,
		IntRes2d_Out = 1,
		IntRes2d_Touch = 2,
		IntRes2d_Undecided = 3,
	}

	public enum IntSurf_Situation
	{
		IntSurf_Inside = 0,
		IntSurf_Outside = 1,
		IntSurf_Unknown = 2,
	}

	public enum IntSurf_TypeTrans
	{
		IntSurf_In = 0,
		IntSurf_Out = 1,
		IntSurf_Touch = 2,
		IntSurf_Undecided = 3,
	}

	public enum Interface_DataState
	{
		/// <summary>
		/// StateOK is 0; StateUnloaded 5 and StateUnknown 6 sit after the warning and fail codes.
		/// </summary>
		Interface_StateOK = 0,
		Interface_LoadWarning = 1,
		Interface_LoadFail = 2,
		Interface_DataWarning = 3,
		Interface_DataFail = 4,
		Interface_StateUnloaded = 5,
		Interface_StateUnknown = 6,
	}

	public enum Intf_PIType
	{
		/// <summary>
		/// EXTERNAL is 0 and VERTEX 3.
		/// </summary>
		Intf_EXTERNAL = 0,
		Intf_FACE = 1,
		Intf_EDGE = 2,
		Intf_VERTEX = 3,
	}

	public enum MAT_Side
	{
		/// <summary>
		/// Left is 0 and Right 1.
		/// </summary>
		MAT_Left = 0,
		MAT_Right = 1,
	}

	/// <summary>
	/// Values rise in declared order from Trace 0 to Fail 4, so a relational test such as g &gt;=
	/// Message_Warning selects Warning, Alarm and Fail.
	/// </summary>
	public enum Message_Gravity
	{
		Message_Trace = 0,
		Message_Info = 1,
		Message_Warning = 2,
		Message_Alarm = 3,
		Message_Fail = 4,
	}

	public enum Message_MetricType
	{
		/// <summary>
		/// None is 0 and MemHeapUsage 12; values follow declared order without gaps.
		/// </summary>
		Message_MetricType_None = 0,
		Message_MetricType_ThreadCPUUserTime = 1,
		Message_MetricType_ThreadCPUSystemTime = 2,
		Message_MetricType_ProcessCPUUserTime = 3,
		Message_MetricType_ProcessCPUSystemTime = 4,
		Message_MetricType_WallClock = 5,
		Message_MetricType_MemPrivate = 6,
		Message_MetricType_MemVirtual = 7,
		Message_MetricType_MemWorkingSet = 8,
		Message_MetricType_MemWorkingSetPeak = 9,
		Message_MetricType_MemSwapUsage = 10,
		Message_MetricType_MemSwapUsagePeak = 11,
		Message_MetricType_MemHeapUsage = 12,
	}

	/// <summary>
	/// Each value is its Message_StatusType base plus the index minus one: Done 256, Warn 512,
	/// Alarm 1024, Fail 2048, with indices 1 to 32 in the low byte. So Message_Warn5 is 512 + 4 =
	/// 516, and 516 &amp; 0xFF00 gives 512, which is Message_WARN. None is 0 and belongs to no
	/// type.
	/// </summary>
	public enum Message_Status
	{
		Message_None = 0,
		Message_Done1 = 256,
		Message_Done2 = 257,
		Message_Done3 = 258,
		Message_Done4 = 259,
		Message_Done5 = 260,
		Message_Done6 = 261,
		Message_Done7 = 262,
		Message_Done8 = 263,
		Message_Done9 = 264,
		Message_Done10 = 265,
		Message_Done11 = 266,
		Message_Done12 = 267,
		Message_Done13 = 268,
		Message_Done14 = 269,
		Message_Done15 = 270,
		Message_Done16 = 271,
		Message_Done17 = 272,
		Message_Done18 = 273,
		Message_Done19 = 274,
		Message_Done20 = 275,
		Message_Done21 = 276,
		Message_Done22 = 277,
		Message_Done23 = 278,
		Message_Done24 = 279,
		Message_Done25 = 280,
		Message_Done26 = 281,
		Message_Done27 = 282,
		Message_Done28 = 283,
		Message_Done29 = 284,
		Message_Done30 = 285,
		Message_Done31 = 286,
		Message_Done32 = 287,
		Message_Warn1 = 512,
		Message_Warn2 = 513,
		Message_Warn3 = 514,
		Message_Warn4 = 515,
		Message_Warn5 = 516,
		Message_Warn6 = 517,
		Message_Warn7 = 518,
		Message_Warn8 = 519,
		Message_Warn9 = 520,
		Message_Warn10 = 521,
		Message_Warn11 = 522,
		Message_Warn12 = 523,
		Message_Warn13 = 524,
		Message_Warn14 = 525,
		Message_Warn15 = 526,
		Message_Warn16 = 527,
		Message_Warn17 = 528,
		Message_Warn18 = 529,
		Message_Warn19 = 530,
		Message_Warn20 = 531,
		Message_Warn21 = 532,
		Message_Warn22 = 533,
		Message_Warn23 = 534,
		Message_Warn24 = 535,
		Message_Warn25 = 536,
		Message_Warn26 = 537,
		Message_Warn27 = 538,
		Message_Warn28 = 539,
		Message_Warn29 = 540,
		Message_Warn30 = 541,
		Message_Warn31 = 542,
		Message_Warn32 = 543,
		Message_Alarm1 = 1024,
		Message_Alarm2 = 1025,
		Message_Alarm3 = 1026,
		Message_Alarm4 = 1027,
		Message_Alarm5 = 1028,
		Message_Alarm6 = 1029,
		Message_Alarm7 = 1030,
		Message_Alarm8 = 1031,
		Message_Alarm9 = 1032,
		Message_Alarm10 = 1033,
		Message_Alarm11 = 1034,
		Message_Alarm12 = 1035,
		Message_Alarm13 = 1036,
		Message_Alarm14 = 1037,
		Message_Alarm15 = 1038,
		Message_Alarm16 = 1039,
		Message_Alarm17 = 1040,
		Message_Alarm18 = 1041,
		Message_Alarm19 = 1042,
		Message_Alarm20 = 1043,
		Message_Alarm21 = 1044,
		Message_Alarm22 = 1045,
		Message_Alarm23 = 1046,
		Message_Alarm24 = 1047,
		Message_Alarm25 = 1048,
		Message_Alarm26 = 1049,
		Message_Alarm27 = 1050,
		Message_Alarm28 = 1051,
		Message_Alarm29 = 1052,
		Message_Alarm30 = 1053,
		Message_Alarm31 = 1054,
		Message_Alarm32 = 1055,
		Message_Fail1 = 2048,
		Message_Fail2 = 2049,
		Message_Fail3 = 2050,
		Message_Fail4 = 2051,
		Message_Fail5 = 2052,
		Message_Fail6 = 2053,
		Message_Fail7 = 2054,
		Message_Fail8 = 2055,
		Message_Fail9 = 2056,
		Message_Fail10 = 2057,
		Message_Fail11 = 2058,
		Message_Fail12 = 2059,
		Message_Fail13 = 2060,
		Message_Fail14 = 2061,
		Message_Fail15 = 2062,
		Message_Fail16 = 2063,
		Message_Fail17 = 2064,
		Message_Fail18 = 2065,
		Message_Fail19 = 2066,
		Message_Fail20 = 2067,
		Message_Fail21 = 2068,
		Message_Fail22 = 2069,
		Message_Fail23 = 2070,
		Message_Fail24 = 2071,
		Message_Fail25 = 2072,
		Message_Fail26 = 2073,
		Message_Fail27 = 2074,
		Message_Fail28 = 2075,
		Message_Fail29 = 2076,
		Message_Fail30 = 2077,
		Message_Fail31 = 2078,
		Message_Fail32 = 2079,
	}

	/// <summary>
	/// Each member is a single bit above the low byte (256, 512, 1024, 2048) and none is 0, so
	/// default(Message_StatusType) has no name and prints as 0.
	/// </summary>
	public enum Message_StatusType
	{
		Message_DONE = 256,
		Message_WARN = 512,
		Message_ALARM = 1024,
		Message_FAIL = 2048,
	}

	public enum OpenGl_ShaderProgramDumpLevel
	{
		/// <summary>
		/// Off is 0, Short 1 and Full 2.
		/// </summary>
		OpenGl_ShaderProgramDumpLevel_Off = 0,
		OpenGl_ShaderProgramDumpLevel_Short = 1,
		OpenGl_ShaderProgramDumpLevel_Full = 2,
	}

	public enum PCDM_ReaderStatus
	{
		/// <summary>
		/// OK is 0 and the failure codes run without gaps to UserBreak at 22, giving 23 members.
		/// </summary>
		PCDM_RS_OK = 0,
		PCDM_RS_NoDriver = 1,
		PCDM_RS_UnknownFileDriver = 2,
		PCDM_RS_OpenError = 3,
		PCDM_RS_NoVersion = 4,
		PCDM_RS_NoSchema = 5,
		PCDM_RS_NoDocument = 6,
		PCDM_RS_ExtensionFailure = 7,
		PCDM_RS_WrongStreamMode = 8,
		PCDM_RS_FormatFailure = 9,
		PCDM_RS_TypeFailure = 10,
		PCDM_RS_TypeNotFoundInSchema = 11,
		PCDM_RS_UnrecognizedFileFormat = 12,
		PCDM_RS_MakeFailure = 13,
		PCDM_RS_PermissionDenied = 14,
		PCDM_RS_DriverFailure = 15,
		PCDM_RS_AlreadyRetrievedAndModified = 16,
		PCDM_RS_AlreadyRetrieved = 17,
		PCDM_RS_UnknownDocument = 18,
		PCDM_RS_WrongResource = 19,
		PCDM_RS_ReaderException = 20,
		PCDM_RS_NoModel = 21,
		PCDM_RS_UserBreak = 22,
	}

	/// <summary>
	/// Calculation 1, Presentation 2, Active 4, Loaded 8, AnyFallback 16 and USER 32 are single
	/// bits and NONE is 0; a mix such as Calculation|Presentation = 3 has no member and prints as
	/// 3.
	/// </summary>
	public enum Poly_MeshPurpose
	{
		Poly_MeshPurpose_NONE = 0,
		Poly_MeshPurpose_Calculation = 1,
		Poly_MeshPurpose_Presentation = 2,
		Poly_MeshPurpose_Active = 4,
		Poly_MeshPurpose_Loaded = 8,
		Poly_MeshPurpose_AnyFallback = 16,
		Poly_MeshPurpose_USER = 32,
	}

	public enum Prs3d_TypeOfHighlight
	{
		/// <summary>
		/// None is 0; NB is 6, one past LocalDynamic... SubIntensity (5), and is itself a member.
		/// </summary>
		Prs3d_TypeOfHighlight_None = 0,
		Prs3d_TypeOfHighlight_Selected = 1,
		Prs3d_TypeOfHighlight_Dynamic = 2,
		Prs3d_TypeOfHighlight_LocalSelected = 3,
		Prs3d_TypeOfHighlight_LocalDynamic = 4,
		Prs3d_TypeOfHighlight_SubIntensity = 5,
		Prs3d_TypeOfHighlight_NB = 6,
	}

	public enum PrsDim_TypeOfAngle
	{
		/// <summary>
		/// Interior is 0 and Exterior 1.
		/// </summary>
		PrsDim_TypeOfAngle_Interior = 0,
		PrsDim_TypeOfAngle_Exterior = 1,
	}

	public enum PrsDim_TypeOfAngleArrowVisibility
	{
		/// <summary>
		/// Both is 0, so a default arrow visibility shows both arrows; None is 3.
		/// </summary>
		PrsDim_TypeOfAngleArrowVisibility_Both = 0,
		PrsDim_TypeOfAngleArrowVisibility_First = 1,
		PrsDim_TypeOfAngleArrowVisibility_Second = 2,
		PrsDim_TypeOfAngleArrowVisibility_None = 3,
	}

	/// <summary>
	/// The AIS_DS_ names repeat the PrsMgr_DisplayStatus_ values pairwise: Displayed 0, Erased 1,
	/// None 2, so ToString on one of these values may return either spelling.
	/// </summary>
	public enum PrsMgr_DisplayStatus
	{
		PrsMgr_DisplayStatus_Displayed = 0,
		PrsMgr_DisplayStatus_Erased = 1,
		PrsMgr_DisplayStatus_None = 2,
		AIS_DS_Displayed = 0,
		AIS_DS_Erased = 1,
		AIS_DS_None = 2,
	}

	public enum PrsMgr_TypeOfPresentation3d
	{
		/// <summary>
		/// AllView is 0 and ProjectorDependent 1.
		/// </summary>
		PrsMgr_TOP_AllView = 0,
		PrsMgr_TOP_ProjectorDependent = 1,
	}

	/// <summary>
	/// BLACK is 0 and WHITE is the last value, 508. Several base names share a value with their "1"
	/// variant, e.g. BLUE and BLUE1 are both 22 and RED and RED1 both 407, so Enum.Parse of
	/// "Quantity_NOC_BLUE1" yields 22, which ToString may print as Quantity_NOC_BLUE.
	/// </summary>
	public enum Quantity_NameOfColor
	{
		Quantity_NOC_BLACK = 0,
		Quantity_NOC_MATRABLUE = 1,
		Quantity_NOC_MATRAGRAY = 2,
		Quantity_NOC_ALICEBLUE = 3,
		Quantity_NOC_ANTIQUEWHITE = 4,
		Quantity_NOC_ANTIQUEWHITE1 = 5,
		Quantity_NOC_ANTIQUEWHITE2 = 6,
		Quantity_NOC_ANTIQUEWHITE3 = 7,
		Quantity_NOC_ANTIQUEWHITE4 = 8,
		Quantity_NOC_AQUAMARINE1 = 9,
		Quantity_NOC_AQUAMARINE2 = 10,
		Quantity_NOC_AQUAMARINE4 = 11,
		Quantity_NOC_AZURE = 12,
		Quantity_NOC_AZURE2 = 13,
		Quantity_NOC_AZURE3 = 14,
		Quantity_NOC_AZURE4 = 15,
		Quantity_NOC_BEIGE = 16,
		Quantity_NOC_BISQUE = 17,
		Quantity_NOC_BISQUE2 = 18,
		Quantity_NOC_BISQUE3 = 19,
		Quantity_NOC_BISQUE4 = 20,
		Quantity_NOC_BLANCHEDALMOND = 21,
		Quantity_NOC_BLUE = 22,
		Quantity_NOC_BLUE1 = 22,
		Quantity_NOC_BLUE2 = 23,
		Quantity_NOC_BLUE3 = 24,
		Quantity_NOC_BLUE4 = 25,
		Quantity_NOC_BLUEVIOLET = 26,
		Quantity_NOC_BROWN = 27,
		Quantity_NOC_BROWN1 = 28,
		Quantity_NOC_BROWN2 = 29,
		Quantity_NOC_BROWN3 = 30,
		Quantity_NOC_BROWN4 = 31,
		Quantity_NOC_BURLYWOOD = 32,
		Quantity_NOC_BURLYWOOD1 = 33,
		Quantity_NOC_BURLYWOOD2 = 34,
		Quantity_NOC_BURLYWOOD3 = 35,
		Quantity_NOC_BURLYWOOD4 = 36,
		Quantity_NOC_CADETBLUE = 37,
		Quantity_NOC_CADETBLUE1 = 38,
		Quantity_NOC_CADETBLUE2 = 39,
		Quantity_NOC_CADETBLUE3 = 40,
		Quantity_NOC_CADETBLUE4 = 41,
		Quantity_NOC_CHARTREUSE = 42,
		Quantity_NOC_CHARTREUSE1 = 42,
		Quantity_NOC_CHARTREUSE2 = 43,
		Quantity_NOC_CHARTREUSE3 = 44,
		Quantity_NOC_CHARTREUSE4 = 45,
		Quantity_NOC_CHOCOLATE = 46,
		Quantity_NOC_CHOCOLATE1 = 47,
		Quantity_NOC_CHOCOLATE2 = 48,
		Quantity_NOC_CHOCOLATE3 = 49,
		Quantity_NOC_CHOCOLATE4 = 50,
		Quantity_NOC_CORAL = 51,
		Quantity_NOC_CORAL1 = 52,
		Quantity_NOC_CORAL2 = 53,
		Quantity_NOC_CORAL3 = 54,
		Quantity_NOC_CORAL4 = 55,
		Quantity_NOC_CORNFLOWERBLUE = 56,
		Quantity_NOC_CORNSILK1 = 57,
		Quantity_NOC_CORNSILK2 = 58,
		Quantity_NOC_CORNSILK3 = 59,
		Quantity_NOC_CORNSILK4 = 60,
		Quantity_NOC_CYAN = 61,
		Quantity_NOC_CYAN1 = 61,
		Quantity_NOC_CYAN2 = 62,
		Quantity_NOC_CYAN3 = 63,
		Quantity_NOC_CYAN4 = 64,
		Quantity_NOC_DARKGOLDENROD = 65,
		Quantity_NOC_DARKGOLDENROD1 = 66,
		Quantity_NOC_DARKGOLDENROD2 = 67,
		Quantity_NOC_DARKGOLDENROD3 = 68,
		Quantity_NOC_DARKGOLDENROD4 = 69,
		Quantity_NOC_DARKGREEN = 70,
		Quantity_NOC_DARKKHAKI = 71,
		Quantity_NOC_DARKOLIVEGREEN = 72,
		Quantity_NOC_DARKOLIVEGREEN1 = 73,
		Quantity_NOC_DARKOLIVEGREEN2 = 74,
		Quantity_NOC_DARKOLIVEGREEN3 = 75,
		Quantity_NOC_DARKOLIVEGREEN4 = 76,
		Quantity_NOC_DARKORANGE = 77,
		Quantity_NOC_DARKORANGE1 = 78,
		Quantity_NOC_DARKORANGE2 = 79,
		Quantity_NOC_DARKORANGE3 = 80,
		Quantity_NOC_DARKORANGE4 = 81,
		Quantity_NOC_DARKORCHID = 82,
		Quantity_NOC_DARKORCHID1 = 83,
		Quantity_NOC_DARKORCHID2 = 84,
		Quantity_NOC_DARKORCHID3 = 85,
		Quantity_NOC_DARKORCHID4 = 86,
		Quantity_NOC_DARKSALMON = 87,
		Quantity_NOC_DARKSEAGREEN = 88,
		Quantity_NOC_DARKSEAGREEN1 = 89,
		Quantity_NOC_DARKSEAGREEN2 = 90,
		Quantity_NOC_DARKSEAGREEN3 = 91,
		Quantity_NOC_DARKSEAGREEN4 = 92,
		Quantity_NOC_DARKSLATEBLUE = 93,
		Quantity_NOC_DARKSLATEGRAY1 = 94,
		Quantity_NOC_DARKSLATEGRAY2 = 95,
		Quantity_NOC_DARKSLATEGRAY3 = 96,
		Quantity_NOC_DARKSLATEGRAY4 = 97,
		/// <summary>
		/// DARKSLATEGRAY is 98, after DARKSLATEGRAY1 to 4 (94 to 97), so the base name sits after
		/// its numbered variants here, unlike DARKOLIVEGREEN 72 before its variants at 73 to 76.
		/// </summary>
		Quantity_NOC_DARKSLATEGRAY = 98,
		Quantity_NOC_DARKTURQUOISE = 99,
		Quantity_NOC_DARKVIOLET = 100,
		Quantity_NOC_DEEPPINK = 101,
		Quantity_NOC_DEEPPINK2 = 102,
		Quantity_NOC_DEEPPINK3 = 103,
		Quantity_NOC_DEEPPINK4 = 104,
		Quantity_NOC_DEEPSKYBLUE1 = 105,
		Quantity_NOC_DEEPSKYBLUE2 = 106,
		Quantity_NOC_DEEPSKYBLUE3 = 107,
		Quantity_NOC_DEEPSKYBLUE4 = 108,
		Quantity_NOC_DODGERBLUE1 = 109,
		Quantity_NOC_DODGERBLUE2 = 110,
		Quantity_NOC_DODGERBLUE3 = 111,
		Quantity_NOC_DODGERBLUE4 = 112,
		Quantity_NOC_FIREBRICK = 113,
		Quantity_NOC_FIREBRICK1 = 114,
		Quantity_NOC_FIREBRICK2 = 115,
		Quantity_NOC_FIREBRICK3 = 116,
		Quantity_NOC_FIREBRICK4 = 117,
		Quantity_NOC_FLORALWHITE = 118,
		Quantity_NOC_FORESTGREEN = 119,
		Quantity_NOC_GAINSBORO = 120,
		Quantity_NOC_GHOSTWHITE = 121,
		Quantity_NOC_GOLD = 122,
		Quantity_NOC_GOLD1 = 122,
		Quantity_NOC_GOLD2 = 123,
		Quantity_NOC_GOLD3 = 124,
		Quantity_NOC_GOLD4 = 125,
		Quantity_NOC_GOLDENROD = 126,
		Quantity_NOC_GOLDENROD1 = 127,
		Quantity_NOC_GOLDENROD2 = 128,
		Quantity_NOC_GOLDENROD3 = 129,
		Quantity_NOC_GOLDENROD4 = 130,
		/// <summary>
		/// GRAY is 131 and GRAY0 132, so for GRAY0 to GRAY83 the value is 132 plus the suffix
		/// (GRAY83 = 215).
		/// </summary>
		Quantity_NOC_GRAY = 131,
		Quantity_NOC_GRAY0 = 132,
		Quantity_NOC_GRAY1 = 133,
		Quantity_NOC_GRAY2 = 134,
		Quantity_NOC_GRAY3 = 135,
		Quantity_NOC_GRAY4 = 136,
		Quantity_NOC_GRAY5 = 137,
		Quantity_NOC_GRAY6 = 138,
		Quantity_NOC_GRAY7 = 139,
		Quantity_NOC_GRAY8 = 140,
		Quantity_NOC_GRAY9 = 141,
		Quantity_NOC_GRAY10 = 142,
		Quantity_NOC_GRAY11 = 143,
		Quantity_NOC_GRAY12 = 144,
		Quantity_NOC_GRAY13 = 145,
		Quantity_NOC_GRAY14 = 146,
		Quantity_NOC_GRAY15 = 147,
		Quantity_NOC_GRAY16 = 148,
		Quantity_NOC_GRAY17 = 149,
		Quantity_NOC_GRAY18 = 150,
		Quantity_NOC_GRAY19 = 151,
		Quantity_NOC_GRAY20 = 152,
		Quantity_NOC_GRAY21 = 153,
		Quantity_NOC_GRAY22 = 154,
		Quantity_NOC_GRAY23 = 155,
		Quantity_NOC_GRAY24 = 156,
		Quantity_NOC_GRAY25 = 157,
		Quantity_NOC_GRAY26 = 158,
		Quantity_NOC_GRAY27 = 159,
		Quantity_NOC_GRAY28 = 160,
		Quantity_NOC_GRAY29 = 161,
		Quantity_NOC_GRAY30 = 162,
		Quantity_NOC_GRAY31 = 163,
		Quantity_NOC_GRAY32 = 164,
		Quantity_NOC_GRAY33 = 165,
		Quantity_NOC_GRAY34 = 166,
		Quantity_NOC_GRAY35 = 167,
		Quantity_NOC_GRAY36 = 168,
		Quantity_NOC_GRAY37 = 169,
		Quantity_NOC_GRAY38 = 170,
		Quantity_NOC_GRAY39 = 171,
		Quantity_NOC_GRAY40 = 172,
		Quantity_NOC_GRAY41 = 173,
		Quantity_NOC_GRAY42 = 174,
		Quantity_NOC_GRAY43 = 175,
		Quantity_NOC_GRAY44 = 176,
		Quantity_NOC_GRAY45 = 177,
		Quantity_NOC_GRAY46 = 178,
		Quantity_NOC_GRAY47 = 179,
		Quantity_NOC_GRAY48 = 180,
		Quantity_NOC_GRAY49 = 181,
		Quantity_NOC_GRAY50 = 182,
		Quantity_NOC_GRAY51 = 183,
		Quantity_NOC_GRAY52 = 184,
		Quantity_NOC_GRAY53 = 185,
		Quantity_NOC_GRAY54 = 186,
		Quantity_NOC_GRAY55 = 187,
		Quantity_NOC_GRAY56 = 188,
		Quantity_NOC_GRAY57 = 189,
		Quantity_NOC_GRAY58 = 190,
		Quantity_NOC_GRAY59 = 191,
		Quantity_NOC_GRAY60 = 192,
		Quantity_NOC_GRAY61 = 193,
		Quantity_NOC_GRAY62 = 194,
		Quantity_NOC_GRAY63 = 195,
		Quantity_NOC_GRAY64 = 196,
		Quantity_NOC_GRAY65 = 197,
		Quantity_NOC_GRAY66 = 198,
		Quantity_NOC_GRAY67 = 199,
		Quantity_NOC_GRAY68 = 200,
		Quantity_NOC_GRAY69 = 201,
		Quantity_NOC_GRAY70 = 202,
		Quantity_NOC_GRAY71 = 203,
		Quantity_NOC_GRAY72 = 204,
		Quantity_NOC_GRAY73 = 205,
		Quantity_NOC_GRAY74 = 206,
		Quantity_NOC_GRAY75 = 207,
		Quantity_NOC_GRAY76 = 208,
		Quantity_NOC_GRAY77 = 209,
		Quantity_NOC_GRAY78 = 210,
		Quantity_NOC_GRAY79 = 211,
		Quantity_NOC_GRAY80 = 212,
		Quantity_NOC_GRAY81 = 213,
		Quantity_NOC_GRAY82 = 214,
		Quantity_NOC_GRAY83 = 215,
		/// <summary>
		/// GRAY85 is 216, one after GRAY83, so from here the value is 131 plus the suffix; from
		/// GRAY97 (227) on it is 130 plus the suffix, ending at GRAY99 = 229.
		/// </summary>
		Quantity_NOC_GRAY85 = 216,
		Quantity_NOC_GRAY86 = 217,
		Quantity_NOC_GRAY87 = 218,
		Quantity_NOC_GRAY88 = 219,
		Quantity_NOC_GRAY89 = 220,
		Quantity_NOC_GRAY90 = 221,
		Quantity_NOC_GRAY91 = 222,
		Quantity_NOC_GRAY92 = 223,
		Quantity_NOC_GRAY93 = 224,
		Quantity_NOC_GRAY94 = 225,
		Quantity_NOC_GRAY95 = 226,
		Quantity_NOC_GRAY97 = 227,
		Quantity_NOC_GRAY98 = 228,
		Quantity_NOC_GRAY99 = 229,
		Quantity_NOC_GREEN = 230,
		Quantity_NOC_GREEN1 = 230,
		Quantity_NOC_GREEN2 = 231,
		Quantity_NOC_GREEN3 = 232,
		Quantity_NOC_GREEN4 = 233,
		Quantity_NOC_GREENYELLOW = 234,
		Quantity_NOC_HONEYDEW = 235,
		Quantity_NOC_HONEYDEW2 = 236,
		Quantity_NOC_HONEYDEW3 = 237,
		Quantity_NOC_HONEYDEW4 = 238,
		Quantity_NOC_HOTPINK = 239,
		Quantity_NOC_HOTPINK1 = 240,
		Quantity_NOC_HOTPINK2 = 241,
		Quantity_NOC_HOTPINK3 = 242,
		Quantity_NOC_HOTPINK4 = 243,
		Quantity_NOC_INDIANRED = 244,
		Quantity_NOC_INDIANRED1 = 245,
		Quantity_NOC_INDIANRED2 = 246,
		Quantity_NOC_INDIANRED3 = 247,
		Quantity_NOC_INDIANRED4 = 248,
		Quantity_NOC_IVORY = 249,
		Quantity_NOC_IVORY2 = 250,
		Quantity_NOC_IVORY3 = 251,
		Quantity_NOC_IVORY4 = 252,
		Quantity_NOC_KHAKI = 253,
		Quantity_NOC_KHAKI1 = 254,
		Quantity_NOC_KHAKI2 = 255,
		Quantity_NOC_KHAKI3 = 256,
		Quantity_NOC_KHAKI4 = 257,
		Quantity_NOC_LAVENDER = 258,
		Quantity_NOC_LAVENDERBLUSH1 = 259,
		Quantity_NOC_LAVENDERBLUSH2 = 260,
		Quantity_NOC_LAVENDERBLUSH3 = 261,
		Quantity_NOC_LAVENDERBLUSH4 = 262,
		Quantity_NOC_LAWNGREEN = 263,
		Quantity_NOC_LEMONCHIFFON1 = 264,
		Quantity_NOC_LEMONCHIFFON2 = 265,
		Quantity_NOC_LEMONCHIFFON3 = 266,
		Quantity_NOC_LEMONCHIFFON4 = 267,
		Quantity_NOC_LIGHTBLUE = 268,
		Quantity_NOC_LIGHTBLUE1 = 269,
		Quantity_NOC_LIGHTBLUE2 = 270,
		Quantity_NOC_LIGHTBLUE3 = 271,
		Quantity_NOC_LIGHTBLUE4 = 272,
		Quantity_NOC_LIGHTCORAL = 273,
		Quantity_NOC_LIGHTCYAN = 274,
		Quantity_NOC_LIGHTCYAN1 = 274,
		Quantity_NOC_LIGHTCYAN2 = 275,
		Quantity_NOC_LIGHTCYAN3 = 276,
		Quantity_NOC_LIGHTCYAN4 = 277,
		Quantity_NOC_LIGHTGOLDENROD = 278,
		Quantity_NOC_LIGHTGOLDENROD1 = 279,
		Quantity_NOC_LIGHTGOLDENROD2 = 280,
		Quantity_NOC_LIGHTGOLDENROD3 = 281,
		Quantity_NOC_LIGHTGOLDENROD4 = 282,
		Quantity_NOC_LIGHTGOLDENRODYELLOW = 283,
		Quantity_NOC_LIGHTGRAY = 284,
		Quantity_NOC_LIGHTPINK = 285,
		Quantity_NOC_LIGHTPINK1 = 286,
		Quantity_NOC_LIGHTPINK2 = 287,
		Quantity_NOC_LIGHTPINK3 = 288,
		Quantity_NOC_LIGHTPINK4 = 289,
		Quantity_NOC_LIGHTSALMON1 = 290,
		Quantity_NOC_LIGHTSALMON2 = 291,
		Quantity_NOC_LIGHTSALMON3 = 292,
		Quantity_NOC_LIGHTSALMON4 = 293,
		Quantity_NOC_LIGHTSEAGREEN = 294,
		Quantity_NOC_LIGHTSKYBLUE = 295,
		Quantity_NOC_LIGHTSKYBLUE1 = 296,
		Quantity_NOC_LIGHTSKYBLUE2 = 297,
		Quantity_NOC_LIGHTSKYBLUE3 = 298,
		Quantity_NOC_LIGHTSKYBLUE4 = 299,
		Quantity_NOC_LIGHTSLATEBLUE = 300,
		Quantity_NOC_LIGHTSLATEGRAY = 301,
		Quantity_NOC_LIGHTSTEELBLUE = 302,
		Quantity_NOC_LIGHTSTEELBLUE1 = 303,
		Quantity_NOC_LIGHTSTEELBLUE2 = 304,
		Quantity_NOC_LIGHTSTEELBLUE3 = 305,
		Quantity_NOC_LIGHTSTEELBLUE4 = 306,
		Quantity_NOC_LIGHTYELLOW = 307,
		Quantity_NOC_LIGHTYELLOW2 = 308,
		Quantity_NOC_LIGHTYELLOW3 = 309,
		Quantity_NOC_LIGHTYELLOW4 = 310,
		Quantity_NOC_LIMEGREEN = 311,
		Quantity_NOC_LINEN = 312,
		Quantity_NOC_MAGENTA = 313,
		Quantity_NOC_MAGENTA1 = 313,
		Quantity_NOC_MAGENTA2 = 314,
		Quantity_NOC_MAGENTA3 = 315,
		Quantity_NOC_MAGENTA4 = 316,
		Quantity_NOC_MAROON = 317,
		Quantity_NOC_MAROON1 = 318,
		Quantity_NOC_MAROON2 = 319,
		Quantity_NOC_MAROON3 = 320,
		Quantity_NOC_MAROON4 = 321,
		Quantity_NOC_MEDIUMAQUAMARINE = 322,
		Quantity_NOC_MEDIUMORCHID = 323,
		Quantity_NOC_MEDIUMORCHID1 = 324,
		Quantity_NOC_MEDIUMORCHID2 = 325,
		Quantity_NOC_MEDIUMORCHID3 = 326,
		Quantity_NOC_MEDIUMORCHID4 = 327,
		Quantity_NOC_MEDIUMPURPLE = 328,
		Quantity_NOC_MEDIUMPURPLE1 = 329,
		Quantity_NOC_MEDIUMPURPLE2 = 330,
		Quantity_NOC_MEDIUMPURPLE3 = 331,
		Quantity_NOC_MEDIUMPURPLE4 = 332,
		Quantity_NOC_MEDIUMSEAGREEN = 333,
		Quantity_NOC_MEDIUMSLATEBLUE = 334,
		Quantity_NOC_MEDIUMSPRINGGREEN = 335,
		Quantity_NOC_MEDIUMTURQUOISE = 336,
		Quantity_NOC_MEDIUMVIOLETRED = 337,
		Quantity_NOC_MIDNIGHTBLUE = 338,
		Quantity_NOC_MINTCREAM = 339,
		Quantity_NOC_MISTYROSE = 340,
		Quantity_NOC_MISTYROSE2 = 341,
		Quantity_NOC_MISTYROSE3 = 342,
		Quantity_NOC_MISTYROSE4 = 343,
		Quantity_NOC_MOCCASIN = 344,
		Quantity_NOC_NAVAJOWHITE1 = 345,
		Quantity_NOC_NAVAJOWHITE2 = 346,
		Quantity_NOC_NAVAJOWHITE3 = 347,
		Quantity_NOC_NAVAJOWHITE4 = 348,
		Quantity_NOC_NAVYBLUE = 349,
		Quantity_NOC_OLDLACE = 350,
		Quantity_NOC_OLIVEDRAB = 351,
		Quantity_NOC_OLIVEDRAB1 = 352,
		Quantity_NOC_OLIVEDRAB2 = 353,
		Quantity_NOC_OLIVEDRAB3 = 354,
		Quantity_NOC_OLIVEDRAB4 = 355,
		Quantity_NOC_ORANGE = 356,
		Quantity_NOC_ORANGE1 = 356,
		Quantity_NOC_ORANGE2 = 357,
		Quantity_NOC_ORANGE3 = 358,
		Quantity_NOC_ORANGE4 = 359,
		Quantity_NOC_ORANGERED = 360,
		Quantity_NOC_ORANGERED1 = 360,
		Quantity_NOC_ORANGERED2 = 361,
		Quantity_NOC_ORANGERED3 = 362,
		Quantity_NOC_ORANGERED4 = 363,
		Quantity_NOC_ORCHID = 364,
		Quantity_NOC_ORCHID1 = 365,
		Quantity_NOC_ORCHID2 = 366,
		Quantity_NOC_ORCHID3 = 367,
		Quantity_NOC_ORCHID4 = 368,
		Quantity_NOC_PALEGOLDENROD = 369,
		Quantity_NOC_PALEGREEN = 370,
		Quantity_NOC_PALEGREEN1 = 371,
		Quantity_NOC_PALEGREEN2 = 372,
		Quantity_NOC_PALEGREEN3 = 373,
		Quantity_NOC_PALEGREEN4 = 374,
		Quantity_NOC_PALETURQUOISE = 375,
		Quantity_NOC_PALETURQUOISE1 = 376,
		Quantity_NOC_PALETURQUOISE2 = 377,
		Quantity_NOC_PALETURQUOISE3 = 378,
		Quantity_NOC_PALETURQUOISE4 = 379,
		Quantity_NOC_PALEVIOLETRED = 380,
		Quantity_NOC_PALEVIOLETRED1 = 381,
		Quantity_NOC_PALEVIOLETRED2 = 382,
		Quantity_NOC_PALEVIOLETRED3 = 383,
		Quantity_NOC_PALEVIOLETRED4 = 384,
		Quantity_NOC_PAPAYAWHIP = 385,
		Quantity_NOC_PEACHPUFF = 386,
		Quantity_NOC_PEACHPUFF2 = 387,
		Quantity_NOC_PEACHPUFF3 = 388,
		Quantity_NOC_PEACHPUFF4 = 389,
		Quantity_NOC_PERU = 390,
		Quantity_NOC_PINK = 391,
		Quantity_NOC_PINK1 = 392,
		Quantity_NOC_PINK2 = 393,
		Quantity_NOC_PINK3 = 394,
		Quantity_NOC_PINK4 = 395,
		Quantity_NOC_PLUM = 396,
		Quantity_NOC_PLUM1 = 397,
		Quantity_NOC_PLUM2 = 398,
		Quantity_NOC_PLUM3 = 399,
		Quantity_NOC_PLUM4 = 400,
		Quantity_NOC_POWDERBLUE = 401,
		Quantity_NOC_PURPLE = 402,
		Quantity_NOC_PURPLE1 = 403,
		Quantity_NOC_PURPLE2 = 404,
		Quantity_NOC_PURPLE3 = 405,
		Quantity_NOC_PURPLE4 = 406,
		Quantity_NOC_RED = 407,
		Quantity_NOC_RED1 = 407,
		Quantity_NOC_RED2 = 408,
		Quantity_NOC_RED3 = 409,
		Quantity_NOC_RED4 = 410,
		Quantity_NOC_ROSYBROWN = 411,
		Quantity_NOC_ROSYBROWN1 = 412,
		Quantity_NOC_ROSYBROWN2 = 413,
		Quantity_NOC_ROSYBROWN3 = 414,
		Quantity_NOC_ROSYBROWN4 = 415,
		Quantity_NOC_ROYALBLUE = 416,
		Quantity_NOC_ROYALBLUE1 = 417,
		Quantity_NOC_ROYALBLUE2 = 418,
		Quantity_NOC_ROYALBLUE3 = 419,
		Quantity_NOC_ROYALBLUE4 = 420,
		Quantity_NOC_SADDLEBROWN = 421,
		Quantity_NOC_SALMON = 422,
		Quantity_NOC_SALMON1 = 423,
		Quantity_NOC_SALMON2 = 424,
		Quantity_NOC_SALMON3 = 425,
		Quantity_NOC_SALMON4 = 426,
		Quantity_NOC_SANDYBROWN = 427,
		Quantity_NOC_SEAGREEN = 428,
		Quantity_NOC_SEAGREEN1 = 429,
		Quantity_NOC_SEAGREEN2 = 430,
		Quantity_NOC_SEAGREEN3 = 431,
		Quantity_NOC_SEAGREEN4 = 432,
		Quantity_NOC_SEASHELL = 433,
		Quantity_NOC_SEASHELL2 = 434,
		Quantity_NOC_SEASHELL3 = 435,
		Quantity_NOC_SEASHELL4 = 436,
		/// <summary>
		/// BEET 437 and TEAL 438 are numbered between SEASHELL4 (436) and SIENNA (439), so values
		/// follow declaration order, not alphabetical order.
		/// </summary>
		Quantity_NOC_BEET = 437,
		Quantity_NOC_TEAL = 438,
		Quantity_NOC_SIENNA = 439,
		Quantity_NOC_SIENNA1 = 440,
		Quantity_NOC_SIENNA2 = 441,
		Quantity_NOC_SIENNA3 = 442,
		Quantity_NOC_SIENNA4 = 443,
		Quantity_NOC_SKYBLUE = 444,
		Quantity_NOC_SKYBLUE1 = 445,
		Quantity_NOC_SKYBLUE2 = 446,
		Quantity_NOC_SKYBLUE3 = 447,
		Quantity_NOC_SKYBLUE4 = 448,
		Quantity_NOC_SLATEBLUE = 449,
		Quantity_NOC_SLATEBLUE1 = 450,
		Quantity_NOC_SLATEBLUE2 = 451,
		Quantity_NOC_SLATEBLUE3 = 452,
		Quantity_NOC_SLATEBLUE4 = 453,
		Quantity_NOC_SLATEGRAY1 = 454,
		Quantity_NOC_SLATEGRAY2 = 455,
		Quantity_NOC_SLATEGRAY3 = 456,
		Quantity_NOC_SLATEGRAY4 = 457,
		/// <summary>
		/// SLATEGRAY is 458, after SLATEGRAY1 to 4 (454 to 457), the same base-after-variants
		/// layout as DARKSLATEGRAY.
		/// </summary>
		Quantity_NOC_SLATEGRAY = 458,
		Quantity_NOC_SNOW = 459,
		Quantity_NOC_SNOW2 = 460,
		Quantity_NOC_SNOW3 = 461,
		Quantity_NOC_SNOW4 = 462,
		Quantity_NOC_SPRINGGREEN = 463,
		Quantity_NOC_SPRINGGREEN2 = 464,
		Quantity_NOC_SPRINGGREEN3 = 465,
		Quantity_NOC_SPRINGGREEN4 = 466,
		Quantity_NOC_STEELBLUE = 467,
		Quantity_NOC_STEELBLUE1 = 468,
		Quantity_NOC_STEELBLUE2 = 469,
		Quantity_NOC_STEELBLUE3 = 470,
		Quantity_NOC_STEELBLUE4 = 471,
		Quantity_NOC_TAN = 472,
		Quantity_NOC_TAN1 = 473,
		Quantity_NOC_TAN2 = 474,
		Quantity_NOC_TAN3 = 475,
		Quantity_NOC_TAN4 = 476,
		Quantity_NOC_THISTLE = 477,
		Quantity_NOC_THISTLE1 = 478,
		Quantity_NOC_THISTLE2 = 479,
		Quantity_NOC_THISTLE3 = 480,
		Quantity_NOC_THISTLE4 = 481,
		Quantity_NOC_TOMATO = 482,
		Quantity_NOC_TOMATO1 = 482,
		Quantity_NOC_TOMATO2 = 483,
		Quantity_NOC_TOMATO3 = 484,
		Quantity_NOC_TOMATO4 = 485,
		Quantity_NOC_TURQUOISE = 486,
		Quantity_NOC_TURQUOISE1 = 487,
		Quantity_NOC_TURQUOISE2 = 488,
		Quantity_NOC_TURQUOISE3 = 489,
		Quantity_NOC_TURQUOISE4 = 490,
		Quantity_NOC_VIOLET = 491,
		Quantity_NOC_VIOLETRED = 492,
		Quantity_NOC_VIOLETRED1 = 493,
		Quantity_NOC_VIOLETRED2 = 494,
		Quantity_NOC_VIOLETRED3 = 495,
		Quantity_NOC_VIOLETRED4 = 496,
		Quantity_NOC_WHEAT = 497,
		Quantity_NOC_WHEAT1 = 498,
		Quantity_NOC_WHEAT2 = 499,
		Quantity_NOC_WHEAT3 = 500,
		Quantity_NOC_WHEAT4 = 501,
		Quantity_NOC_WHITESMOKE = 502,
		Quantity_NOC_YELLOW = 503,
		Quantity_NOC_YELLOW1 = 503,
		Quantity_NOC_YELLOW2 = 504,
		Quantity_NOC_YELLOW3 = 505,
		Quantity_NOC_YELLOW4 = 506,
		Quantity_NOC_YELLOWGREEN = 507,
		Quantity_NOC_WHITE = 508,
	}

	public enum Quantity_TypeOfColor
	{
		/// <summary>
		/// RGB is 0 and sRGB 1, so a default Quantity_TypeOfColor is RGB rather than sRGB.
		/// </summary>
		Quantity_TOC_RGB = 0,
		Quantity_TOC_sRGB = 1,
		Quantity_TOC_HLS = 2,
		Quantity_TOC_CIELab = 3,
		Quantity_TOC_CIELch = 4,
	}

	public enum RWGltf_WriterTrsfFormat
	{
		/// <summary>
		/// Compact is 0, Mat4 1 and TRS 2.
		/// </summary>
		RWGltf_WriterTrsfFormat_Compact = 0,
		RWGltf_WriterTrsfFormat_Mat4 = 1,
		RWGltf_WriterTrsfFormat_TRS = 2,
	}

	/// <summary>
	/// Undefined is -1, so default(RWMesh_CoordinateSystem) is posYfwd_posZup (0). The Blender and
	/// Zup names are aliases of 0, and glTF and Yup of 1, so ToString on 0 or 1 may return any of
	/// its three names.
	/// </summary>
	public enum RWMesh_CoordinateSystem
	{
		RWMesh_CoordinateSystem_Undefined = -1,
		RWMesh_CoordinateSystem_posYfwd_posZup = 0,
		RWMesh_CoordinateSystem_negZfwd_posYup = 1,
		RWMesh_CoordinateSystem_Blender = 0,
		RWMesh_CoordinateSystem_glTF = 1,
		RWMesh_CoordinateSystem_Zup = 0,
		RWMesh_CoordinateSystem_Yup = 1,
	}

	public enum RWMesh_NameFormat
	{
		/// <summary>
		/// Empty is 0 and ProductAndInstanceAndOcaf 6.
		/// </summary>
		RWMesh_NameFormat_Empty = 0,
		RWMesh_NameFormat_Product = 1,
		RWMesh_NameFormat_Instance = 2,
		RWMesh_NameFormat_InstanceOrProduct = 3,
		RWMesh_NameFormat_ProductOrInstance = 4,
		RWMesh_NameFormat_ProductAndInstance = 5,
		RWMesh_NameFormat_ProductAndInstanceAndOcaf = 6,
	}

	/// <summary>
	/// NoConversion, ANSI and Resource_ANSI all hold 2; Resource_SJIS 0, Resource_EUC 1 and
	/// Resource_GB 3 repeat the SJIS, EUC and GB values. Values then run without gaps to Big5 at
	/// 26.
	/// </summary>
	public enum Resource_FormatType
	{
		Resource_FormatType_SJIS = 0,
		Resource_FormatType_EUC = 1,
		Resource_FormatType_NoConversion = 2,
		Resource_FormatType_GB = 3,
		Resource_FormatType_UTF8 = 4,
		Resource_FormatType_SystemLocale = 5,
		Resource_FormatType_CP1250 = 6,
		Resource_FormatType_CP1251 = 7,
		Resource_FormatType_CP1252 = 8,
		Resource_FormatType_CP1253 = 9,
		Resource_FormatType_CP1254 = 10,
		Resource_FormatType_CP1255 = 11,
		Resource_FormatType_CP1256 = 12,
		Resource_FormatType_CP1257 = 13,
		Resource_FormatType_CP1258 = 14,
		Resource_FormatType_iso8859_1 = 15,
		Resource_FormatType_iso8859_2 = 16,
		Resource_FormatType_iso8859_3 = 17,
		Resource_FormatType_iso8859_4 = 18,
		Resource_FormatType_iso8859_5 = 19,
		Resource_FormatType_iso8859_6 = 20,
		Resource_FormatType_iso8859_7 = 21,
		Resource_FormatType_iso8859_8 = 22,
		Resource_FormatType_iso8859_9 = 23,
		Resource_FormatType_CP850 = 24,
		Resource_FormatType_GBK = 25,
		Resource_FormatType_Big5 = 26,
		Resource_FormatType_ANSI = 2,
		Resource_SJIS = 0,
		Resource_EUC = 1,
		Resource_ANSI = 2,
		Resource_GB = 3,
	}

	public enum SelectMgr_FilterType
	{
		/// <summary>
		/// AND is 0, so default(SelectMgr_FilterType) is AND.
		/// </summary>
		SelectMgr_FilterType_AND = 0,
		SelectMgr_FilterType_OR = 1,
	}

	public enum SelectMgr_PickingStrategy
	{
		/// <summary>
		/// FirstAcceptable is 0 and OnlyTopmost 1.
		/// </summary>
		SelectMgr_PickingStrategy_FirstAcceptable = 0,
		SelectMgr_PickingStrategy_OnlyTopmost = 1,
	}

	/// <summary>
	/// Any is -2 and Unknown -1, both below the two real states, so
	/// default(SelectMgr_StateOfSelection) is Deactivated (0).
	/// </summary>
	public enum SelectMgr_StateOfSelection
	{
		SelectMgr_SOS_Any = -2,
		SelectMgr_SOS_Unknown = -1,
		SelectMgr_SOS_Deactivated = 0,
		SelectMgr_SOS_Activated = 1,
	}

	public enum SelectMgr_TypeOfBVHUpdate
	{
		/// <summary>
		/// Add is 0, and None is the last value, 4, not 0.
		/// </summary>
		SelectMgr_TBU_Add = 0,
		SelectMgr_TBU_Remove = 1,
		SelectMgr_TBU_Renew = 2,
		SelectMgr_TBU_Invalidate = 3,
		SelectMgr_TBU_None = 4,
	}

	public enum SelectMgr_TypeOfDepthTolerance
	{
		/// <summary>
		/// Uniform is 0 and SensitivityFactor 2.
		/// </summary>
		SelectMgr_TypeOfDepthTolerance_Uniform = 0,
		SelectMgr_TypeOfDepthTolerance_UniformPixels = 1,
		SelectMgr_TypeOfDepthTolerance_SensitivityFactor = 2,
	}

	public enum SelectMgr_TypeOfUpdate
	{
		/// <summary>
		/// Full is 0 and None 2, so a default SelectMgr_TypeOfUpdate asks for a full update.
		/// </summary>
		SelectMgr_TOU_Full = 0,
		SelectMgr_TOU_Partial = 1,
		SelectMgr_TOU_None = 2,
	}

	public enum ShapeExtend_Parametrisation
	{
		/// <summary>
		/// Natural is 0, Uniform 1 and Unitary 2.
		/// </summary>
		ShapeExtend_Natural = 0,
		ShapeExtend_Uniform = 1,
		ShapeExtend_Unitary = 2,
	}

	/// <summary>
	/// Values are consecutive, not bit flags: OK 0, DONE1 to DONE8 are 1 to 8, DONE 9, FAIL1 to
	/// FAIL8 are 10 to 17, FAIL 18. ORing two members yields another member, e.g. DONE1|DONE2 = 3 =
	/// DONE3, so statuses can't be combined with |.
	/// </summary>
	public enum ShapeExtend_Status
	{
		ShapeExtend_OK = 0,
		ShapeExtend_DONE1 = 1,
		ShapeExtend_DONE2 = 2,
		ShapeExtend_DONE3 = 3,
		ShapeExtend_DONE4 = 4,
		ShapeExtend_DONE5 = 5,
		ShapeExtend_DONE6 = 6,
		ShapeExtend_DONE7 = 7,
		ShapeExtend_DONE8 = 8,
		ShapeExtend_DONE = 9,
		ShapeExtend_FAIL1 = 10,
		ShapeExtend_FAIL2 = 11,
		ShapeExtend_FAIL3 = 12,
		ShapeExtend_FAIL4 = 13,
		ShapeExtend_FAIL5 = 14,
		ShapeExtend_FAIL6 = 15,
		ShapeExtend_FAIL7 = 16,
		ShapeExtend_FAIL8 = 17,
		ShapeExtend_FAIL = 18,
	}

	public enum TDataXtd_GeometryEnum
	{
		/// <summary>
		/// ANY_GEOM is 0 and CYLINDER 7.
		/// </summary>
		TDataXtd_ANY_GEOM = 0,
		TDataXtd_POINT = 1,
		TDataXtd_LINE = 2,
		TDataXtd_CIRCLE = 3,
		TDataXtd_ELLIPSE = 4,
		TDataXtd_SPLINE = 5,
		TDataXtd_PLANE = 6,
		TDataXtd_CYLINDER = 7,
	}

	public enum TopAbs_Orientation
	{
		/// <summary>
		/// FORWARD is 0, so default(TopAbs_Orientation) is FORWARD; EXTERNAL is 3.
		/// </summary>
		TopAbs_FORWARD = 0,
		TopAbs_REVERSED = 1,
		TopAbs_INTERNAL = 2,
		TopAbs_EXTERNAL = 3,
	}

	/// <summary>
	/// Values rise from COMPOUND 0 to VERTEX 7, then SHAPE 8, so a test such as t &lt;= TopAbs_FACE
	/// selects COMPOUND, COMPSOLID, SOLID, SHELL and FACE.
	/// </summary>
	public enum TopAbs_ShapeEnum
	{
		TopAbs_COMPOUND = 0,
		TopAbs_COMPSOLID = 1,
		TopAbs_SOLID = 2,
		TopAbs_SHELL = 3,
		TopAbs_FACE = 4,
		TopAbs_WIRE = 5,
		TopAbs_EDGE = 6,
		TopAbs_VERTEX = 7,
		TopAbs_SHAPE = 8,
	}

	public enum TopAbs_State
	{
		/// <summary>
		/// IN holds 0, so a zero-initialised TopAbs_State reads as IN rather than UNKNOWN (3).
		/// </summary>
		TopAbs_IN = 0,
		TopAbs_OUT = 1,
		TopAbs_ON = 2,
		TopAbs_UNKNOWN = 3,
	}

	public enum TopOpeBRepDS_Config
	{
		/// <summary>
		/// UNSHGEOMETRY is 0, SAMEORIENTED 1 and DIFFORIENTED 2.
		/// </summary>
		TopOpeBRepDS_UNSHGEOMETRY = 0,
		TopOpeBRepDS_SAMEORIENTED = 1,
		TopOpeBRepDS_DIFFORIENTED = 2,
	}

	/// <summary>
	/// Numbers the topological kinds in the opposite order to TopAbs_ShapeEnum, VERTEX 3 up to
	/// COMPOUND 10, after the geometric kinds 0 to 2; a numeric cast between the two turns
	/// TopAbs_EDGE (6) into TopOpeBRepDS_FACE (6), so convert by name.
	/// </summary>
	public enum TopOpeBRepDS_Kind
	{
		TopOpeBRepDS_POINT = 0,
		TopOpeBRepDS_CURVE = 1,
		TopOpeBRepDS_SURFACE = 2,
		TopOpeBRepDS_VERTEX = 3,
		TopOpeBRepDS_EDGE = 4,
		TopOpeBRepDS_WIRE = 5,
		TopOpeBRepDS_FACE = 6,
		TopOpeBRepDS_SHELL = 7,
		TopOpeBRepDS_SOLID = 8,
		TopOpeBRepDS_COMPSOLID = 9,
		TopOpeBRepDS_COMPOUND = 10,
		TopOpeBRepDS_UNKNOWN = 11,
	}

	public enum TopOpeBRep_P2Dstatus
	{
		/// <summary>
		/// P2DUNK is 0 and P2DNEW 4.
		/// </summary>
		TopOpeBRep_P2DUNK = 0,
		TopOpeBRep_P2DINT = 1,
		TopOpeBRep_P2DSGF = 2,
		TopOpeBRep_P2DSGL = 3,
		TopOpeBRep_P2DNEW = 4,
	}

	public enum V3d_StereoDumpOptions
	{
		/// <summary>
		/// MONO is 0, LEFT_EYE 1, RIGHT_EYE 2 and BLENDED 3.
		/// </summary>
		V3d_SDO_MONO = 0,
		V3d_SDO_LEFT_EYE = 1,
		V3d_SDO_RIGHT_EYE = 2,
		V3d_SDO_BLENDED = 3,
	}

	public enum V3d_TypeOfAxe
	{
		/// <summary>
		/// X is 0, Y 1 and Z 2.
		/// </summary>
		V3d_X = 0,
		V3d_Y = 1,
		V3d_Z = 2,
	}

	public enum V3d_TypeOfOrientation
	{
		/// <summary>
		/// The six single-axis directions take 0 to 5, two-axis ones 6 to 17 and three-axis ones 18
		/// to 25, in declared order.
		/// </summary>
		V3d_Xpos = 0,
		V3d_Ypos = 1,
		V3d_Zpos = 2,
		V3d_Xneg = 3,
		V3d_Yneg = 4,
		V3d_Zneg = 5,
		V3d_XposYpos = 6,
		V3d_XposZpos = 7,
		V3d_YposZpos = 8,
		V3d_XnegYneg = 9,
		V3d_XnegYpos = 10,
		V3d_XnegZneg = 11,
		V3d_XnegZpos = 12,
		V3d_YnegZneg = 13,
		V3d_YnegZpos = 14,
		V3d_XposYneg = 15,
		V3d_XposZneg = 16,
		V3d_YposZneg = 17,
		V3d_XposYposZpos = 18,
		V3d_XposYnegZpos = 19,
		V3d_XposYposZneg = 20,
		V3d_XnegYposZpos = 21,
		V3d_XposYnegZneg = 22,
		V3d_XnegYposZneg = 23,
		V3d_XnegYnegZpos = 24,
		V3d_XnegYnegZneg = 25,
		/// <summary>
		/// Each Zup_ and Yup_ name repeats one of the direction values above: Zup_AxoLeft is 24
		/// (XnegYnegZpos), Zup_Front 4 (Yneg), Yup_Front 2 (Zpos), Yup_Right 3 (Xneg). ToString on
		/// such a value may return the direction name or the alias.
		/// </summary>
		V3d_TypeOfOrientation_Zup_AxoLeft = 24,
		V3d_TypeOfOrientation_Zup_AxoRight = 19,
		V3d_TypeOfOrientation_Zup_Front = 4,
		V3d_TypeOfOrientation_Zup_Back = 1,
		V3d_TypeOfOrientation_Zup_Top = 2,
		V3d_TypeOfOrientation_Zup_Bottom = 5,
		V3d_TypeOfOrientation_Zup_Left = 3,
		V3d_TypeOfOrientation_Zup_Right = 0,
		V3d_TypeOfOrientation_Yup_AxoLeft = 21,
		V3d_TypeOfOrientation_Yup_AxoRight = 18,
		V3d_TypeOfOrientation_Yup_Front = 2,
		V3d_TypeOfOrientation_Yup_Back = 5,
		V3d_TypeOfOrientation_Yup_Top = 1,
		V3d_TypeOfOrientation_Yup_Bottom = 4,
		V3d_TypeOfOrientation_Yup_Left = 0,
		V3d_TypeOfOrientation_Yup_Right = 3,
	}

	public enum V3d_TypeOfView
	{
		/// <summary>
		/// ORTHOGRAPHIC is 0, so default(V3d_TypeOfView) is orthographic.
		/// </summary>
		V3d_ORTHOGRAPHIC = 0,
		V3d_PERSPECTIVE = 1,
	}

	public enum V3d_TypeOfVisualization
	{
		/// <summary>
		/// WIREFRAME is 0 and ZBUFFER 1.
		/// </summary>
		V3d_WIREFRAME = 0,
		V3d_ZBUFFER = 1,
	}

	public enum XCAFDimTolObjects_DatumModifWithValue
	{
		/// <summary>
		/// None is 0 and Spherical 4.
		/// </summary>
		XCAFDimTolObjects_DatumModifWithValue_None = 0,
		XCAFDimTolObjects_DatumModifWithValue_CircularOrCylindrical = 1,
		XCAFDimTolObjects_DatumModifWithValue_Distance = 2,
		XCAFDimTolObjects_DatumModifWithValue_Projected = 3,
		XCAFDimTolObjects_DatumModifWithValue_Spherical = 4,
	}

	public enum XCAFDimTolObjects_DatumSingleModif
	{
		/// <summary>
		/// AnyCrossSection is 0 and Translation 21; values run without gaps.
		/// </summary>
		XCAFDimTolObjects_DatumSingleModif_AnyCrossSection = 0,
		XCAFDimTolObjects_DatumSingleModif_Any_LongitudinalSection = 1,
		XCAFDimTolObjects_DatumSingleModif_Basic = 2,
		XCAFDimTolObjects_DatumSingleModif_ContactingFeature = 3,
		XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintU = 4,
		XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintV = 5,
		XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintW = 6,
		XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintX = 7,
		XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintY = 8,
		XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintZ = 9,
		XCAFDimTolObjects_DatumSingleModif_DistanceVariable = 10,
		XCAFDimTolObjects_DatumSingleModif_FreeState = 11,
		XCAFDimTolObjects_DatumSingleModif_LeastMaterialRequirement = 12,
		XCAFDimTolObjects_DatumSingleModif_Line = 13,
		XCAFDimTolObjects_DatumSingleModif_MajorDiameter = 14,
		XCAFDimTolObjects_DatumSingleModif_MaximumMaterialRequirement = 15,
		XCAFDimTolObjects_DatumSingleModif_MinorDiameter = 16,
		XCAFDimTolObjects_DatumSingleModif_Orientation = 17,
		XCAFDimTolObjects_DatumSingleModif_PitchDiameter = 18,
		XCAFDimTolObjects_DatumSingleModif_Plane = 19,
		XCAFDimTolObjects_DatumSingleModif_Point = 20,
		XCAFDimTolObjects_DatumSingleModif_Translation = 21,
	}

	public enum XCAFDimTolObjects_DatumTargetType
	{
		/// <summary>
		/// Point is 0 and Area 4.
		/// </summary>
		XCAFDimTolObjects_DatumTargetType_Point = 0,
		XCAFDimTolObjects_DatumTargetType_Line = 1,
		XCAFDimTolObjects_DatumTargetType_Rectangle = 2,
		XCAFDimTolObjects_DatumTargetType_Circle = 3,
		XCAFDimTolObjects_DatumTargetType_Area = 4,
	}

	public enum XCAFDimTolObjects_DimensionModif
	{
		/// <summary>
		/// ControlledRadius is 0, not a "none" value, so default(XCAFDimTolObjects_DimensionModif)
		/// reads as ControlledRadius; Between is 23.
		/// </summary>
		XCAFDimTolObjects_DimensionModif_ControlledRadius = 0,
		XCAFDimTolObjects_DimensionModif_Square = 1,
		XCAFDimTolObjects_DimensionModif_StatisticalTolerance = 2,
		XCAFDimTolObjects_DimensionModif_ContinuousFeature = 3,
		XCAFDimTolObjects_DimensionModif_TwoPointSize = 4,
		XCAFDimTolObjects_DimensionModif_LocalSizeDefinedBySphere = 5,
		XCAFDimTolObjects_DimensionModif_LeastSquaresAssociationCriterion = 6,
		XCAFDimTolObjects_DimensionModif_MaximumInscribedAssociation = 7,
		XCAFDimTolObjects_DimensionModif_MinimumCircumscribedAssociation = 8,
		XCAFDimTolObjects_DimensionModif_CircumferenceDiameter = 9,
		XCAFDimTolObjects_DimensionModif_AreaDiameter = 10,
		XCAFDimTolObjects_DimensionModif_VolumeDiameter = 11,
		XCAFDimTolObjects_DimensionModif_MaximumSize = 12,
		XCAFDimTolObjects_DimensionModif_MinimumSize = 13,
		XCAFDimTolObjects_DimensionModif_AverageSize = 14,
		XCAFDimTolObjects_DimensionModif_MedianSize = 15,
		XCAFDimTolObjects_DimensionModif_MidRangeSize = 16,
		XCAFDimTolObjects_DimensionModif_RangeOfSizes = 17,
		XCAFDimTolObjects_DimensionModif_AnyRestrictedPortionOfFeature = 18,
		XCAFDimTolObjects_DimensionModif_AnyCrossSection = 19,
		XCAFDimTolObjects_DimensionModif_SpecificFixedCrossSection = 20,
		XCAFDimTolObjects_DimensionModif_CommonTolerance = 21,
		XCAFDimTolObjects_DimensionModif_FreeStateCondition = 22,
		XCAFDimTolObjects_DimensionModif_Between = 23,
	}

	public enum XCAFDoc_ColorType
	{
		/// <summary>
		/// ColorGen is 0, ColorSurf 1 and ColorCurv 2.
		/// </summary>
		XCAFDoc_ColorGen = 0,
		XCAFDoc_ColorSurf = 1,
		XCAFDoc_ColorCurv = 2,
	}

	public enum XCAFView_ProjectionType
	{
		/// <summary>
		/// NoCamera is 0, Parallel 1 and Central 2.
		/// </summary>
		XCAFView_ProjectionType_NoCamera = 0,
		XCAFView_ProjectionType_Parallel = 1,
		XCAFView_ProjectionType_Central = 2,
	}

	public enum gce_ErrorType
	{
		/// <summary>
		/// Done holds 0, so a zero-initialised gce_ErrorType reads as Done; BadEquation is the
		/// largest code, 13.
		/// </summary>
		gce_Done = 0,
		gce_ConfusedPoints = 1,
		gce_NegativeRadius = 2,
		gce_ColinearPoints = 3,
		gce_IntersectionError = 4,
		gce_NullAxis = 5,
		gce_NullAngle = 6,
		gce_NullRadius = 7,
		gce_InvertAxis = 8,
		gce_BadAngle = 9,
		gce_InvertRadius = 10,
		gce_NullFocusLength = 11,
		gce_NullVector = 12,
		gce_BadEquation = 13,
	}

	public enum gp_TrsfForm
	{
		/// <summary>
		/// Identity is 0, so default(gp_TrsfForm) is Identity; the forms run without gaps to Other
		/// at 8.
		/// </summary>
		gp_Identity = 0,
		gp_Rotation = 1,
		gp_Translation = 2,
		gp_PntMirror = 3,
		gp_Ax1Mirror = 4,
		gp_Ax2Mirror = 5,
		gp_Scale = 6,
		gp_CompoundTrsf = 7,
		gp_Other = 8,
	}
}
