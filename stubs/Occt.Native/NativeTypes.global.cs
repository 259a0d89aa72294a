// Stand-in for the native side of the OCCT wrapper (OpenCASCADE's C++ types and the wrapper's
// native glue, namespace global), which can't be had: opaque structs reached through pointers,
// native enums used by value, and the few fields the wrappers read through '->'.
// Generated from the wrappers' use of them; compiled into the Occt assembly.
#pragma warning disable CS0169, CS0649
public struct AISX_Axis { }
public struct AISX_Circle { }
public struct AISX_Grid { }
public struct AISX_Guid { }
public struct AISX_InstanceFilter { }
public struct AISX_Plane { }
public struct AIS_Animation { }
public struct AIS_AnimationCamera { }
public struct AIS_AnimationObject { }
public struct AIS_AttributeFilter { }
public struct AIS_Axis { }
public struct AIS_BadEdgeFilter { }
public struct AIS_C0RegularityFilter { }
public struct AIS_CameraFrustum { }
public struct AIS_Circle { }
public struct AIS_ColoredDrawer { }
public struct AIS_ColoredShape { }
public struct AIS_InteractiveContext { }
public struct AIS_InteractiveObject { }
public enum AIS_KindOfInteractive { AIS_KindOfInteractive_None = 0, AIS_KindOfInteractive_Datum = 1, AIS_KindOfInteractive_Shape = 2, AIS_KindOfInteractive_Object = 3, AIS_KindOfInteractive_Relation = 4, AIS_KindOfInteractive_Dimension = 5, AIS_KindOfInteractive_LightSource = 6, AIS_KOI_None = 0, AIS_KOI_Datum = 1, AIS_KOI_Shape = 2, AIS_KOI_Object = 3, AIS_KOI_Relation = 4, AIS_KOI_Dimension = 5 }
public struct AIS_ListOfInteractive { }
public unsafe struct AIS_Manipulator
{
	public struct BehaviorOnTransform { }
	public struct OptionsForAttach { }
}
public struct AIS_ManipulatorOwner { }
public struct AIS_MediaPlayer { }
public struct AIS_MultipleConnectedInteractive { }
public struct AIS_NArray1OfEntityOwner { }
public struct AIS_NListOfEntityOwner { }
public struct AIS_Plane { }
public struct AIS_PlaneTrihedron { }
public struct AIS_Point { }
public struct AIS_PointCloud { }
public struct AIS_PointEx { }
public struct AIS_RubberBand { }
public struct AIS_Selection { }
public enum AIS_SelectionScheme { AIS_SelectionScheme_UNKNOWN = -1, AIS_SelectionScheme_Replace = 0, AIS_SelectionScheme_Add = 1, AIS_SelectionScheme_Remove = 2, AIS_SelectionScheme_XOR = 3, AIS_SelectionScheme_Clear = 4, AIS_SelectionScheme_ReplaceExtra = 5 }
public struct AIS_Shape { }
public struct AIS_SignatureFilter { }
public enum AIS_StatusOfPick { AIS_SOP_Error = 0, AIS_SOP_NothingSelected = 1, AIS_SOP_Removed = 2, AIS_SOP_OneSelected = 3, AIS_SOP_SeveralSelected = 4 }
public struct AIS_TextLabel { }
public struct AIS_TexturedShape { }
public struct AIS_Triangulation { }
public struct AIS_Trihedron { }
public struct AIS_TrihedronOwner { }
public struct AIS_TypeFilter { }
public enum AIS_TypeOfIso { AIS_TOI_IsoU = 0, AIS_TOI_IsoV = 1, AIS_TOI_Both = 2 }
public struct AIS_ViewController { }
public struct AIS_ViewCube { }
public struct AIS_ViewCubeEx { }
public struct AIS_ViewCubeOwner { }
public struct AIS_WalkDelta { }
public struct AIS_XRTrackedDevice { }
public struct APIHeaderSection_EditHeader { }
public struct APIHeaderSection_MakeHeader { }
public struct Adaptor2d_Curve2d { }
public struct Adaptor2d_Line2d { }
public struct Adaptor2d_OffsetCurve { }
public struct Adaptor3d_Curve { }
public struct Adaptor3d_CurveOnSurface { }
public struct Adaptor3d_HVertex { }
public struct Adaptor3d_InterFunc { }
public struct Adaptor3d_IsoCurve { }
public struct Adaptor3d_Surface { }
public struct Adaptor3d_TopolTool { }
public struct AdvApp2Var_ApproxAFunc2Var { }
public struct AdvApp2Var_ApproxF2var { }
public struct AdvApp2Var_Context { }
public struct AdvApp2Var_Criterion { }
public struct AdvApp2Var_Data { }
public struct AdvApp2Var_EvaluatorFunc2Var { }
public struct AdvApp2Var_Framework { }
public struct AdvApp2Var_Iso { }
public struct AdvApp2Var_MathBase { }
public struct AdvApp2Var_Network { }
public struct AdvApp2Var_Node { }
public struct AdvApp2Var_Patch { }
public struct AdvApp2Var_SysBase { }
public struct AdvApprox_ApproxAFunction { }
public struct AdvApprox_Cutting { }
public struct AdvApprox_DichoCutting { }
public struct AdvApprox_EvaluatorFunction { }
public struct AdvApprox_PrefAndRec { }
public struct AdvApprox_PrefCutting { }
public struct AdvApprox_SimpleApprox { }
public struct AppBlend_Approx { }
public struct AppCont_Function { }
public struct AppCont_LeastSquare { }
public struct AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute { }
public struct AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute { }
public struct AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute { }
public struct AppDef_BSplineCompute { }
public struct AppDef_Compute { }
public struct AppDef_Gradient_BFGSOfMyGradientOfCompute { }
public struct AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute { }
public struct AppDef_Gradient_BFGSOfTheGradient { }
public struct AppDef_LinearCriteria { }
public struct AppDef_MultiLine { }
public struct AppDef_MultiPointConstraint { }
public struct AppDef_MyBSplGradientOfBSplineCompute { }
public struct AppDef_MyGradientOfCompute { }
public struct AppDef_MyGradientbisOfBSplineCompute { }
public struct AppDef_MyLineTool { }
public struct AppDef_ParFunctionOfMyGradientOfCompute { }
public struct AppDef_ParFunctionOfMyGradientbisOfBSplineCompute { }
public struct AppDef_ParFunctionOfTheGradient { }
public struct AppDef_ParLeastSquareOfMyGradientOfCompute { }
public struct AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute { }
public struct AppDef_ParLeastSquareOfTheGradient { }
public struct AppDef_ResConstraintOfMyGradientOfCompute { }
public struct AppDef_ResConstraintOfMyGradientbisOfBSplineCompute { }
public struct AppDef_ResConstraintOfTheGradient { }
public struct AppDef_SmoothCriterion { }
public struct AppDef_TheFunction { }
public struct AppDef_TheGradient { }
public struct AppDef_TheLeastSquares { }
public struct AppDef_TheResol { }
public struct AppDef_Variational { }
public enum AppParCurves_Constraint { AppParCurves_NoConstraint = 0, AppParCurves_PassPoint = 1, AppParCurves_TangencyPoint = 2, AppParCurves_CurvaturePoint = 3 }
public struct AppParCurves_ConstraintCouple { }
public struct AppParCurves_MultiBSpCurve { }
public struct AppParCurves_MultiCurve { }
public struct AppParCurves_MultiPoint { }
public struct AppStdL_Application { }
public struct AppStd_Application { }
public struct ApproxInt_SvSurfaces { }
public struct Approx_Curve2d { }
public struct Approx_Curve3d { }
public struct Approx_CurveOnSurface { }
public struct Approx_CurvilinearParameter { }
public struct Approx_CurvlinFunc { }
public struct Approx_FitAndDivide { }
public struct Approx_FitAndDivide2d { }
public struct Approx_MCurvesToBSpCurve { }
public enum Approx_ParametrizationType { Approx_ChordLength = 0, Approx_Centripetal = 1, Approx_IsoParametric = 2 }
public struct Approx_SameParameter { }
public enum Approx_Status { Approx_PointsAdded = 0, Approx_NoPointsAdded = 1, Approx_NoApproximation = 2 }
public struct Approx_SweepApproximation { }
public struct Approx_SweepFunction { }
public unsafe struct Array1Native
{
	public int size;
	public int mini;
	public int owndata;
	public global::Adaptor3d_Curve* data;
}
public struct StandardTypeHandle { }
public struct AsciiStringHolder { }
public struct Aspect_Background { }
public struct Aspect_CircularGrid { }
public struct Aspect_DisplayConnection { }
public enum Aspect_FillMethod { Aspect_FM_NONE = 0, Aspect_FM_CENTERED = 1, Aspect_FM_TILED = 2, Aspect_FM_STRETCH = 3 }
public struct Aspect_GenId { }
public struct Aspect_GradientBackground { }
public enum Aspect_GradientFillMethod { Aspect_GradientFillMethod_None = 0, Aspect_GradientFillMethod_Horizontal = 1, Aspect_GradientFillMethod_Vertical = 2, Aspect_GradientFillMethod_Diagonal1 = 3, Aspect_GradientFillMethod_Diagonal2 = 4, Aspect_GradientFillMethod_Corner1 = 5, Aspect_GradientFillMethod_Corner2 = 6, Aspect_GradientFillMethod_Corner3 = 7, Aspect_GradientFillMethod_Corner4 = 8, Aspect_GradientFillMethod_Elliptical = 9, Aspect_GFM_NONE = 0, Aspect_GFM_HOR = 1, Aspect_GFM_VER = 2, Aspect_GFM_DIAG1 = 3, Aspect_GFM_DIAG2 = 4, Aspect_GFM_CORNER1 = 5, Aspect_GFM_CORNER2 = 6, Aspect_GFM_CORNER3 = 7, Aspect_GFM_CORNER4 = 8 }
public struct Aspect_Grid { }
public enum Aspect_GridDrawMode { Aspect_GDM_Lines = 0, Aspect_GDM_Points = 1, Aspect_GDM_None = 2 }
public enum Aspect_GridType { Aspect_GT_Rectangular = 0, Aspect_GT_Circular = 1 }
public enum Aspect_HatchStyle { Aspect_HS_SOLID = 0, Aspect_HS_HORIZONTAL = 7, Aspect_HS_HORIZONTAL_WIDE = 11, Aspect_HS_VERTICAL = 8, Aspect_HS_VERTICAL_WIDE = 12, Aspect_HS_DIAGONAL_45 = 5, Aspect_HS_DIAGONAL_45_WIDE = 9, Aspect_HS_DIAGONAL_135 = 6, Aspect_HS_DIAGONAL_135_WIDE = 10, Aspect_HS_GRID = 3, Aspect_HS_GRID_WIDE = 4, Aspect_HS_GRID_DIAGONAL = 1, Aspect_HS_GRID_DIAGONAL_WIDE = 2, Aspect_HS_NB = 13 }
public struct Aspect_RectangularGrid { }
public struct Aspect_SequenceOfColor { }
public struct Aspect_SkydomeBackground { }
public enum Aspect_TypeOfTriedronPosition { Aspect_TOTP_CENTER = 0, Aspect_TOTP_TOP = 1, Aspect_TOTP_BOTTOM = 2, Aspect_TOTP_LEFT = 4, Aspect_TOTP_RIGHT = 8, Aspect_TOTP_LEFT_LOWER = 6, Aspect_TOTP_LEFT_UPPER = 5, Aspect_TOTP_RIGHT_LOWER = 10, Aspect_TOTP_RIGHT_UPPER = 9 }
public struct Aspect_Window { }
public struct AttributeListBlock { }
public struct AttributeListIteratorBlock { }
public struct AxisAspectArray { }
public struct BOPAlgo_Algo { }
public struct BOPAlgo_ArgumentAnalyzer { }
public struct BOPAlgo_BOP { }
public struct BOPAlgo_Builder { }
public struct BOPAlgo_BuilderArea { }
public struct BOPAlgo_BuilderFace { }
public struct BOPAlgo_BuilderShape { }
public struct BOPAlgo_BuilderSolid { }
public struct BOPAlgo_CellsBuilder { }
public struct BOPAlgo_CheckResult { }
public enum BOPAlgo_CheckStatus { BOPAlgo_CheckUnknown = 0, BOPAlgo_BadType = 1, BOPAlgo_SelfIntersect = 2, BOPAlgo_TooSmallEdge = 3, BOPAlgo_NonRecoverableFace = 4, BOPAlgo_IncompatibilityOfVertex = 5, BOPAlgo_IncompatibilityOfEdge = 6, BOPAlgo_IncompatibilityOfFace = 7, BOPAlgo_OperationAborted = 8, BOPAlgo_GeomAbs_C0 = 9, BOPAlgo_InvalidCurveOnSurface = 10, BOPAlgo_NotValid = 11 }
public struct BOPAlgo_CheckerSI { }
public enum BOPAlgo_GlueEnum { BOPAlgo_GlueOff = 0, BOPAlgo_GlueShift = 1, BOPAlgo_GlueFull = 2 }
public struct BOPAlgo_ListOfCheckResult { }
public struct BOPAlgo_MakerVolume { }
public enum BOPAlgo_Operation { BOPAlgo_COMMON = 0, BOPAlgo_FUSE = 1, BOPAlgo_CUT = 2, BOPAlgo_CUT21 = 3, BOPAlgo_SECTION = 4, BOPAlgo_UNKNOWN = 5 }
public struct BOPAlgo_Options { }
public struct BOPAlgo_PaveFiller { }
public struct BOPAlgo_RemoveFeatures { }
public struct BOPAlgo_Section { }
public struct BOPAlgo_SectionAttribute { }
public struct BOPAlgo_ShellSplitter { }
public struct BOPAlgo_Splitter { }
public struct BOPAlgo_ToolsProvider { }
public struct BOPAlgo_WireEdgeSet { }
public struct BOPAlgo_WireSplitter { }
public struct BOPDS_CommonBlock { }
public struct BOPDS_CoupleOfPaveBlocks { }
public struct BOPDS_Curve { }
public struct BOPDS_DS { }
public struct BOPDS_FaceInfo { }
public struct BOPDS_IndexRange { }
public struct BOPDS_IndexedMapOfPaveBlock { }
public struct BOPDS_Iterator { }
public struct BOPDS_IteratorSI { }
public struct BOPDS_ListOfPave { }
public struct BOPDS_MapOfPaveBlock { }
public struct BOPDS_Pair { }
public struct BOPDS_Pave { }
public struct BOPDS_PaveBlock { }
public struct BOPDS_Point { }
public struct BOPDS_ShapeInfo { }
public struct BOPDS_SubIterator { }
public struct BOPTest_DrawableShape { }
public struct BOPTools_ConnexityBlock { }
public struct BOPTools_CoupleOfShape { }
public struct BOPTools_Set { }
public struct BRepAdaptor_CompCurve { }
public struct BRepAdaptor_Curve { }
public struct BRepAdaptor_Curve2d { }
public struct BRepAdaptor_Surface { }
public struct BRepAlgoAPI_Algo { }
public struct BRepAlgoAPI_BooleanOperation { }
public struct BRepAlgoAPI_BuilderAlgo { }
public struct BRepAlgoAPI_Check { }
public struct BRepAlgoAPI_Common { }
public struct BRepAlgoAPI_Cut { }
public struct BRepAlgoAPI_Defeaturing { }
public struct BRepAlgoAPI_Fuse { }
public struct BRepAlgoAPI_Section { }
public struct BRepAlgoAPI_Splitter { }
public struct BRepAlgo_AsDes { }
public struct BRepAlgo_FaceRestrictor { }
public struct BRepAlgo_Image { }
public struct BRepAlgo_Loop { }
public struct BRepAlgo_NormalProjection { }
public struct BRepApprox_Approx { }
public struct BRepApprox_ApproxLine { }
public struct BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox { }
public struct BRepApprox_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfApprox { }
public struct BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox { }
public struct BRepApprox_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfApprox { }
public struct BRepApprox_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfApprox { }
public struct BRepApprox_MyBSplGradientOfTheComputeLineOfApprox { }
public struct BRepApprox_MyGradientOfTheComputeLineBezierOfApprox { }
public struct BRepApprox_MyGradientbisOfTheComputeLineOfApprox { }
public struct BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox { }
public struct BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox { }
public struct BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox { }
public struct BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox { }
public struct BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox { }
public struct BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox { }
public struct BRepApprox_SurfaceTool { }
public struct BRepApprox_TheComputeLineBezierOfApprox { }
public struct BRepApprox_TheComputeLineOfApprox { }
public struct BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox { }
public struct BRepApprox_TheImpPrmSvSurfacesOfApprox { }
public struct BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox { }
public struct BRepApprox_TheMultiLineOfApprox { }
public struct BRepApprox_TheMultiLineToolOfApprox { }
public struct BRepApprox_ThePrmPrmSvSurfacesOfApprox { }
public struct BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox { }
public struct BRepBlend_AppFunc { }
public struct BRepBlend_AppFuncRoot { }
public struct BRepBlend_AppFuncRst { }
public struct BRepBlend_AppFuncRstRst { }
public struct BRepBlend_AppSurf { }
public struct BRepBlend_AppSurface { }
public struct BRepBlend_BlendTool { }
public struct BRepBlend_CSWalking { }
public struct BRepBlend_CurvPointRadInv { }
public struct BRepBlend_Extremity { }
public struct BRepBlend_HCurve2dTool { }
public struct BRepBlend_HCurveTool { }
public struct BRepBlend_Line { }
public struct BRepBlend_PointOnRst { }
public struct BRepBlend_RstRstConstRad { }
public struct BRepBlend_RstRstEvolRad { }
public struct BRepBlend_RstRstLineBuilder { }
public struct BRepBlend_SurfCurvConstRadInv { }
public struct BRepBlend_SurfCurvEvolRadInv { }
public struct BRepBuilderAPI_Command { }
public struct BRepBuilderAPI_Copy { }
public struct BRepBuilderAPI_FastSewing { }
public struct BRepBuilderAPI_FindPlane { }
public struct BRepBuilderAPI_GTransform { }
public struct BRepBuilderAPI_MakeEdge { }
public struct BRepBuilderAPI_MakeEdge2d { }
public struct BRepBuilderAPI_MakeFace { }
public struct BRepBuilderAPI_MakePolygon { }
public struct BRepBuilderAPI_MakeShape { }
public struct BRepBuilderAPI_MakeShapeOnMesh { }
public struct BRepBuilderAPI_MakeShell { }
public struct BRepBuilderAPI_MakeSolid { }
public struct BRepBuilderAPI_MakeVertex { }
public struct BRepBuilderAPI_MakeWire { }
public struct BRepBuilderAPI_ModifyShape { }
public struct BRepBuilderAPI_NurbsConvert { }
public enum BRepBuilderAPI_PipeError { BRepBuilderAPI_PipeDone = 0, BRepBuilderAPI_PipeNotDone = 1, BRepBuilderAPI_PlaneNotIntersectGuide = 2, BRepBuilderAPI_ImpossibleContact = 3 }
public struct BRepBuilderAPI_Sewing { }
public struct BRepBuilderAPI_Transform { }
public enum BRepBuilderAPI_TransitionMode { BRepBuilderAPI_Transformed = 0, BRepBuilderAPI_RightCorner = 1, BRepBuilderAPI_RoundCorner = 2 }
public struct BRepCheck_Analyzer { }
public struct BRepCheck_Edge { }
public struct BRepCheck_Face { }
public struct BRepCheck_ListOfStatus { }
public struct BRepCheck_Result { }
public struct BRepCheck_Shell { }
public struct BRepCheck_Solid { }
public enum BRepCheck_Status { BRepCheck_NoError = 0, BRepCheck_InvalidPointOnCurve = 1, BRepCheck_InvalidPointOnCurveOnSurface = 2, BRepCheck_InvalidPointOnSurface = 3, BRepCheck_No3DCurve = 4, BRepCheck_Multiple3DCurve = 5, BRepCheck_Invalid3DCurve = 6, BRepCheck_NoCurveOnSurface = 7, BRepCheck_InvalidCurveOnSurface = 8, BRepCheck_InvalidCurveOnClosedSurface = 9, BRepCheck_InvalidSameRangeFlag = 10, BRepCheck_InvalidSameParameterFlag = 11, BRepCheck_InvalidDegeneratedFlag = 12, BRepCheck_FreeEdge = 13, BRepCheck_InvalidMultiConnexity = 14, BRepCheck_InvalidRange = 15, BRepCheck_EmptyWire = 16, BRepCheck_RedundantEdge = 17, BRepCheck_SelfIntersectingWire = 18, BRepCheck_NoSurface = 19, BRepCheck_InvalidWire = 20, BRepCheck_RedundantWire = 21, BRepCheck_IntersectingWires = 22, BRepCheck_InvalidImbricationOfWires = 23, BRepCheck_EmptyShell = 24, BRepCheck_RedundantFace = 25, BRepCheck_InvalidImbricationOfShells = 26, BRepCheck_UnorientableShape = 27, BRepCheck_NotClosed = 28, BRepCheck_NotConnected = 29, BRepCheck_SubshapeNotInShape = 30, BRepCheck_BadOrientation = 31, BRepCheck_BadOrientationOfSubshape = 32, BRepCheck_InvalidPolygonOnTriangulation = 33, BRepCheck_InvalidToleranceValue = 34, BRepCheck_EnclosedRegion = 35, BRepCheck_CheckFail = 36 }
public struct BRepCheck_Vertex { }
public struct BRepCheck_Wire { }
public struct BRepClass3d_Intersector3d { }
public struct BRepClass3d_SClassifier { }
public struct BRepClass3d_SolidClassifier { }
public struct BRepClass3d_SolidExplorer { }
public struct BRepClass3d_SolidPassiveClassifier { }
public struct BRepClass_Edge { }
public struct BRepClass_FClass2dOfFClassifier { }
public struct BRepClass_FClassifier { }
public struct BRepClass_FaceClassifier { }
public struct BRepClass_FaceExplorer { }
public struct BRepClass_FacePassiveClassifier { }
public struct BRepClass_Intersector { }
public struct BRepExtrema_DistShapeShape { }
public struct BRepExtrema_DistanceSS { }
public struct BRepExtrema_ExtCC { }
public struct BRepExtrema_ExtCF { }
public struct BRepExtrema_ExtFF { }
public struct BRepExtrema_ExtPC { }
public struct BRepExtrema_ExtPF { }
public struct BRepExtrema_MapOfIntegerPackedMapOfInteger { }
public struct BRepExtrema_ShapeProximity { }
public struct BRepExtrema_SolutionElem { }
public struct BRepExtrema_TriangleSet { }
public struct BRepFeat_Builder { }
public struct BRepFeat_Form { }
public struct BRepFeat_Gluer { }
public struct BRepFeat_MakeCylindricalHole { }
public struct BRepFeat_MakeDPrism { }
public struct BRepFeat_MakeLinearForm { }
public struct BRepFeat_MakePipe { }
public struct BRepFeat_MakePrism { }
public struct BRepFeat_MakeRevol { }
public struct BRepFeat_MakeRevolutionForm { }
public struct BRepFeat_RibSlot { }
public struct BRepFeat_SplitShape { }
public enum BRepFeat_StatusError { BRepFeat_OK = 0, BRepFeat_BadDirect = 1, BRepFeat_BadIntersect = 2, BRepFeat_EmptyBaryCurve = 3, BRepFeat_EmptyCutResult = 4, BRepFeat_FalseSide = 5, BRepFeat_IncDirection = 6, BRepFeat_IncSlidFace = 7, BRepFeat_IncParameter = 8, BRepFeat_IncTypes = 9, BRepFeat_IntervalOverlap = 10, BRepFeat_InvFirstShape = 11, BRepFeat_InvOption = 12, BRepFeat_InvShape = 13, BRepFeat_LocOpeNotDone = 14, BRepFeat_LocOpeInvNotDone = 15, BRepFeat_NoExtFace = 16, BRepFeat_NoFaceProf = 17, BRepFeat_NoGluer = 18, BRepFeat_NoIntersectF = 19, BRepFeat_NoIntersectU = 20, BRepFeat_NoParts = 21, BRepFeat_NoProjPt = 22, BRepFeat_NotInitialized = 23, BRepFeat_NotYetImplemented = 24, BRepFeat_NullRealTool = 25, BRepFeat_NullToolF = 26, BRepFeat_NullToolU = 27 }
public struct BRepFill_ACRLaw { }
public struct BRepFill_ApproxSeewing { }
public struct BRepFill_CompatibleWires { }
public struct BRepFill_ComputeCLine { }
public struct BRepFill_CurveConstraint { }
public struct BRepFill_DataMapOfShapeHArray2OfShape { }
public struct BRepFill_Draft { }
public struct BRepFill_DraftLaw { }
public struct BRepFill_Edge3DLaw { }
public struct BRepFill_EdgeFaceAndOrder { }
public struct BRepFill_EdgeOnSurfLaw { }
public struct BRepFill_Evolved { }
public struct BRepFill_FaceAndOrder { }
public struct BRepFill_Filling { }
public struct BRepFill_Generator { }
public struct BRepFill_LocationLaw { }
public struct BRepFill_MultiLine { }
public struct BRepFill_NSections { }
public struct BRepFill_OffsetAncestors { }
public struct BRepFill_OffsetWire { }
public struct BRepFill_Pipe { }
public struct BRepFill_PipeShell { }
public struct BRepFill_Section { }
public struct BRepFill_SectionLaw { }
public struct BRepFill_SectionPlacement { }
public struct BRepFill_ShapeLaw { }
public struct BRepFill_Sweep { }
public enum BRepFill_TransitionStyle { BRepFill_Modified = 0, BRepFill_Right = 1, BRepFill_Round = 2 }
public struct BRepFill_TrimEdgeTool { }
public struct BRepFill_TrimShellCorner { }
public struct BRepFill_TrimSurfaceTool { }
public enum BRepFill_TypeOfContact { BRepFill_NoContact = 0, BRepFill_Contact = 1, BRepFill_ContactOnBorder = 2 }
public struct BRepFilletAPI_LocalOperation { }
public struct BRepFilletAPI_MakeChamfer { }
public struct BRepFilletAPI_MakeFillet { }
public struct BRepFilletAPI_MakeFillet2d { }
public struct BRepGProp_Cinert { }
public struct BRepGProp_Domain { }
public struct BRepGProp_EdgeTool { }
public struct BRepGProp_Face { }
public struct BRepGProp_Gauss { }
public struct BRepGProp_Sinert { }
public struct BRepGProp_TFunction { }
public struct BRepGProp_UFunction { }
public struct BRepGProp_Vinert { }
public struct BRepGProp_VinertGK { }
public struct BRepIntCurveSurface_Inter { }
public struct BRepLProp_CLProps { }
public struct BRepLProp_SLProps { }
public struct BRepLib_CheckCurveOnSurface { }
public struct BRepLib_Command { }
public enum BRepLib_EdgeError { BRepLib_EdgeDone = 0, BRepLib_PointProjectionFailed = 1, BRepLib_ParameterOutOfRange = 2, BRepLib_DifferentPointsOnClosedCurve = 3, BRepLib_PointWithInfiniteParameter = 4, BRepLib_DifferentsPointAndParameter = 5, BRepLib_LineThroughIdenticPoints = 6 }
public enum BRepLib_FaceError { BRepLib_FaceDone = 0, BRepLib_NoFace = 1, BRepLib_NotPlanar = 2, BRepLib_CurveProjectionFailed = 3, BRepLib_ParametersOutOfRange = 4 }
public struct BRepLib_FindSurface { }
public struct BRepLib_FuseEdges { }
public struct BRepLib_MakeEdge { }
public struct BRepLib_MakeEdge2d { }
public struct BRepLib_MakeFace { }
public struct BRepLib_MakePolygon { }
public struct BRepLib_MakeShape { }
public struct BRepLib_MakeShell { }
public struct BRepLib_MakeSolid { }
public struct BRepLib_MakeVertex { }
public struct BRepLib_MakeWire { }
public enum BRepLib_ShellError { BRepLib_ShellDone = 0, BRepLib_EmptyShell = 1, BRepLib_DisconnectedShell = 2, BRepLib_ShellParametersOutOfRange = 3 }
public struct BRepMAT2d_BisectingLocus { }
public struct BRepMAT2d_Explorer { }
public struct BRepMAT2d_LinkTopoBilo { }
public struct BRepMesh_Circle { }
public struct BRepMesh_CircleTool { }
public struct BRepMesh_Classifier { }
public struct BRepMesh_DataStructureOfDelaun { }
public struct BRepMesh_Delaun { }
public struct BRepMesh_DiscretRoot { }
public struct BRepMesh_Edge { }
public struct BRepMesh_GeomTool { }
public struct BRepMesh_IncrementalMesh { }
public struct BRepMesh_OrientedEdge { }
public struct BRepMesh_PairOfIndex { }
public struct BRepMesh_SelectorOfDataStructureOfDelaun { }
public struct BRepMesh_ShapeTool { }
public struct BRepMesh_Triangle { }
public struct BRepMesh_Vertex { }
public struct BRepMesh_VertexInspector { }
public struct BRepMesh_VertexTool { }
public struct BRepOffsetAPI_DraftAngle { }
public struct BRepOffsetAPI_FindContigousEdges { }
public struct BRepOffsetAPI_MakeDraft { }
public struct BRepOffsetAPI_MakeEvolved { }
public struct BRepOffsetAPI_MakeFilling { }
public struct BRepOffsetAPI_MakeOffset { }
public struct BRepOffsetAPI_MakeOffsetShape { }
public struct BRepOffsetAPI_MakePipe { }
public struct BRepOffsetAPI_MakePipeShell { }
public struct BRepOffsetAPI_MakeThickSolid { }
public struct BRepOffsetAPI_MiddlePath { }
public struct BRepOffsetAPI_NormalProjection { }
public struct BRepOffsetAPI_ThruSections { }
public struct BRepOffset_Analyse { }
public enum BRepOffset_Error { BRepOffset_NoError = 0, BRepOffset_UnknownError = 1, BRepOffset_BadNormalsOnGeometry = 2, BRepOffset_C0Geometry = 3, BRepOffset_NullOffset = 4, BRepOffset_NotConnectedShell = 5, BRepOffset_CannotTrimEdges = 6, BRepOffset_CannotFuseVertices = 7, BRepOffset_CannotExtentEdge = 8, BRepOffset_UserBreak = 9 }
public struct BRepOffset_Inter2d { }
public struct BRepOffset_Inter3d { }
public struct BRepOffset_Interval { }
public struct BRepOffset_MakeLoops { }
public struct BRepOffset_MakeOffset { }
public struct BRepOffset_MakeSimpleOffset { }
public enum BRepOffset_Mode { BRepOffset_Skin = 0, BRepOffset_Pipe = 1, BRepOffset_RectoVerso = 2 }
public struct BRepOffset_Offset { }
public struct BRepOffset_SimpleOffset { }
public enum BRepOffset_Status { BRepOffset_Good = 0, BRepOffset_Reversed = 1, BRepOffset_Degenerated = 2, BRepOffset_Unknown = 3 }
public struct BRepOffset_Tool { }
public struct BRepPreviewAPI_MakeBox { }
public struct BRepPrimAPI_MakeBox { }
public struct BRepPrimAPI_MakeCone { }
public struct BRepPrimAPI_MakeCylinder { }
public struct BRepPrimAPI_MakeHalfSpace { }
public struct BRepPrimAPI_MakeOneAxis { }
public struct BRepPrimAPI_MakePrism { }
public struct BRepPrimAPI_MakeRevol { }
public struct BRepPrimAPI_MakeRevolution { }
public struct BRepPrimAPI_MakeSphere { }
public struct BRepPrimAPI_MakeSweep { }
public struct BRepPrimAPI_MakeTorus { }
public struct BRepPrimAPI_MakeWedge { }
public struct BRepPrim_Builder { }
public struct BRepPrim_Cone { }
public struct BRepPrim_Cylinder { }
public struct BRepPrim_FaceBuilder { }
public struct BRepPrim_GWedge { }
public struct BRepPrim_OneAxis { }
public struct BRepPrim_Revolution { }
public struct BRepPrim_Sphere { }
public struct BRepPrim_Torus { }
public struct BRepPrim_Wedge { }
public struct BRepProj_Projection { }
public struct BRepSweep_Builder { }
public struct BRepSweep_Iterator { }
public struct BRepSweep_NumLinearRegularSweep { }
public struct BRepSweep_Prism { }
public struct BRepSweep_Revol { }
public struct BRepSweep_Rotation { }
public struct BRepSweep_Tool { }
public struct BRepSweep_Translation { }
public struct BRepSweep_Trsf { }
public struct BRepTest_DrawableHistory { }
public struct BRepTools_GTrsfModification { }
public struct BRepTools_History { }
public struct BRepTools_Modification { }
public struct BRepTools_Modifier { }
public struct BRepTools_NurbsConvertModification { }
public struct BRepTools_Quilt { }
public struct BRepTools_ReShape { }
public struct BRepTools_ShapeSet { }
public struct BRepTools_Substitution { }
public struct BRepTools_TrsfModification { }
public struct BRepTools_WireExplorer { }
public struct BRepTopAdaptor_FClass2d { }
public struct BRepTopAdaptor_HVertex { }
public struct BRepTopAdaptor_MapOfShapeTool { }
public struct BRepTopAdaptor_Tool { }
public struct BRepTopAdaptor_TopolTool { }
public struct BRep_Builder { }
public struct BRep_Curve3D { }
public struct BRep_CurveOn2Surfaces { }
public struct BRep_CurveOnClosedSurface { }
public struct BRep_CurveOnSurface { }
public struct BRep_CurveRepresentation { }
public struct BRep_GCurve { }
public struct BRep_ListOfCurveRepresentation { }
public struct BRep_ListOfPointRepresentation { }
public struct BRep_PointOnCurve { }
public struct BRep_PointOnCurveOnSurface { }
public struct BRep_PointOnSurface { }
public struct BRep_PointRepresentation { }
public struct BRep_PointsOnSurface { }
public struct BRep_Polygon3D { }
public struct BRep_PolygonOnClosedSurface { }
public struct BRep_PolygonOnClosedTriangulation { }
public struct BRep_PolygonOnSurface { }
public struct BRep_PolygonOnTriangulation { }
public struct BRep_TEdge { }
public struct BRep_TFace { }
public struct BRep_TVertex { }
public struct BSplCLib_Cache { }
public struct BSplCLib_EvaluatorFunction { }
public struct BSplSLib_Cache { }
public struct BSplSLib_EvaluatorFunction { }
public struct BVH_BinaryTree { }
public struct BVH_BuildThread { }
public struct BVH_BuilderTransient { }
public struct BVH_ObjectTransient { }
public struct BVH_PrimitiveSet3d { }
public struct BVH_Properties { }
public struct BVH_QuadTree { }
public struct BattenLaw { }
public struct BiTgte_Blend { }
public struct BiTgte_CurveOnEdge { }
public struct BiTgte_CurveOnVertex { }
public struct Bisector_Bisec { }
public struct Bisector_BisecAna { }
public struct Bisector_BisecCC { }
public struct Bisector_BisecPC { }
public struct Bisector_Curve { }
public struct Bisector_FunctionH { }
public struct Bisector_FunctionInter { }
public struct Bisector_Inter { }
public struct Bisector_PointOnBis { }
public struct Bisector_PolyBis { }
public struct BlendFunc_CSCircular { }
public struct BlendFunc_CSConstRad { }
public struct BlendFunc_ChAsym { }
public struct BlendFunc_ChAsymInv { }
public struct BlendFunc_ChamfInv { }
public struct BlendFunc_Chamfer { }
public struct BlendFunc_ConstRad { }
public struct BlendFunc_ConstRadInv { }
public struct BlendFunc_Corde { }
public struct BlendFunc_EvolRad { }
public struct BlendFunc_EvolRadInv { }
public struct BlendFunc_Ruled { }
public struct BlendFunc_RuledInv { }
public struct BlendFunc_Tensor { }
public struct Blend_AppFunction { }
public struct Blend_CSFunction { }
public struct Blend_CurvPointFuncInv { }
public struct Blend_FuncInv { }
public struct Blend_Function { }
public struct Blend_Point { }
public struct Blend_RstRstFunction { }
public struct Blend_SurfCurvFuncInv { }
public struct Blend_SurfPointFuncInv { }
public struct Blend_SurfRstFunction { }
public struct Bnd_Array1OfBox { }
/// <summary>
/// In OCCT, Bnd_B2d stores its box as a centre and a half-size per axis: two doubles of centre,
/// then two doubles of half-size. This stub instead declares four min/max fields, with Xmax first.
/// Reading these fields through a pointer to a real Bnd_B2d therefore gets the centre and half-size
/// values, not the bounds their names suggest.
/// </summary>
public unsafe struct Bnd_B2d
{
	public double Xmax;
	public double Xmin;
	public double Ymin;
	public double Ymax;
}
/// <summary>
/// In OCCT, Bnd_B2f holds floats only: two for the centre and two for the half-size. Here the first
/// field is a double and the other three are floats. The struct is therefore larger than the real
/// one, and every field after Xmax sits at an offset the real class does not use.
/// </summary>
public unsafe struct Bnd_B2f
{
	public double Xmax;
	public float Xmin;
	public float Ymin;
	public float Ymax;
}
public struct Bnd_B3d { }
public struct Bnd_B3f { }
public struct Bnd_BoundSortBox { }
public struct Bnd_Box { }
public struct Bnd_Box2d { }
public struct Bnd_HArray1OfBox { }
public struct Bnd_OBB { }
public struct Bnd_Range { }
public struct Bnd_Sphere { }
public struct BoolArrayAllocator { }
public struct Buffer { }
public struct ByteArrayStorage { }
public struct ByteBufferAllocator { }
public struct CDF_Application { }
public struct CDM_Application { }
public struct CDM_Document { }
public struct CDM_MetaData { }
public struct CPnts_AbscissaPoint { }
public struct CPnts_MyGaussFunction { }
public struct CPnts_MyRootFunction { }
public struct CPnts_UniformDeflection { }
public struct CSLib_Class2d { }
public struct CSLib_NormalPolyDef { }
public struct ChFi2d_AnaFilletAlgo { }
public struct ChFi2d_Builder { }
public struct ChFi2d_ChamferAPI { }
public struct ChFi2d_FilletAPI { }
public struct ChFi2d_FilletAlgo { }
public struct ChFi3d_Builder { }
public struct ChFi3d_ChBuilder { }
public struct ChFi3d_FilBuilder { }
public enum ChFi3d_FilletShape { ChFi3d_Rational = 0, ChFi3d_QuasiAngular = 1, ChFi3d_Polynomial = 2 }
public struct ChFi3d_SearchSing { }
public enum ChFiDS_ChamfMethod { ChFiDS_Sym = 0, ChFiDS_TwoDist = 1, ChFiDS_DistAngle = 2 }
public enum ChFiDS_ChamfMode { ChFiDS_ClassicChamfer = 0, ChFiDS_ConstThroatChamfer = 1, ChFiDS_ConstThroatWithPenetrationChamfer = 2 }
public struct ChFiDS_ChamfSpine { }
public struct ChFiDS_CircSection { }
public struct ChFiDS_CommonPoint { }
public struct ChFiDS_ElSpine { }
public enum ChFiDS_ErrorStatus { ChFiDS_Ok = 0, ChFiDS_Error = 1, ChFiDS_WalkingFailure = 2, ChFiDS_StartsolFailure = 3, ChFiDS_TwistedSurface = 4 }
public struct ChFiDS_FaceInterference { }
public struct ChFiDS_FilSpine { }
public struct ChFiDS_Map { }
public struct ChFiDS_Regul { }
public struct ChFiDS_SecArray1 { }
public struct ChFiDS_SecHArray1 { }
public struct ChFiDS_SequenceOfSurfData { }
public struct ChFiDS_Spine { }
public struct ChFiDS_Stripe { }
public struct ChFiDS_StripeMap { }
public struct ChFiDS_SurfData { }
public struct ChFiKPart_ComputeData { }
public struct CheckStatusList { }
public struct Contap_ArcFunction { }
public struct Contap_ContAna { }
public struct Contap_Contour { }
public struct Contap_Line { }
public struct Contap_Point { }
public struct Contap_SurfFunction { }
public struct Contap_TheIWLineOfTheIWalking { }
public struct Contap_TheIWalking { }
public struct Contap_ThePathPointOfTheSearch { }
public struct Contap_TheSearch { }
public struct Contap_TheSearchInside { }
public struct Contap_TheSegmentOfTheSearch { }
public unsafe struct ContourNode
{
	public struct Iterator { }
	public struct Node { }
}
public struct Convert_CircleToBSplineCurve { }
public struct Convert_CompBezierCurves2dToBSplineCurve2d { }
public struct Convert_CompBezierCurvesToBSplineCurve { }
public struct Convert_CompPolynomialToPoles { }
public struct Convert_ConeToBSplineSurface { }
public struct Convert_ConicToBSplineCurve { }
public struct Convert_CylinderToBSplineSurface { }
public struct Convert_ElementarySurfaceToBSplineSurface { }
public struct Convert_EllipseToBSplineCurve { }
public struct Convert_GridPolynomialToPoles { }
public struct Convert_HyperbolaToBSplineCurve { }
public struct Convert_ParabolaToBSplineCurve { }
public struct Convert_SphereToBSplineSurface { }
public struct Convert_TorusToBSplineSurface { }
public struct Curve2dHandle { }
public struct CurveExplorer { }
public struct CurveTool { }
public struct D3DHost_FrameBuffer { }
public struct D3DHost_GraphicDriver { }
public struct D3DHost_View { }
public struct DBRep_DrawableShape { }
public struct DBRep_Edge { }
public struct DBRep_Face { }
public struct DBRep_HideData { }
public struct DBRep_IsoBuilder { }
public struct DBRep_Params { }
public struct DESTEP_Parameters { }
public unsafe struct DataMapHandle
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct DoubleVec3Native { }
public struct Draft_EdgeInfo { }
public enum Draft_ErrorStatus { Draft_NoError = 0, Draft_FaceRecomputation = 1, Draft_EdgeRecomputation = 2, Draft_VertexRecomputation = 3 }
public struct Draft_FaceInfo { }
public struct Draft_Modification { }
public struct Draft_VertexInfo { }
public struct DrawDim_Angle { }
public struct DrawDim_Dimension { }
public struct DrawDim_Distance { }
public struct DrawDim_PlanarAngle { }
public struct DrawDim_PlanarDiameter { }
public struct DrawDim_PlanarDimension { }
public struct DrawDim_PlanarDistance { }
public struct DrawDim_PlanarRadius { }
public struct DrawDim_Radius { }
public struct DrawFairCurve_Batten { }
public struct DrawFairCurve_MinimalVariation { }
public struct DrawTrSurf_BSplineCurve { }
public struct DrawTrSurf_BSplineCurve2d { }
public struct DrawTrSurf_BSplineSurface { }
public struct DrawTrSurf_BezierCurve { }
public struct DrawTrSurf_BezierCurve2d { }
public struct DrawTrSurf_BezierSurface { }
public struct DrawTrSurf_Curve { }
public struct DrawTrSurf_Curve2d { }
public struct DrawTrSurf_Drawable { }
public struct DrawTrSurf_Point { }
public struct DrawTrSurf_Polygon2D { }
public struct DrawTrSurf_Polygon3D { }
public struct DrawTrSurf_Surface { }
public struct DrawTrSurf_Triangulation { }
public struct DrawTrSurf_Triangulation2D { }
public struct Draw_Axis2D { }
public struct Draw_Axis3D { }
public struct Draw_Box { }
public struct Draw_Chronometer { }
public struct Draw_Circle2D { }
public struct Draw_Circle3D { }
public struct Draw_Color { }
public struct Draw_Display { }
public struct Draw_Drawable2D { }
public struct Draw_Drawable3D { }
public struct Draw_Grid { }
public struct Draw_Interpretor { }
public struct Draw_Marker2D { }
public struct Draw_Marker3D { }
public enum Draw_MarkerShape { Draw_Square = 0, Draw_Losange = 1, Draw_X = 2, Draw_Plus = 3, Draw_Circle = 4, Draw_CircleZoom = 5 }
public struct Draw_Number { }
public struct Draw_Printer { }
public struct Draw_ProgressIndicator { }
public struct Draw_Segment2D { }
public struct Draw_Segment3D { }
public struct Draw_Text2D { }
public struct Draw_Text3D { }
public struct Draw_View { }
public struct Draw_Viewer { }
public struct Draw_Window { }
public struct DsgPrs_AnglePresentation { }
public struct DsgPrs_Chamf2dPresentation { }
public struct DsgPrs_ConcentricPresentation { }
public struct DsgPrs_DatumPrs { }
public struct DsgPrs_DiameterPresentation { }
public struct DsgPrs_EllipseRadiusPresentation { }
public struct DsgPrs_EqualDistancePresentation { }
public struct DsgPrs_EqualRadiusPresentation { }
public struct DsgPrs_FilletRadiusPresentation { }
public struct DsgPrs_FixPresentation { }
public struct DsgPrs_IdenticPresentation { }
public struct DsgPrs_LengthPresentation { }
public struct DsgPrs_MidPointPresentation { }
public struct DsgPrs_OffsetPresentation { }
public struct DsgPrs_ParalPresentation { }
public struct DsgPrs_PerpenPresentation { }
public struct DsgPrs_RadiusPresentation { }
public struct DsgPrs_ShadedPlanePresentation { }
public struct DsgPrs_ShapeDirPresentation { }
public struct DsgPrs_SymbPresentation { }
public struct DsgPrs_SymmetricPresentation { }
public struct DsgPrs_TangentPresentation { }
public struct DsgPrs_XYZAxisPresentation { }
public struct DsgPrs_XYZPlanePresentation { }
public struct ElementsOfRefMatrix { }
public struct EntityOwnerArrayAllocator { }
public struct EntityOwnerHolder { }
public unsafe struct EntityOwnerIndexedMap
{
	public struct IndexedMapNode { }
}
public unsafe struct EntityOwnerList
{
	public struct Node { }
}
public struct EvaluatorFunction { }
public struct ExprIntrp_Analysis { }
public struct ExprIntrp_GenExp { }
public struct ExprIntrp_GenFct { }
public struct ExprIntrp_GenRel { }
public struct ExprIntrp_Generator { }
public struct ExprIntrp_SyntaxError { }
public struct Expr_BinaryExpression { }
public partial struct Expr_Exponential { }
public partial struct Expr_Exponentiate { }
public partial struct Expr_ExprFailure { }
public partial struct Expr_FunctionDerivative { }
public struct Expr_GeneralExpression { }
public partial struct Expr_GeneralFunction { }
public struct Expr_GeneralRelation { }
public partial struct Expr_GreaterThan { }
public partial struct Expr_GreaterThanOrEqual { }
public partial struct Expr_InvalidAssignment { }
public partial struct Expr_InvalidFunction { }
public partial struct Expr_InvalidOperand { }
public partial struct Expr_LessThan { }
public partial struct Expr_LessThanOrEqual { }
public partial struct Expr_LogOf10 { }
public partial struct Expr_LogOfe { }
public struct Expr_MapOfNamedUnknown { }
public partial struct Expr_NamedExpression { }
public struct Expr_NamedFunction { }
public struct Expr_NamedUnknown { }
public struct Expr_NotEvaluable { }
public struct Expr_NumericValue { }
public struct Expr_PolyExpression { }
public struct Expr_PolyFunction { }
public struct Expr_Product { }
public struct Expr_RUIterator { }
public struct Expr_RelationIterator { }
public struct Expr_Sign { }
public struct Expr_Sine { }
public struct Expr_SingleRelation { }
public struct Expr_Sinh { }
public struct Expr_Square { }
public struct Expr_SquareRoot { }
public struct Expr_Sum { }
public struct Expr_SystemRelation { }
public struct Expr_Tangent { }
public struct Expr_Tanh { }
public struct Expr_UnaryExpression { }
public struct Expr_UnaryMinus { }
public struct Expr_UnknownIterator { }
public struct ExtStringAllocator { }
public struct ExtStringBlock { }
public struct ExtStringListBlock { }
public struct ExtStringListIterator { }
public struct Extrema_CCLocFOfLocECC { }
public struct Extrema_CCLocFOfLocECC2d { }
public struct Extrema_Curve2dTool { }
public struct Extrema_CurveTool { }
public struct Extrema_ECC { }
public struct Extrema_ECC2d { }
public struct Extrema_ELPCOfLocateExtPC { }
public struct Extrema_ELPCOfLocateExtPC2d { }
public struct Extrema_EPCOfELPCOfLocateExtPC { }
public struct Extrema_EPCOfELPCOfLocateExtPC2d { }
public struct Extrema_EPCOfExtPC { }
public struct Extrema_EPCOfExtPC2d { }
public enum Extrema_ExtAlgo { Extrema_ExtAlgo_Grad = 0, Extrema_ExtAlgo_Tree = 1 }
public struct Extrema_ExtCC { }
public struct Extrema_ExtCC2d { }
public struct Extrema_ExtCS { }
public struct Extrema_ExtElC { }
public struct Extrema_ExtElC2d { }
public struct Extrema_ExtElCS { }
public struct Extrema_ExtElSS { }
public enum Extrema_ExtFlag { Extrema_ExtFlag_MIN = 0, Extrema_ExtFlag_MAX = 1, Extrema_ExtFlag_MINMAX = 2 }
public struct Extrema_ExtPC { }
public struct Extrema_ExtPC2d { }
public struct Extrema_ExtPElC { }
public struct Extrema_ExtPElC2d { }
public struct Extrema_ExtPElS { }
public struct Extrema_ExtPExtS { }
public struct Extrema_ExtPRevS { }
public struct Extrema_ExtPS { }
public struct Extrema_ExtSS { }
public struct Extrema_FuncExtCS { }
public struct Extrema_FuncExtSS { }
public struct Extrema_FuncPSDist { }
public struct Extrema_FuncPSNorm { }
public struct Extrema_GenExtCS { }
public struct Extrema_GenExtPS { }
public struct Extrema_GenExtSS { }
public struct Extrema_GenLocateExtCS { }
public struct Extrema_GenLocateExtPS { }
public struct Extrema_GenLocateExtSS { }
public struct Extrema_LocECC { }
public struct Extrema_LocECC2d { }
public struct Extrema_LocEPCOfLocateExtPC { }
public struct Extrema_LocEPCOfLocateExtPC2d { }
public struct Extrema_LocateExtCC { }
public struct Extrema_LocateExtCC2d { }
public struct Extrema_LocateExtPC { }
public struct Extrema_LocateExtPC2d { }
public struct Extrema_PCFOfEPCOfELPCOfLocateExtPC { }
public struct Extrema_PCFOfEPCOfELPCOfLocateExtPC2d { }
public struct Extrema_PCFOfEPCOfExtPC { }
public struct Extrema_PCFOfEPCOfExtPC2d { }
public struct Extrema_PCLocFOfLocEPCOfLocateExtPC { }
public struct Extrema_PCLocFOfLocEPCOfLocateExtPC2d { }
public struct Extrema_POnCurv { }
public struct Extrema_POnCurv2d { }
public struct Extrema_POnSurf { }
public struct Extrema_POnSurfParams { }
public struct FEmTool_Assembly { }
public struct FEmTool_Curve { }
public struct FEmTool_ElementaryCriterion { }
public struct FEmTool_ElementsOfRefMatrix { }
public struct FEmTool_LinearFlexion { }
public struct FEmTool_LinearJerk { }
public struct FEmTool_LinearTension { }
public struct FEmTool_ProfileMatrix { }
public struct FEmTool_SparseMatrix { }
public unsafe struct FaceLinkIndexTable
{
	public struct IndexedDataMapNode { }
}
public struct FairCurve_Batten { }
public struct FairCurve_BattenLaw { }
public struct FairCurve_DistributionOfEnergy { }
public struct FairCurve_DistributionOfJerk { }
public struct FairCurve_DistributionOfSagging { }
public struct FairCurve_DistributionOfTension { }
public struct FairCurve_Energy { }
public struct FairCurve_EnergyOfBatten { }
public struct FairCurve_EnergyOfMVC { }
public struct FairCurve_MinimalVariation { }
public struct FairCurve_Newton { }
public struct FilletSurf_Builder { }
public struct FilletSurf_InternalBuilder { }
public struct FilterHandleHolder { }
public struct FindHasher { }
public struct FloatVec3Native { }
public struct FnBase { }
public struct FnHolder { }
public struct FoHolder { }
public struct Font_NListOfSystemFont { }
public struct Font_SystemFont { }
public struct Font_TextFormatter { }
public struct GCE2d_MakeArcOfCircle { }
public struct GCE2d_MakeArcOfEllipse { }
public struct GCE2d_MakeArcOfHyperbola { }
public struct GCE2d_MakeArcOfParabola { }
public struct GCE2d_MakeCircle { }
public struct GCE2d_MakeEllipse { }
public struct GCE2d_MakeHyperbola { }
public struct GCE2d_MakeLine { }
public struct GCE2d_MakeMirror { }
public struct GCE2d_MakeParabola { }
public struct GCE2d_MakeRotation { }
public struct GCE2d_MakeScale { }
public struct GCE2d_MakeSegment { }
public struct GCE2d_MakeTranslation { }
public struct GCE2d_Root { }
public struct GCPnts_AbscissaPoint { }
public struct GCPnts_DistFunction { }
public struct GCPnts_DistFunction2d { }
public struct GCPnts_QuasiUniformAbscissa { }
public struct GCPnts_QuasiUniformDeflection { }
public struct GCPnts_TangentialDeflection { }
public struct GCPnts_UniformAbscissa { }
public struct GCPnts_UniformDeflection { }
public struct GC_MakeArcOfCircle { }
public struct GC_MakeArcOfEllipse { }
public struct GC_MakeArcOfHyperbola { }
public struct GC_MakeArcOfParabola { }
public struct GC_MakeCircle { }
public struct GC_MakeConicalSurface { }
public struct GC_MakeCylindricalSurface { }
public struct GC_MakeEllipse { }
public struct GC_MakeHyperbola { }
public struct GC_MakeLine { }
public struct GC_MakeMirror { }
public struct GC_MakePlane { }
public struct GC_MakeRotation { }
public struct GC_MakeScale { }
public struct GC_MakeSegment { }
public struct GC_MakeTranslation { }
public struct GC_MakeTrimmedCone { }
public struct GC_MakeTrimmedCylinder { }
public struct GC_Root { }
public struct GProp_CelGProps { }
public struct GProp_GProps { }
public struct GProp_PEquation { }
public struct GProp_PGProps { }
public struct GProp_PrincipalProps { }
public struct GProp_SelGProps { }
public struct GProp_VelGProps { }
public struct GTopo { }
public struct GccAna_Circ2d3Tan { }
public struct GccAna_Circ2dBisec { }
public struct GccAna_Circ2dTanCen { }
public struct GccAna_Circ2dTanOnRad { }
public struct GccAna_CircLin2dBisec { }
public struct GccAna_CircPnt2dBisec { }
public struct GccAna_Lin2d2Tan { }
public struct GccAna_Lin2dBisec { }
public struct GccAna_Lin2dTanObl { }
public struct GccAna_Lin2dTanPar { }
public struct GccAna_Lin2dTanPer { }
public struct GccAna_LinPnt2dBisec { }
public struct GccAna_NoSolution { }
public struct GccAna_Pnt2dBisec { }
public struct GccEnt_BadQualifier { }
public struct GccEnt_QualifiedCirc { }
public struct GccEnt_QualifiedLin { }
public struct GccInt_BCirc { }
public struct GccInt_BElips { }
public struct GccInt_BHyper { }
public struct GccInt_BLine { }
public struct GccInt_BParab { }
public struct GccInt_BPoint { }
public struct GccInt_Bisec { }
public struct Geom2dAPI_ExtremaCurveCurve { }
public struct Geom2dAPI_InterCurveCurve { }
public struct Geom2dAPI_Interpolate { }
public struct Geom2dAPI_PointsToBSpline { }
public struct Geom2dAPI_ProjectPointOnCurve { }
public struct Geom2dAdaptor_Curve { }
public struct Geom2dConvert_ApproxCurve { }
public struct Geom2dConvert_BSplineCurveKnotSplitting { }
public struct Geom2dConvert_BSplineCurveToBezierCurve { }
public struct Geom2dConvert_CompCurveToBSplineCurve { }
public struct Geom2dEvaluator_Curve { }
public struct Geom2dEvaluator_OffsetCurve { }
public struct Geom2dGcc_Circ2d2TanOn { }
public struct Geom2dGcc_Circ2d2TanOnGeo { }
public struct Geom2dGcc_Circ2d2TanOnIter { }
public struct Geom2dGcc_Circ2d2TanRad { }
public struct Geom2dGcc_Circ2d2TanRadGeo { }
public struct Geom2dGcc_Circ2d3Tan { }
public struct Geom2dGcc_Circ2d3TanIter { }
public struct Geom2dGcc_Circ2dTanCen { }
public struct Geom2dGcc_Circ2dTanCenGeo { }
public struct Geom2dGcc_Circ2dTanOnRad { }
public struct Geom2dGcc_Circ2dTanOnRadGeo { }
public struct Geom2dGcc_CurveTool { }
public struct Geom2dGcc_FunctionTanCirCu { }
public struct Geom2dGcc_FunctionTanCuCu { }
public struct Geom2dGcc_FunctionTanCuCuCu { }
public struct Geom2dGcc_FunctionTanCuCuOnCu { }
public struct Geom2dGcc_FunctionTanCuPnt { }
public struct Geom2dGcc_FunctionTanObl { }
public struct Geom2dGcc_IsParallel { }
public struct Geom2dGcc_Lin2d2Tan { }
public struct Geom2dGcc_Lin2d2TanIter { }
public struct Geom2dGcc_Lin2dTanObl { }
public struct Geom2dGcc_Lin2dTanOblIter { }
public struct Geom2dGcc_QCurve { }
public struct Geom2dGcc_QualifiedCurve { }
public struct Geom2dHatch_Classifier { }
public struct Geom2dHatch_Element { }
public struct Geom2dHatch_Elements { }
public struct Geom2dHatch_FClass2dOfClassifier { }
public struct Geom2dHatch_Hatcher { }
public struct Geom2dHatch_Hatching { }
public struct Geom2dHatch_Intersector { }
public struct Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter { }
public struct Geom2dInt_GInter { }
public struct Geom2dInt_Geom2dCurveTool { }
public struct Geom2dInt_IntConicCurveOfGInter { }
public struct Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter { }
public struct Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter { }
public struct Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter { }
public struct Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter { }
public struct Geom2dInt_TheIntConicCurveOfGInter { }
public struct Geom2dInt_TheIntPCurvePCurveOfGInter { }
public struct Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter { }
public struct Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter { }
public struct Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter { }
public struct Geom2dInt_TheProjPCurOfGInter { }
public struct Geom2dLProp_CLProps2d { }
public struct Geom2dLProp_CurAndInf2d { }
public struct Geom2dLProp_Curve2dTool { }
public struct Geom2dLProp_FuncCurExt { }
public struct Geom2dLProp_FuncCurNul { }
public struct Geom2dLProp_NumericCurInf2d { }
public struct Geom2d_AxisPlacement { }
public struct Geom2d_BSplineCurve { }
public struct Geom2d_BezierCurve { }
public struct Geom2d_BoundedCurve { }
public struct Geom2d_CartesianPoint { }
public struct Geom2d_Circle { }
public struct Geom2d_Conic { }
public struct Geom2d_Curve { }
public struct Geom2d_Direction { }
public struct Geom2d_Ellipse { }
public struct Geom2d_Geometry { }
public struct Geom2d_Hyperbola { }
public struct Geom2d_Line { }
public struct Geom2d_OffsetCurve { }
public struct Geom2d_Parabola { }
public struct Geom2d_Point { }
public struct Geom2d_TheLocateExtPCOfTheProjPCurOfGInterPlaceholder { }
public struct Geom2d_Transformation { }
public struct Geom2d_TrimmedCurve { }
public struct Geom2d_Vector { }
public struct Geom2d_VectorWithMagnitude { }
public struct GeomAPI_ExtremaCurveCurve { }
public struct GeomAPI_ExtremaCurveSurface { }
public struct GeomAPI_ExtremaSurfaceSurface { }
public struct GeomAPI_IntCS { }
public struct GeomAPI_IntSS { }
public struct GeomAPI_Interpolate { }
public struct GeomAPI_PointsToBSpline { }
public struct GeomAPI_PointsToBSplineSurface { }
public struct GeomAPI_ProjectPointOnCurve { }
public struct GeomAPI_ProjectPointOnSurf { }
public enum GeomAbs_CurveType { GeomAbs_Line = 0, GeomAbs_Circle = 1, GeomAbs_Ellipse = 2, GeomAbs_Hyperbola = 3, GeomAbs_Parabola = 4, GeomAbs_BezierCurve = 5, GeomAbs_BSplineCurve = 6, GeomAbs_OffsetCurve = 7, GeomAbs_OtherCurve = 8 }
public enum GeomAbs_IsoType { GeomAbs_IsoU = 0, GeomAbs_IsoV = 1, GeomAbs_NoneIso = 2 }
public enum GeomAbs_JoinType { GeomAbs_Arc = 0, GeomAbs_Tangent = 1, GeomAbs_Intersection = 2 }
public enum GeomAbs_Shape { GeomAbs_C0 = 0, GeomAbs_G1 = 1, GeomAbs_C1 = 2, GeomAbs_G2 = 3, GeomAbs_C2 = 4, GeomAbs_C3 = 5, GeomAbs_CN = 6 }
public enum GeomAbs_SurfaceType { GeomAbs_Plane = 0, GeomAbs_Cylinder = 1, GeomAbs_Cone = 2, GeomAbs_Sphere = 3, GeomAbs_Torus = 4, GeomAbs_BezierSurface = 5, GeomAbs_BSplineSurface = 6, GeomAbs_SurfaceOfRevolution = 7, GeomAbs_SurfaceOfExtrusion = 8, GeomAbs_OffsetSurface = 9, GeomAbs_OtherSurface = 10 }
public struct GeomAdaptor_Curve { }
public struct GeomAdaptor_Surface { }
public struct GeomAdaptor_SurfaceOfLinearExtrusion { }
public struct GeomAdaptor_SurfaceOfRevolution { }
public struct GeomConvert_ApproxCurve { }
public struct GeomConvert_ApproxSurface { }
public struct GeomConvert_BSplineCurveKnotSplitting { }
public struct GeomConvert_BSplineCurveToBezierCurve { }
public struct GeomConvert_BSplineSurfaceKnotSplitting { }
public struct GeomConvert_BSplineSurfaceToBezierSurface { }
public struct GeomConvert_CompBezierSurfacesToBSplineSurface { }
public struct GeomConvert_CompCurveToBSplineCurve { }
public struct GeomEvaluator_Curve { }
public struct GeomEvaluator_OffsetCurve { }
public struct GeomEvaluator_OffsetSurface { }
public struct GeomEvaluator_Surface { }
public struct GeomEvaluator_SurfaceOfExtrusion { }
public struct GeomEvaluator_SurfaceOfRevolution { }
public struct GeomFill_AppSurf { }
public struct GeomFill_AppSweep { }
public enum GeomFill_ApproxStyle { GeomFill_Section = 0, GeomFill_Location = 1 }
public struct GeomFill_BSplineCurves { }
public struct GeomFill_BezierCurves { }
public struct GeomFill_BoundWithSurf { }
public struct GeomFill_Boundary { }
public struct GeomFill_CircularBlendFunc { }
public struct GeomFill_ConstantBiNormal { }
public struct GeomFill_ConstrainedFilling { }
public struct GeomFill_Coons { }
public struct GeomFill_CoonsAlgPatch { }
public struct GeomFill_CornerState { }
public struct GeomFill_CorrectedFrenet { }
public struct GeomFill_CurveAndTrihedron { }
public struct GeomFill_Curved { }
public struct GeomFill_Darboux { }
public struct GeomFill_DegeneratedBound { }
public struct GeomFill_DiscreteTrihedron { }
public struct GeomFill_DraftTrihedron { }
public struct GeomFill_EvolvedSection { }
public struct GeomFill_Filling { }
public struct GeomFill_Fixed { }
public struct GeomFill_Frenet { }
public struct GeomFill_FunctionDraft { }
public struct GeomFill_FunctionGuide { }
public struct GeomFill_Generator { }
public struct GeomFill_GuideTrihedronAC { }
public struct GeomFill_GuideTrihedronPlan { }
public struct GeomFill_Line { }
public struct GeomFill_LocFunction { }
public struct GeomFill_LocationDraft { }
public struct GeomFill_LocationGuide { }
public struct GeomFill_LocationLaw { }
public struct GeomFill_NSections { }
public struct GeomFill_Pipe { }
public struct GeomFill_PlanFunc { }
public struct GeomFill_PolynomialConvertor { }
public struct GeomFill_Profiler { }
public struct GeomFill_QuasiAngularConvertor { }
public struct GeomFill_SectionGenerator { }
public struct GeomFill_SectionLaw { }
public struct GeomFill_SectionPlacement { }
public struct GeomFill_SimpleBound { }
public struct GeomFill_SnglrFunc { }
public struct GeomFill_TrihedronLaw { }
public struct GeomFill_TrihedronWithGuide { }
public struct GeomInt_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfWLApprox { }
public struct GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox { }
public struct GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox { }
public struct GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox { }
public struct GeomInt_IntSS { }
public struct GeomInt_LineConstructor { }
public struct GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox { }
public struct GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox { }
public struct GeomInt_MyGradientbisOfTheComputeLineOfWLApprox { }
public struct GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox { }
public struct GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox { }
public struct GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox { }
public struct GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox { }
public struct GeomInt_ParameterAndOrientation { }
public struct GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox { }
public struct GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox { }
public struct GeomInt_TheComputeLineBezierOfWLApprox { }
public struct GeomInt_TheComputeLineOfWLApprox { }
public struct GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox { }
public struct GeomInt_TheImpPrmSvSurfacesOfWLApprox { }
public struct GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox { }
public struct GeomInt_TheMultiLineOfWLApprox { }
public struct GeomInt_ThePrmPrmSvSurfacesOfWLApprox { }
public struct GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox { }
public struct GeomInt_WLApprox { }
public struct GeomLProp_CLProps { }
public struct GeomLProp_CurveTool { }
public struct GeomLProp_SLProps { }
public struct GeomLProp_SurfaceTool { }
public struct GeomLib_Check2dBSplineCurve { }
public struct GeomLib_CheckBSplineCurve { }
public struct GeomLib_CheckCurveOnSurface { }
public struct GeomLib_DenominatorMultiplier { }
public struct GeomLib_Interpolate { }
public struct GeomLib_IsPlanarSurface { }
public struct GeomLib_LogSample { }
public struct GeomLib_MakeCurvefromApprox { }
public struct GeomLib_PolyFunc { }
public struct GeomPlate_Aij { }
public struct GeomPlate_Array1OfHCurve { }
public struct GeomPlate_BuildAveragePlane { }
public struct GeomPlate_BuildPlateSurface { }
public struct GeomPlate_CurveConstraint { }
public struct GeomPlate_HArray1OfHCurve { }
public struct GeomPlate_MakeApprox { }
public struct GeomPlate_PlateG0Criterion { }
public struct GeomPlate_PlateG1Criterion { }
public struct GeomPlate_PointConstraint { }
public struct GeomPlate_SequenceOfAij { }
public struct GeomPlate_Surface { }
public struct GeomTools_Curve2dSet { }
public struct GeomTools_CurveSet { }
public struct GeomTools_SurfaceSet { }
public struct GeomTools_UndefinedTypeHandler { }
public struct Geom_Axis1Placement { }
public struct Geom_Axis2Placement { }
public struct Geom_AxisPlacement { }
public struct Geom_BSplineCurve { }
public struct Geom_BSplineSurface { }
public struct Geom_BezierCurve { }
public struct Geom_BezierSurface { }
public struct Geom_BoundedCurve { }
public struct Geom_BoundedSurface { }
public struct Geom_CartesianPoint { }
public struct Geom_Circle { }
public struct Geom_Conic { }
public struct Geom_ConicalSurface { }
public struct Geom_Curve { }
public struct Geom_CylindricalSurface { }
public struct Geom_Direction { }
public struct Geom_ElementarySurface { }
public struct Geom_Ellipse { }
public struct Geom_Geometry { }
public struct Geom_Hyperbola { }
public struct Geom_Line { }
public struct Geom_OffsetCurve { }
public struct Geom_OffsetSurface { }
public struct Geom_OsculatingSurface { }
public struct Geom_Parabola { }
public struct Geom_Plane { }
public struct Geom_Point { }
public struct Geom_RectangularTrimmedSurface { }
public struct Geom_SphericalSurface { }
public struct Geom_Surface { }
public struct Geom_SurfaceOfLinearExtrusion { }
public struct Geom_SurfaceOfRevolution { }
public struct Geom_SweptSurface { }
public struct Geom_ToroidalSurface { }
public struct Geom_Transformation { }
public struct Geom_TrimmedCurve { }
public struct Geom_Vector { }
public struct Geom_VectorWithMagnitude { }
public struct Geometry2dHandle { }
public struct GeometryTest_DrawableQualifiedCurve2d { }
public struct GraduatedTrihedronBase { }
public struct Graphic3d_Array1OfAttribute { }
public struct Graphic3d_ArrayOfPoints { }
public struct Graphic3d_ArrayOfPrimitives { }
public struct Graphic3d_ArrayOfSegments { }
public struct Graphic3d_ArrayOfTriangles { }
public struct Graphic3d_AspectFillArea3d { }
public struct Graphic3d_AspectLine3d { }
public struct Graphic3d_AspectMarker3d { }
public struct Graphic3d_AspectText3d { }
public struct Graphic3d_Aspects { }
public unsafe struct Graphic3d_Attribute
{
	public int Id;
	public int DataType;
}
public struct Graphic3d_BSDF { }
public struct Graphic3d_BndBox3d { }
public struct Graphic3d_BndBox4f { }
public struct Graphic3d_BoundBuffer { }
public struct Graphic3d_Buffer { }
public unsafe struct Graphic3d_BufferRange
{
	public int Start;
	public int Length;
}
public struct Graphic3d_CLight { }
public struct Graphic3d_CStructure { }
public struct Graphic3d_CView { }
/// <summary>
/// In OCCT, FocusType, IODType and Projection have named values, for example
/// Projection_Orthographic and Projection_Perspective. In this stub they declare no members, so
/// their values can only pass as casts from int.
/// </summary>
public unsafe struct Graphic3d_Camera
{
	public enum FocusType { }
	public enum IODType { }
	public enum Projection { }
}
public struct Graphic3d_CameraTile { }
public struct Graphic3d_ClipPlane { }
public struct Graphic3d_CubeMap { }
public struct Graphic3d_CubeMapPacked { }
public struct Graphic3d_DataStructureManager { }
public unsafe struct Graphic3d_GraduatedTrihedron
{
	public struct AxisAspect { }
}
public struct Graphic3d_GraphicDriver { }
public struct Graphic3d_Group { }
public struct Graphic3d_GroupDefinitionError { }
public struct Graphic3d_HatchStyle { }
public enum Graphic3d_HorizontalTextAlignment { Graphic3d_HTA_LEFT = 0, Graphic3d_HTA_CENTER = 1, Graphic3d_HTA_RIGHT = 2 }
public struct Graphic3d_IndexBuffer { }
public struct Graphic3d_Layer { }
public enum Graphic3d_LevelOfTextureAnisotropy { Graphic3d_LOTA_OFF = 0, Graphic3d_LOTA_FAST = 1, Graphic3d_LOTA_MIDDLE = 2, Graphic3d_LOTA_QUALITY = 3 }
public struct Graphic3d_LightSet { }
public struct Graphic3d_MapOfAspectsToAspects { }
public struct Graphic3d_MarkerImage { }
public struct Graphic3d_Mat4d { }
public struct Graphic3d_MaterialAspect { }
public struct Graphic3d_MaterialDefinitionError { }
public enum Graphic3d_NameOfMaterial { Graphic3d_NameOfMaterial_Brass = 0, Graphic3d_NameOfMaterial_Bronze = 1, Graphic3d_NameOfMaterial_Copper = 2, Graphic3d_NameOfMaterial_Gold = 3, Graphic3d_NameOfMaterial_Pewter = 4, Graphic3d_NameOfMaterial_Plastered = 5, Graphic3d_NameOfMaterial_Plastified = 6, Graphic3d_NameOfMaterial_Silver = 7, Graphic3d_NameOfMaterial_Steel = 8, Graphic3d_NameOfMaterial_Stone = 9, Graphic3d_NameOfMaterial_ShinyPlastified = 10, Graphic3d_NameOfMaterial_Satin = 11, Graphic3d_NameOfMaterial_Metalized = 12, Graphic3d_NameOfMaterial_Ionized = 13, Graphic3d_NameOfMaterial_Chrome = 14, Graphic3d_NameOfMaterial_Aluminum = 15, Graphic3d_NameOfMaterial_Obsidian = 16, Graphic3d_NameOfMaterial_Neon = 17, Graphic3d_NameOfMaterial_Jade = 18, Graphic3d_NameOfMaterial_Charcoal = 19, Graphic3d_NameOfMaterial_Water = 20, Graphic3d_NameOfMaterial_Glass = 21, Graphic3d_NameOfMaterial_Diamond = 22, Graphic3d_NameOfMaterial_Transparent = 23, Graphic3d_NameOfMaterial_DEFAULT = 24, Graphic3d_NameOfMaterial_UserDefined = 25, Graphic3d_NOM_BRASS = 0, Graphic3d_NOM_BRONZE = 1, Graphic3d_NOM_COPPER = 2, Graphic3d_NOM_GOLD = 3, Graphic3d_NOM_PEWTER = 4, Graphic3d_NOM_PLASTER = 5, Graphic3d_NOM_PLASTIC = 6, Graphic3d_NOM_SILVER = 7, Graphic3d_NOM_STEEL = 8, Graphic3d_NOM_STONE = 9, Graphic3d_NOM_SHINY_PLASTIC = 10, Graphic3d_NOM_SATIN = 11, Graphic3d_NOM_METALIZED = 12, Graphic3d_NOM_NEON_GNC = 13, Graphic3d_NOM_CHROME = 14, Graphic3d_NOM_ALUMINIUM = 15, Graphic3d_NOM_OBSIDIAN = 16, Graphic3d_NOM_NEON_PHC = 17, Graphic3d_NOM_JADE = 18, Graphic3d_NOM_CHARCOAL = 19, Graphic3d_NOM_WATER = 20, Graphic3d_NOM_GLASS = 21, Graphic3d_NOM_DIAMOND = 22, Graphic3d_NOM_TRANSPARENT = 23, Graphic3d_NOM_DEFAULT = 24, Graphic3d_NOM_UserDefined = 25 }
public struct Graphic3d_PBRMaterial { }
public struct Graphic3d_PolygonOffset { }
public struct Graphic3d_PresentationAttributes { }
public struct Graphic3d_PriorityDefinitionError { }
public struct Graphic3d_RenderingParams { }
public struct Graphic3d_SequenceOfHClipPlane { }
public struct Graphic3d_ShaderAttribute { }
public struct Graphic3d_ShaderObject { }
public struct Graphic3d_ShaderProgram { }
public struct Graphic3d_ShaderVariable { }
public struct Graphic3d_Structure { }
public struct Graphic3d_StructureDefinitionError { }
public struct Graphic3d_StructureManager { }
public struct Graphic3d_Text { }
public struct Graphic3d_Texture1D { }
public struct Graphic3d_Texture1Dmanual { }
public struct Graphic3d_Texture1Dsegment { }
public struct Graphic3d_Texture2D { }
public struct Graphic3d_Texture2Dplane { }
public struct Graphic3d_TextureEnv { }
public struct Graphic3d_TextureMap { }
public struct Graphic3d_TextureParams { }
public struct Graphic3d_TextureRoot { }
public struct Graphic3d_TextureSet { }
public enum Graphic3d_TransModeFlags { Graphic3d_TMF_None = 0, Graphic3d_TMF_ZoomPers = 2, Graphic3d_TMF_RotatePers = 8, Graphic3d_TMF_TriedronPers = 32, Graphic3d_TMF_2d = 64, Graphic3d_TMF_CameraPers = 128, Graphic3d_TMF_ZoomRotatePers = 10 }
public struct Graphic3d_TransformPers { }
public enum Graphic3d_TypeOfBackfacingModel { Graphic3d_TypeOfBackfacingModel_Auto = 0, Graphic3d_TypeOfBackfacingModel_DoubleSided = 1, Graphic3d_TypeOfBackfacingModel_BackCulled = 2, Graphic3d_TOBM_AUTOMATIC = 0, Graphic3d_TOBM_FORCE = 1, Graphic3d_TOBM_DISABLE = 2, V3d_TOBM_AUTOMATIC = 0, V3d_TOBM_ALWAYS_DISPLAYED = 1, V3d_TOBM_NEVER_DISPLAYED = 2 }
public enum Graphic3d_TypeOfMaterial { Graphic3d_MATERIAL_ASPECT = 0, Graphic3d_MATERIAL_PHYSIC = 1 }
public enum Graphic3d_TypeOfPrimitiveArray { Graphic3d_TOPA_UNDEFINED = 0, Graphic3d_TOPA_POINTS = 1, Graphic3d_TOPA_SEGMENTS = 2, Graphic3d_TOPA_POLYLINES = 3, Graphic3d_TOPA_TRIANGLES = 4, Graphic3d_TOPA_TRIANGLESTRIPS = 5, Graphic3d_TOPA_TRIANGLEFANS = 6, Graphic3d_TOPA_LINES_ADJACENCY = 7, Graphic3d_TOPA_LINE_STRIP_ADJACENCY = 8, Graphic3d_TOPA_TRIANGLES_ADJACENCY = 9, Graphic3d_TOPA_TRIANGLE_STRIP_ADJACENCY = 10, Graphic3d_TOPA_QUADRANGLES = 11, Graphic3d_TOPA_QUADRANGLESTRIPS = 12, Graphic3d_TOPA_POLYGONS = 13 }
public enum Graphic3d_TypeOfReflection { Graphic3d_TOR_AMBIENT = 0, Graphic3d_TOR_DIFFUSE = 1, Graphic3d_TOR_SPECULAR = 2, Graphic3d_TOR_EMISSION = 3 }
public enum Graphic3d_TypeOfShadingModel { Graphic3d_TypeOfShadingModel_DEFAULT = -1, Graphic3d_TypeOfShadingModel_Unlit = 0, Graphic3d_TypeOfShadingModel_PhongFacet = 1, Graphic3d_TypeOfShadingModel_Gouraud = 2, Graphic3d_TypeOfShadingModel_Phong = 3, Graphic3d_TypeOfShadingModel_Pbr = 4, Graphic3d_TypeOfShadingModel_PbrFacet = 5, Graphic3d_TOSM_DEFAULT = -1, Graphic3d_TOSM_UNLIT = 0, Graphic3d_TOSM_FACET = 1, Graphic3d_TOSM_VERTEX = 2, Graphic3d_TOSM_FRAGMENT = 3, Graphic3d_TOSM_PBR = 4, Graphic3d_TOSM_PBR_FACET = 5, Graphic3d_TOSM_NONE = 0, V3d_COLOR = 0, V3d_FLAT = 1, V3d_GOURAUD = 2, V3d_PHONG = 3 }
public enum Graphic3d_TypeOfTextureFilter { Graphic3d_TOTF_NEAREST = 0, Graphic3d_TOTF_BILINEAR = 1, Graphic3d_TOTF_TRILINEAR = 2 }
public struct Graphic3d_Vec2 { }
public struct Graphic3d_Vec2b { }
public struct Graphic3d_Vec2d { }
public struct Graphic3d_Vec2u { }
public struct Graphic3d_Vec2ub { }
public struct Graphic3d_Vec3 { }
public struct Graphic3d_Vec3b { }
public struct Graphic3d_Vec3d { }
public struct Graphic3d_Vec3i { }
public struct Graphic3d_Vec3u { }
public struct Graphic3d_Vec3ub { }
public struct Graphic3d_Vec4 { }
public struct Graphic3d_Vec4b { }
public struct Graphic3d_Vec4d { }
public struct Graphic3d_Vec4i { }
public struct Graphic3d_Vec4u { }
public struct Graphic3d_Vec4ub { }
public struct Graphic3d_Vertex { }
public enum Graphic3d_VerticalTextAlignment { Graphic3d_VTA_BOTTOM = 0, Graphic3d_VTA_CENTER = 1, Graphic3d_VTA_TOP = 2, Graphic3d_VTA_TOPFIRSTLINE = 3 }
public struct Graphic3d_ViewAffinity { }
public struct Graphic3d_WorldViewProjState { }
public enum Graphic3d_ZLayerId { Graphic3d_ZLayerId_UNKNOWN = -1, Graphic3d_ZLayerId_Default = 0, Graphic3d_ZLayerId_Top = -2, Graphic3d_ZLayerId_Topmost = -3, Graphic3d_ZLayerId_TopOSD = -4, Graphic3d_ZLayerId_BotOSD = -5 }
public struct Graphic3d_ZLayerSettings { }
public unsafe struct GtHandleList
{
	public struct Node { }
}
public struct HLRAlgo_Interference { }
public struct HLRAlgo_PolyAlgo { }
public struct HLRAlgo_Projector { }
public struct HLRAppli_ReflectLines { }
public struct HLRBRep_Algo { }
public struct HLRBRep_Array1OfEData { }
public struct HLRBRep_Array1OfFData { }
public struct HLRBRep_Data { }
public struct HLRBRep_EdgeData { }
public struct HLRBRep_FaceData { }
public struct HLRBRep_HLRToShape { }
public struct HLRBRep_InternalAlgo { }
public struct HLRBRep_PolyAlgo { }
public struct HLRBRep_PolyHLRToShape { }
public struct HLRBRep_ShapeBounds { }
public struct HLRTest_DrawableEdgeTool { }
public struct HLRTest_DrawablePolyEdgeTool { }
public struct HLRTest_OutLiner { }
public struct HLRTest_Projector { }
public struct HLRTest_ShapeData { }
public struct HLRTopoBRep_Data { }
public struct HLRTopoBRep_FaceData { }
public struct HLRTopoBRep_OutLiner { }
public struct HLRTopoBRep_VData { }
public struct HatchGen_Domain { }
public struct HatchGen_IntersectionPoint { }
public struct HatchGen_PointOnElement { }
public struct HatchGen_PointOnHatching { }
public struct Hatch_Hatcher { }
public struct Hatch_Line { }
public struct Hatch_Parameter { }
public struct HatcherChild { }
public struct HeaderSection_FileDescription { }
public struct HeaderSection_FileName { }
public struct HeaderSection_FileSchema { }
public struct HeaderSection_Protocol { }
public struct IFGraph_AllConnected { }
public struct IFGraph_AllShared { }
public struct IFGraph_Articulations { }
public struct IFGraph_Compare { }
public struct IFGraph_ConnectedComponants { }
public struct IFGraph_Cumulate { }
public struct IFGraph_Cycles { }
public struct IFGraph_ExternalSources { }
public struct IFGraph_SCRoots { }
public struct IFGraph_StrongComponants { }
public struct IFGraph_SubPartsIterator { }
public struct IFSelect_Act { }
public struct IFSelect_Activator { }
public struct IFSelect_AppliedModifiers { }
public struct IFSelect_BasicDumper { }
public struct IFSelect_CheckCounter { }
public struct IFSelect_ContextModif { }
public struct IFSelect_ContextWrite { }
public struct IFSelect_DispGlobal { }
public struct IFSelect_DispPerCount { }
public struct IFSelect_DispPerFiles { }
public struct IFSelect_DispPerOne { }
public struct IFSelect_DispPerSignature { }
public struct IFSelect_Dispatch { }
public struct IFSelect_EditForm { }
public struct IFSelect_Editor { }
public struct IFSelect_Functions { }
public struct IFSelect_GeneralModifier { }
public struct IFSelect_GraphCounter { }
public struct IFSelect_IntParam { }
public enum IFSelect_PrintCount { IFSelect_ItemsByEntity = 0, IFSelect_CountByItem = 1, IFSelect_ShortByItem = 2, IFSelect_ListByItem = 3, IFSelect_EntitiesByItem = 4, IFSelect_CountSummary = 5, IFSelect_GeneralInfo = 6, IFSelect_Mapping = 7, IFSelect_ResultCount = 8 }
public enum IFSelect_PrintFail { IFSelect_FailOnly = 0, IFSelect_FailAndWarn = 1 }
public struct IFSelect_SelectAnyList { }
public struct IFSelect_SelectAnyType { }
public struct IFSelect_SelectBase { }
public struct IFSelect_SelectCombine { }
public struct IFSelect_SelectDeduct { }
public struct IFSelect_SelectExplore { }
public struct IFSelect_SelectExtract { }
public struct IFSelect_SelectFlag { }
public struct IFSelect_SelectInList { }
public struct IFSelect_SelectIncorrectEntities { }
public struct IFSelect_SelectIntersection { }
public struct IFSelect_SelectModelEntities { }
public struct IFSelect_SelectModelRoots { }
public struct IFSelect_SelectPointed { }
public struct IFSelect_SelectRange { }
public struct IFSelect_SelectRootComps { }
public struct IFSelect_SelectRoots { }
public struct IFSelect_SelectSent { }
public struct IFSelect_SelectShared { }
public struct IFSelect_SelectSharing { }
public struct IFSelect_SelectSignature { }
public struct IFSelect_SelectSignedShared { }
public struct IFSelect_SelectSignedSharing { }
public struct IFSelect_SelectSuite { }
public struct IFSelect_SelectType { }
public struct IFSelect_SelectUnion { }
public struct IFSelect_SelectUnknownEntities { }
public struct IFSelect_SelectionIterator { }
public struct IFSelect_SessionDumper { }
public struct IFSelect_SessionFile { }
public struct IFSelect_SessionPilot { }
public struct IFSelect_ShareOut { }
public struct IFSelect_ShareOutResult { }
public struct IFSelect_SignAncestor { }
public struct IFSelect_SignCategory { }
public struct IFSelect_SignCounter { }
public struct IFSelect_SignMultiple { }
public struct IFSelect_SignType { }
public struct IFSelect_SignValidity { }
public struct IFSelect_Signature { }
public struct IFSelect_SignatureList { }
public struct IFSelect_TransformStandard { }
public struct IFSelect_Transformer { }
public struct IFSelect_WorkLibrary { }
public struct IFSelect_WorkSession { }
public struct IGESCAFControl_Reader { }
public struct IGESCAFControl_Writer { }
public struct IGESControl_Controller { }
public struct IGESControl_Reader { }
public struct IGESControl_Writer { }
public struct IGESData_IGESEntity { }
public struct IGESData_IGESModel { }
public struct IMeshData_Model { }
public struct IMeshData_Shape { }
public struct IMeshTools_Context { }
public struct IMeshTools_ModelAlgo { }
public struct IMeshTools_ModelBuilder { }
public struct IMeshTools_Parameters { }
public struct Image_AlienPixMap { }
public struct Image_ColorBGR { }
public struct Image_ColorBGR32 { }
public struct Image_ColorBGRA { }
public struct Image_ColorBGRAF { }
public struct Image_ColorBGRF { }
public struct Image_ColorRGB { }
public struct Image_ColorRGB32 { }
public struct Image_ColorRGBA { }
public struct Image_ColorRGBAF { }
public struct Image_ColorRGBF { }
public struct Image_CompressedPixMap { }
public struct Image_Diff { }
public enum Image_Format { Image_Format_UNKNOWN = 0, Image_Format_Gray = 1, Image_Format_Alpha = 2, Image_Format_RGB = 3, Image_Format_BGR = 4, Image_Format_RGB32 = 5, Image_Format_BGR32 = 6, Image_Format_RGBA = 7, Image_Format_BGRA = 8, Image_Format_GrayF = 9, Image_Format_AlphaF = 10, Image_Format_RGF = 11, Image_Format_RGBF = 12, Image_Format_BGRF = 13, Image_Format_RGBAF = 14, Image_Format_BGRAF = 15, Image_Format_RGF_half = 16, Image_Format_RGBAF_half = 17 }
public struct Image_PixMap { }
public struct Image_PixMapData { }
public struct Image_SupportedFormats { }
public struct Image_Texture { }
public struct Image_VideoRecorder { }
public unsafe struct IndexArray
{
	public int mySize;
	public struct Iterator { }
	public struct Node { }
}
public unsafe struct IndexedDataMap
{
	public struct IndexedDataMapNode { }
}
public unsafe struct IndexedMapNative
{
	public int myNbItems;
	public struct IndexedDataMapNode { }
}
public struct IndexedShapeMapNative { }
public struct IntAna2d_AnaIntersection { }
public struct IntAna2d_Conic { }
public struct IntAna2d_IntPoint { }
public struct IntAna_Curve { }
public struct IntAna_Int3Pln { }
public struct IntAna_IntConicQuad { }
public struct IntAna_IntLinTorus { }
public struct IntAna_IntQuadQuad { }
public struct IntAna_ListOfPnt { }
public struct IntAna_QuadQuadGeo { }
public struct IntAna_Quadric { }
public enum IntAna_ResultType { IntAna_Point = 0, IntAna_Line = 1, IntAna_Circle = 2, IntAna_PointAndCircle = 3, IntAna_Ellipse = 4, IntAna_Parabola = 5, IntAna_Hyperbola = 6, IntAna_Empty = 7, IntAna_Same = 8, IntAna_NoGeometricSolution = 9 }
public struct IntBuffer { }
public struct IntCurveSurface_HInter { }
public struct IntCurveSurface_Intersection { }
public struct IntCurveSurface_IntersectionPoint { }
public struct IntCurveSurface_IntersectionSegment { }
public struct IntCurveSurface_TheCSFunctionOfHInter { }
public struct IntCurveSurface_TheExactHInter { }
public struct IntCurveSurface_TheInterferenceOfHInter { }
public struct IntCurveSurface_ThePolygonOfHInter { }
public struct IntCurveSurface_ThePolyhedronOfHInter { }
public struct IntCurveSurface_TheQuadCurvExactHInter { }
public struct IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter { }
public enum IntCurveSurface_TransitionOnCurve { IntCurveSurface_Tangent = 0, IntCurveSurface_In = 1, IntCurveSurface_Out = 2 }
public struct IntCurve_IConicTool { }
public struct IntCurve_IntConicConic { }
public struct IntCurve_IntImpConicParConic { }
public struct IntCurve_MyImpParToolOfIntImpConicParConic { }
public struct IntCurve_PConic { }
public struct IntCurvesFace_Intersector { }
public struct IntCurvesFace_ShapeIntersector { }
public struct IntHolder { }
public unsafe struct IntImpParGen_ImpTool
{
	public unsafe struct _Internal
	{
		public struct InstanceType { }
	}
}
public unsafe struct IntPairDataMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct IntPatch_ALineToWLine { }
public struct IntPatch_ArcFunction { }
public struct IntPatch_CSFunction { }
public struct IntPatch_CurvIntSurf { }
public struct IntPatch_GLine { }
public struct IntPatch_HCurve2dTool { }
public struct IntPatch_HInterTool { }
public struct IntPatch_ImpImpIntersection { }
public struct IntPatch_ImpPrmIntersection { }
public struct IntPatch_InterferencePolyhedron { }
public struct IntPatch_Intersection { }
public struct IntPatch_Line { }
public struct IntPatch_LineConstructor { }
public struct IntPatch_Point { }
public struct IntPatch_PointLine { }
public struct IntPatch_PolyArc { }
public struct IntPatch_PolyLine { }
public struct IntPatch_Polygo { }
public struct IntPatch_Polyhedron { }
public struct IntPatch_PolyhedronTool { }
public struct IntPatch_PrmPrmIntersection { }
public struct IntPatch_PrmPrmIntersection_T3Bits { }
public struct IntPatch_RLine { }
public struct IntPatch_RstInt { }
public struct IntPatch_SpecialPoints { }
public struct IntPatch_TheIWLineOfTheIWalking { }
public struct IntPatch_TheIWalking { }
public struct IntPatch_ThePathPointOfTheSOnBounds { }
public struct IntPatch_TheSOnBounds { }
public struct IntPatch_TheSearchInside { }
public struct IntPatch_TheSegmentOfTheSOnBounds { }
public struct IntPatch_TheSurfFunction { }
public struct IntPatch_WLine { }
public struct IntPatch_WLineTool { }
public struct IntPolyh_Couple { }
public struct IntPolyh_Edge { }
public struct IntPolyh_Intersection { }
public struct IntPolyh_MaillageAffinage { }
public struct IntPolyh_PMaillageAffinage { }
public struct IntPolyh_Point { }
public struct IntPolyh_SectionLine { }
public struct IntPolyh_StartPoint { }
public struct IntPolyh_Tools { }
public struct IntPolyh_Triangle { }
public struct IntRes2d_Domain { }
public struct IntRes2d_Intersection { }
public struct IntRes2d_IntersectionPoint { }
public struct IntRes2d_IntersectionSegment { }
public struct IntRes2d_SequenceOfIntersectionPoint { }
public struct IntRes2d_Transition { }
public enum IntRes2d_TypeTrans { IntRes2d_In = 0, IntRes2d_Out = 1, IntRes2d_Touch = 2, IntRes2d_Undecided = 3 }
public struct IntStart_SITopolTool { }
public struct IntSurf_Couple { }
public struct IntSurf_InteriorPoint { }
public struct IntSurf_InteriorPointTool { }
public struct IntSurf_LineOn2S { }
public struct IntSurf_PathPoint { }
public struct IntSurf_PathPointTool { }
public struct IntSurf_PntOn2S { }
public struct IntSurf_Quadric { }
public struct IntSurf_QuadricTool { }
public struct IntSurf_Transition { }
public enum IntSurf_TypeTrans { IntSurf_In = 0, IntSurf_Out = 1, IntSurf_Touch = 2, IntSurf_Undecided = 3 }
public struct IntTools_BaseRangeSample { }
public struct IntTools_BeanFaceIntersector { }
public struct IntTools_CommonPrt { }
public struct IntTools_Context { }
public struct IntTools_Curve { }
public struct IntTools_CurveRangeLocalizeData { }
public struct IntTools_CurveRangeSample { }
public struct IntTools_EdgeEdge { }
public struct IntTools_EdgeFace { }
public struct IntTools_FaceFace { }
public struct IntTools_MarkedRangeSet { }
public struct IntTools_PntOn2Faces { }
public struct IntTools_PntOnFace { }
public struct IntTools_Range { }
public struct IntTools_Root { }
public struct IntTools_ShrunkRange { }
public struct IntTools_SurfaceRangeLocalizeData { }
public struct IntTools_SurfaceRangeSample { }
public struct IntTools_TopolTool { }
public struct IntTools_WLineTool { }
public struct IntVec3Native { }
public struct IntWalk_PWalking { }
public struct IntWalk_TheFunctionOfTheInt2S { }
public struct IntWalk_TheInt2S { }
public struct IntegerElementArray { }
public struct InteractiveObjectHolder { }
public struct Interface_BitMap { }
public struct Interface_Category { }
public struct Interface_Check { }
public struct Interface_CheckIterator { }
public struct Interface_CheckTool { }
public struct Interface_CopyControl { }
public struct Interface_CopyMap { }
public struct Interface_CopyTool { }
public enum Interface_DataState { Interface_StateOK = 0, Interface_LoadWarning = 1, Interface_LoadFail = 2, Interface_DataWarning = 3, Interface_DataFail = 4, Interface_StateUnloaded = 5, Interface_StateUnknown = 6 }
public struct Interface_EntityCluster { }
public struct Interface_EntityIterator { }
public struct Interface_EntityList { }
public struct Interface_FileParameter { }
public struct Interface_FileReaderData { }
public struct Interface_FileReaderTool { }
public struct Interface_FloatWriter { }
public struct Interface_GTool { }
public struct Interface_GeneralLib { }
public struct Interface_GeneralModule { }
public struct Interface_GlobalNodeOfGeneralLib { }
public struct Interface_GlobalNodeOfReaderLib { }
public struct Interface_Graph { }
public struct Interface_GraphContent { }
public struct Interface_HGraph { }
public struct Interface_IntList { }
public struct Interface_IntVal { }
public struct Interface_InterfaceError { }
public struct Interface_InterfaceMismatch { }
public struct Interface_InterfaceModel { }
public struct Interface_LineBuffer { }
public struct Interface_MSG { }
public struct Interface_NodeOfGeneralLib { }
public struct Interface_NodeOfReaderLib { }
public struct Interface_ParamList { }
public struct Interface_ParamSet { }
public struct Interface_Protocol { }
public struct Interface_ReaderLib { }
public struct Interface_ReaderModule { }
public struct Interface_ReportEntity { }
public unsafe struct Interface_STAT
{
	public unsafe struct _Internal
	{
		public struct InstanceType { }
	}
}
public struct Interface_ShareFlags { }
public struct Interface_ShareTool { }
public struct Interface_SignType { }
public struct InternalBuilder { }
public unsafe struct IntersectionPointRecord
{
	public struct Node { }
}
public struct IntersectionToolData { }
public struct Intf_Array1OfLin { }
public struct Intf_Interference { }
public struct Intf_InterferencePolygon2d { }
public struct Intf_Polygon2d { }
public struct Intf_SectionLine { }
public struct Intf_SectionPoint { }
public struct Intf_TangentZone { }
public struct Intf_Tool { }
public struct Intrv_Interval { }
public struct Intrv_Intervals { }
public enum Intrv_Position { Intrv_Before = 0, Intrv_JustBefore = 1, Intrv_OverlappingAtStart = 2, Intrv_JustEnclosingAtEnd = 3, Intrv_Enclosing = 4, Intrv_JustOverlappingAtStart = 5, Intrv_Similar = 6, Intrv_JustEnclosingAtStart = 7, Intrv_Inside = 8, Intrv_JustOverlappingAtEnd = 9, Intrv_OverlappingAtEnd = 10, Intrv_JustAfter = 11, Intrv_After = 12 }
public struct IsoNativeObject { }
public unsafe struct KeyMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct KeyMapBucket { }
public struct LProp3d_CLProps { }
public struct LProp3d_CurveTool { }
public struct LProp3d_SLProps { }
public struct LProp3d_SurfaceTool { }
public struct LProp_AnalyticCurInf { }
public struct LProp_CurAndInf { }
public struct LabelAllocator { }
public struct LabelBase { }
public struct LabelListIteratorNative { }
public struct LabelListNative { }
public struct Law_BSpFunc { }
public struct Law_BSpline { }
public struct Law_BSplineKnotSplitting { }
public struct Law_Composite { }
public struct Law_Constant { }
public struct Law_Function { }
public struct Law_Interpol { }
public struct Law_Interpolate { }
public struct Law_Linear { }
public struct Law_S { }
public struct LightHandleHolder { }
public unsafe struct LightIndexedDataMap
{
	public struct IndexedDataMapNode { }
}
public struct LineChild { }
public struct ListIteratorHandle { }
public struct NativeViewListIterator { }
public struct LocOpe_BuildShape { }
public struct LocOpe_BuildWires { }
public struct LocOpe_CSIntersector { }
public struct LocOpe_CurveShapeIntersector { }
public struct LocOpe_DPrism { }
public struct LocOpe_FindEdges { }
public struct LocOpe_FindEdgesInFace { }
public struct LocOpe_GeneratedShape { }
public struct LocOpe_Generator { }
public struct LocOpe_GluedShape { }
public struct LocOpe_Gluer { }
public struct LocOpe_LinearForm { }
public enum LocOpe_Operation { LocOpe_FUSE = 0, LocOpe_CUT = 1, LocOpe_INVALID = 2 }
public struct LocOpe_Pipe { }
public struct LocOpe_PntFace { }
public struct LocOpe_Prism { }
public struct LocOpe_Revol { }
public struct LocOpe_RevolutionForm { }
public struct LocOpe_SplitDrafts { }
public struct LocOpe_SplitShape { }
public struct LocOpe_Spliter { }
public struct LocOpe_WiresOnShape { }
public struct LocalAnalysis_CurveContinuity { }
public struct LocalAnalysis_SurfaceContinuity { }
public struct LoopNodeBase { }
public struct MAT2d_BiInt { }
public struct MAT2d_Circuit { }
public struct MAT2d_Connexion { }
public struct MAT2d_CutCurve { }
public struct MAT2d_Mat2d { }
public struct MAT2d_MiniPath { }
public struct MAT2d_Tool2d { }
public struct MAT_Arc { }
public struct MAT_BasicElt { }
public struct MAT_Bisector { }
public struct MAT_Edge { }
public struct MAT_Graph { }
public struct MAT_Node { }
public enum MAT_Side { MAT_Left = 0, MAT_Right = 1 }
public struct MAT_TListNodeOfListOfBisector { }
public struct MAT_TListNodeOfListOfEdge { }
public struct MAT_Zone { }
public struct MatBasicEltHandle { }
public struct MatGraphHandle { }
public struct MatNodeHandle { }
public struct Measurement { }
public struct Media_PlayerContext { }
public struct Media_Timer { }
public struct MeshTest_CheckTopology { }
public struct MeshVS_Buffer { }
public struct MeshVS_CommonSensitiveEntity { }
public struct MeshVS_DataMapOfIntegerOwner { }
public struct MeshVS_DataSource { }
public struct MeshVS_DataSource3D { }
public struct MeshVS_DeformedDataSource { }
public struct MeshVS_Drawer { }
public struct MeshVS_DummySensitiveEntity { }
public struct MeshVS_ElementalColorPrsBuilder { }
public struct MeshVS_Mesh { }
public struct MeshVS_MeshEntityOwner { }
public struct MeshVS_MeshOwner { }
public struct MeshVS_MeshPrsBuilder { }
public struct MeshVS_NodalColorPrsBuilder { }
public struct MeshVS_PrsBuilder { }
public struct MeshVS_SensitiveFace { }
public struct MeshVS_SensitiveMesh { }
public struct MeshVS_SensitivePolyhedron { }
public struct MeshVS_SensitiveQuad { }
public struct MeshVS_SensitiveSegment { }
public struct MeshVS_SymmetricPairHasher { }
public struct MeshVS_TextPrsBuilder { }
public struct MeshVS_Tool { }
public struct MeshVS_TwoColors { }
public struct MeshVS_TwoNodes { }
public struct MeshVS_VectorPrsBuilder { }
public struct Message_Alert { }
public struct Message_Algorithm { }
public unsafe struct Message_ExecStatus
{
	public int Myvalue;
	public int Myvalue1;
	public int Myvalue2;
	public int Myvalue3;
}
public enum Message_Gravity { Message_Trace = 0, Message_Info = 1, Message_Warning = 2, Message_Alarm = 3, Message_Fail = 4 }
public struct Message_ListOfAlert { }
public struct Message_ListOfMsg { }
public struct Message_Messenger { }
public enum Message_MetricType { Message_MetricType_None = 0, Message_MetricType_ThreadCPUUserTime = 1, Message_MetricType_ThreadCPUSystemTime = 2, Message_MetricType_ProcessCPUUserTime = 3, Message_MetricType_ProcessCPUSystemTime = 4, Message_MetricType_WallClock = 5, Message_MetricType_MemPrivate = 6, Message_MetricType_MemVirtual = 7, Message_MetricType_MemWorkingSet = 8, Message_MetricType_MemWorkingSetPeak = 9, Message_MetricType_MemSwapUsage = 10, Message_MetricType_MemSwapUsagePeak = 11, Message_MetricType_MemHeapUsage = 12 }
public struct Message_Msg { }
public struct Message_Printer { }
public struct Message_ProgressIndicator { }
public struct Message_ProgressRange { }
public struct Message_ProgressScope { }
public struct Message_Report { }
public enum Message_Status { Message_None = 0, Message_Done1 = 256, Message_Done2 = 257, Message_Done3 = 258, Message_Done4 = 259, Message_Done5 = 260, Message_Done6 = 261, Message_Done7 = 262, Message_Done8 = 263, Message_Done9 = 264, Message_Done10 = 265, Message_Done11 = 266, Message_Done12 = 267, Message_Done13 = 268, Message_Done14 = 269, Message_Done15 = 270, Message_Done16 = 271, Message_Done17 = 272, Message_Done18 = 273, Message_Done19 = 274, Message_Done20 = 275, Message_Done21 = 276, Message_Done22 = 277, Message_Done23 = 278, Message_Done24 = 279, Message_Done25 = 280, Message_Done26 = 281, Message_Done27 = 282, Message_Done28 = 283, Message_Done29 = 284, Message_Done30 = 285, Message_Done31 = 286, Message_Done32 = 287, Message_Warn1 = 512, Message_Warn2 = 513, Message_Warn3 = 514, Message_Warn4 = 515, Message_Warn5 = 516, Message_Warn6 = 517, Message_Warn7 = 518, Message_Warn8 = 519, Message_Warn9 = 520, Message_Warn10 = 521, Message_Warn11 = 522, Message_Warn12 = 523, Message_Warn13 = 524, Message_Warn14 = 525, Message_Warn15 = 526, Message_Warn16 = 527, Message_Warn17 = 528, Message_Warn18 = 529, Message_Warn19 = 530, Message_Warn20 = 531, Message_Warn21 = 532, Message_Warn22 = 533, Message_Warn23 = 534, Message_Warn24 = 535, Message_Warn25 = 536, Message_Warn26 = 537, Message_Warn27 = 538, Message_Warn28 = 539, Message_Warn29 = 540, Message_Warn30 = 541, Message_Warn31 = 542, Message_Warn32 = 543, Message_Alarm1 = 1024, Message_Alarm2 = 1025, Message_Alarm3 = 1026, Message_Alarm4 = 1027, Message_Alarm5 = 1028, Message_Alarm6 = 1029, Message_Alarm7 = 1030, Message_Alarm8 = 1031, Message_Alarm9 = 1032, Message_Alarm10 = 1033, Message_Alarm11 = 1034, Message_Alarm12 = 1035, Message_Alarm13 = 1036, Message_Alarm14 = 1037, Message_Alarm15 = 1038, Message_Alarm16 = 1039, Message_Alarm17 = 1040, Message_Alarm18 = 1041, Message_Alarm19 = 1042, Message_Alarm20 = 1043, Message_Alarm21 = 1044, Message_Alarm22 = 1045, Message_Alarm23 = 1046, Message_Alarm24 = 1047, Message_Alarm25 = 1048, Message_Alarm26 = 1049, Message_Alarm27 = 1050, Message_Alarm28 = 1051, Message_Alarm29 = 1052, Message_Alarm30 = 1053, Message_Alarm31 = 1054, Message_Alarm32 = 1055, Message_Fail1 = 2048, Message_Fail2 = 2049, Message_Fail3 = 2050, Message_Fail4 = 2051, Message_Fail5 = 2052, Message_Fail6 = 2053, Message_Fail7 = 2054, Message_Fail8 = 2055, Message_Fail9 = 2056, Message_Fail10 = 2057, Message_Fail11 = 2058, Message_Fail12 = 2059, Message_Fail13 = 2060, Message_Fail14 = 2061, Message_Fail15 = 2062, Message_Fail16 = 2063, Message_Fail17 = 2064, Message_Fail18 = 2065, Message_Fail19 = 2066, Message_Fail20 = 2067, Message_Fail21 = 2068, Message_Fail22 = 2069, Message_Fail23 = 2070, Message_Fail24 = 2071, Message_Fail25 = 2072, Message_Fail26 = 2073, Message_Fail27 = 2074, Message_Fail28 = 2075, Message_Fail29 = 2076, Message_Fail30 = 2077, Message_Fail31 = 2078, Message_Fail32 = 2079 }
public struct MoniTool_AttrList { }
public struct MoniTool_CaseData { }
public struct MoniTool_DataInfo { }
public struct MoniTool_Element { }
public struct MoniTool_IntVal { }
public struct MoniTool_RealVal { }
public struct MoniTool_SignShape { }
public struct MoniTool_SignText { }
public struct MoniTool_Stat { }
public struct MoniTool_Timer { }
public struct MoniTool_TimerSentry { }
public struct MoniTool_TransientElem { }
public struct NCollectionBaseListHandle { }
public struct NCollection_AccAllocator { }
public struct NCollection_AlignedAllocator { }
public struct NCollection_BaseAllocator { }
public struct NCollection_BaseList { }
/// <summary>
/// In OCCT, NCollection_BaseMap begins with a handle to its allocator and two pointers to bucket
/// arrays. These are followed by the bucket count, the item count and a flag for double maps. This
/// stub keeps only the two counts and the allocator, with the allocator last, so none of its field
/// offsets match the real class.
/// </summary>
public unsafe struct NCollection_BaseMap
{
	public int myNbBuckets;
	public int myNbItems;
	public global::opencascade.NativeAllocator myAllocator;
	public struct Iterator { }
}
public struct NCollection_BaseSequence { }
public struct NCollection_Buffer { }
public struct NCollection_CellFilter_InspectorXY { }
public struct NCollection_CellFilter_InspectorXYZ { }
public struct NCollection_HeapAllocator { }
public struct NCollection_IncAllocator { }
public struct NCollection_ListNode { }
public struct NCollection_WinHeapAllocator { }
public struct NLPlate { }
public struct NLPlate_HGPPConstraint { }
public struct NLPlate_HPG0Constraint { }
public struct NLPlate_HPG0G1Constraint { }
public struct NLPlate_HPG0G2Constraint { }
public struct NLPlate_HPG0G3Constraint { }
public struct NLPlate_HPG1Constraint { }
public struct NLPlate_HPG2Constraint { }
public struct NLPlate_HPG3Constraint { }
public struct NLPlate_NLPlate { }
public struct NamingTool { }
public struct NativeAlertIterator { }
public struct NativeAlertList { }
public struct NativeAllocator { }
public struct NativeAllocatorRef { }
public struct NativeArray1 { }
public struct NativeArray1Handle { }
public struct NativeArray1Header { }
public struct NativeArray1Struct { }
public struct NativeArray1VecPtr { }
public struct NativeArray2 { }
public struct NativeArray2Data { }
public unsafe struct NativePntArray2Data
{
	public int ColLength;
	public int RowLength;
	public int RowStart;
	public int ColStart;
	public int DeleteContent;
}
public struct NativeArray2Struct { }
public struct NativeArrayData { }
public struct NativeArrayElement { }
public struct NativeArrayHandle { }
public struct NativeArrayRecord { }
public struct NativeArrayStruct { }
public struct NativeArray1OfAttribute { }
public unsafe struct NativeAsciiStringSequence
{
	public struct Iterator { }
}
public struct NativeAttrListHandle { }
public unsafe struct NativeAttributeMap
{
	public struct Iterator { }
}
public unsafe struct NativeAttributeSequence
{
	public struct Iterator { }
}
public struct NativeBaseList { }
public unsafe struct NativeBaseMap
{
	public struct Iterator { }
}
public struct NativeBasicEltEntry { }
public struct NativeBasicEltHasher { }
public struct NativeBisectorEntry { }
public struct NativeBndBox3d { }
public unsafe struct NativeBoolSequence
{
	public struct Node { }
}
public unsafe struct NativeBoundedCurve2dSequence
{
	public struct Iterator { }
	public struct Node { }
}
public unsafe struct NativeBoundedCurveSequence
{
	public struct Iterator { }
	public struct Node { }
}
public struct NativeBvhBuilder3d { }
public struct NativeByteList { }
public struct NativeByteListIterator { }
public struct NativeChildList { }
public struct NativeCollectionData { }
public struct NativeConnexityBlockList { }
public struct NativeCoupleIterator { }
public struct NativeCoupleList { }
public unsafe struct NativeCurve2dSequence
{
	public struct Iterator { }
	public struct Node { }
}
public struct NativeCurveArray { }
public struct NativeCurveListIterator { }
public struct NativeCurveRepresentationList { }
public unsafe struct NativeCurveSequence
{
	public struct Iterator { }
	public struct Node { }
}
public struct NativeDataMap { }
public struct NativeDataMapOfAsciiStringAsciiString { }
public unsafe struct NativeDataMapOfShapeListOfReal
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeDataMapC
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeDataMapD
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeDataMapE
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeDataMapF
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeDataMapH
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeDataMapHandle
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeDataMapI
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeDataMapJ
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeDataMapOfIntegerInteger
{
	public struct Iterator { }
}
public struct NativeDataMapOfShapeShape { }
public unsafe struct NativeDataMapX
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeDataMapY
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct NativeDataRecord { }
public unsafe struct NativeDatumSequence
{
	public struct Iterator { }
}
public unsafe struct NativeDimensionSequence
{
	public struct Iterator { }
}
public unsafe struct NativeDistanceArray
{
	public struct Iterator { }
	public struct Node { }
}
public struct NativeDouble4 { }
public struct NativeEDataArray { }
public struct NativeExtendedStringSequence { }
public struct NativeFDataArray { }
public struct NativeFloat4 { }
public struct NativeGeom2dBSplineCurveHandle { }
public struct NativeGeomSurface { }
public unsafe struct NativeGeomToleranceSequence
{
	public struct Iterator { }
}
public struct NativeGeometryHandle { }
public struct NativeHandle2 { }
public struct NativeBndBox4f { }
public struct NativeHandleD { }
public struct NativeHandleG { }
public struct NativeHandleN { }
public struct NativeHandleO { }
public struct NativeHandleP { }
public struct NativeHandleStruct { }
public struct NativeArray1OfBSplineCurve2d { }
public struct NativeHandleZ { }
public struct NativeHandleZEntry { }
public struct NativeIndexedMapOfOwner { }
public struct NativeIndexedMapOfPaveBlock { }
public struct NativeIndexedMapOfShape { }
public unsafe struct NativeIndexedShapeMap
{
	public struct IndexedDataMapNode { }
}
public struct NativeInstanceStruct { }
public struct NativeInt4 { }
public struct NativeIntListMap { }
public struct NativeIntPackedMap { }
public unsafe struct NativeIntShapeMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct NativeInteractiveList { }
public struct NativeInterferenceList { }
public struct NativeIterator { }
public unsafe struct NativeLabelIntegerMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeLabelSequence
{
	public struct Iterator { }
	public struct Node { }
}
public struct NativeLightList { }
public struct NativeLineMember { }
public struct NativeList { }
public struct NativePointRepresentationList { }
public struct NativeListIterator { }
public struct NativeSystemFontListIterator { }
public struct NativeInterferenceListIterator { }
public struct NativePresentableObjectListIterator { }
public struct NativeMessageListIterator { }
public struct NativeAsciiStringListIterator { }
public struct NativeLightListIterator { }
public struct NativeEntityOwnerListIterator { }
public struct NativeListOfCheckResult { }
public struct NativeListOfFilter { }
public struct NativeListOfFilterIterator { }
public struct NativeListOfInteger { }
public struct NativeListOfIntegerIterator { }
public struct NativeListOfListOfShape { }
public struct NativeListOfPave { }
public struct NativeListOfPaveBlock { }
public struct NativeListOfPaveBlockIterator { }
public struct NativeListOfPaveIterator { }
public struct NativeListOfReal { }
public struct NativeListOfShape { }
public struct NativeLocationSetBase { }
public unsafe struct NativeMap
{
	public struct Iterator { }
}
public unsafe struct NativeMapAae
{
	public struct Iterator { }
}
public unsafe struct NativeMapAaf
{
	public struct Iterator { }
}
public struct NativeMapBase { }
public unsafe struct NativeMapHandle
{
	public struct Iterator { }
}
public unsafe struct NativeMapOfPair
{
	public struct Iterator { }
}
public unsafe struct NativeMapOfPaveBlock
{
	public struct Iterator { }
}
public unsafe struct NativeMapOfShape
{
	public struct Iterator { }
}
public struct NativeMapOfShapeTool { }
public unsafe struct NativeMapYz
{
	public struct Iterator { }
}
public unsafe struct NativeMapZb
{
	public struct Iterator { }
}
public unsafe struct NativeMapZh
{
	public struct Iterator { }
}
public struct NativeMat4d { }
public struct NativeMat4f { }
public struct NativeMatNodeEntry { }
public struct NativeMessageList { }
public struct NativeMessageRouter { }
public struct NativeMetaDataLookUpTable { }
public unsafe struct NativeModifierSequence
{
	public struct Iterator { }
}
public struct NativeObject { }
public struct NativeObject2 { }
public struct NativeObjectHandle { }
public struct NativeOwnerMap { }
public struct NativeParameterArray { }
public struct NativeAdaptor3dCurveHandle { }
public struct NativePinpointArray { }
public struct NativePnt2dEntry { }
public struct NativePntList { }
public struct NativePntListIterator { }
public unsafe struct NativePointSequence
{
	public struct Iterator { }
}
public unsafe struct NativePresentationList
{
	public struct Iterator { }
}
public struct NativePresentationManager { }
public struct NativeRealArray { }
public struct NativeRealListIterator { }
public struct NativeRecord { }
public struct NativeRefCounted { }
public unsafe struct NativeSectionSequence
{
	public struct Node { }
}
public unsafe struct NativeSequence
{
	public struct Iterator { }
}
public unsafe struct NativeSurfDataSequence
{
	public int Size;
	public struct Iterator { }
}
public unsafe struct NativePinpointConstraintSequence
{
	public struct Iterator { }
	public struct Node { }
}
public unsafe struct NativeHExtendedStringSequence
{
	public struct Iterator { }
	public struct Node { }
}
public unsafe struct NativeShapeBoundsSequence
{
	public struct Iterator { }
}
public unsafe struct NativeSequenceHandle
{
	public unsafe struct Iterator
	{
		public byte* item;
	}
	public struct Node { }
}
public unsafe struct NativeSequenceOfOwner
{
	public struct Iterator { }
}
public unsafe struct NativeSequenceOfSelection
{
	public struct Iterator { }
}
public struct NativeShapeAllocator { }
public struct NativeShapeArrayEntry { }
public struct NativeShapeArrayRef { }
public struct NativeShapeListIterator { }
public struct NativeShapeListMap { }
public unsafe struct NativeDataMapOfShapeListOfMsg
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeSolutionElement
{
	public struct Iterator { }
}
public struct NativeStatusIterator { }
public struct NativeStatusList { }
public struct NativeStruct { }
public struct NativeArray1OfBSplineCurve { }
public struct NativeArray1OfTrsf { }
public struct NativeSubShape { }
public struct NativeSystemFontList { }
public struct NativeToleranceDatumMap { }
public unsafe struct NativeTransientListMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeTransientSequence
{
	public struct Iterator { }
}
public struct NativeTriangulationIterator { }
public struct NativeTriangulationList { }
public unsafe struct NativeTrsfSequence
{
	public struct Iterator { }
	public struct Node { }
}
public struct NativeUInt4 { }
public struct NativeValueK { }
public struct NativeValueKEntry { }
public struct NativeVec2 { }
public struct NativeVec2bData { }
public struct NativeVec2dData { }
public struct NativeVec2dEntry { }
public struct NativeVec2iData { }
public struct NativeVec2uData { }
public struct NativeVec2ubData { }
public struct NativeVec3b { }
public struct NativeVec3ub { }
public struct NativeVec4B { }
public struct NativeVec4Ub { }
public unsafe struct NativeXYSequence
{
	public struct Iterator { }
	public struct Node { }
}
public struct NativeXYZArray2 { }
public struct NativeXYZArray2Base { }
public unsafe struct NativeXYZSequence
{
	public struct Iterator { }
	public struct Node { }
}
public struct NativeXyzArray { }
public struct NodeNativeObject { }
public struct OSD_Chronometer { }
public struct OSD_Directory { }
public struct OSD_DirectoryIterator { }
public struct OSD_Disk { }
public struct OSD_Environment { }
public struct OSD_Error { }
public struct OSD_Exception { }
public struct OSD_Exception_ACCESS_VIOLATION { }
public struct OSD_Exception_ARRAY_BOUNDS_EXCEEDED { }
public struct OSD_Exception_CTRL_BREAK { }
public struct OSD_Exception_ILLEGAL_INSTRUCTION { }
public struct OSD_Exception_INT_OVERFLOW { }
public struct OSD_Exception_INVALID_DISPOSITION { }
public struct OSD_Exception_IN_PAGE_ERROR { }
public struct OSD_Exception_NONCONTINUABLE_EXCEPTION { }
public struct OSD_Exception_PRIV_INSTRUCTION { }
public struct OSD_Exception_STACK_OVERFLOW { }
public struct OSD_Exception_STATUS_NO_MEMORY { }
public struct OSD_File { }
public struct OSD_FileIterator { }
public struct OSD_FileNode { }
public struct OSD_Host { }
public struct OSD_MAllocHook { }
public struct OSD_MemInfo { }
public struct OSD_OSDError { }
public struct OSD_Parallel { }
public struct OSD_Path { }
public struct OSD_PerfMeter { }
public struct OSD_Process { }
public struct OSD_Protection { }
public struct OSD_SIGBUS { }
public struct OSD_SIGHUP { }
public struct OSD_SIGILL { }
public struct OSD_SIGINT { }
public struct OSD_SIGKILL { }
public struct OSD_SIGQUIT { }
public struct OSD_SIGSEGV { }
public struct OSD_SIGSYS { }
public struct OSD_SharedLibrary { }
public struct OSD_Signal { }
public struct OSD_Thread { }
public struct OSD_Timer { }
public struct OpenGl_Buffer { }
public struct OpenGl_CappingAlgo { }
public struct OpenGl_CappingPlaneResource { }
public struct OpenGl_Caps { }
public struct OpenGl_Clipping { }
public struct OpenGl_ClippingState { }
public struct OpenGl_Context { }
public struct OpenGl_Font { }
public struct OpenGl_FrameBuffer { }
public struct OpenGl_FrameStats { }
public struct OpenGl_GraphicDriver { }
public struct OpenGl_Group { }
public struct OpenGl_HaltonSampler { }
public struct OpenGl_IndexBuffer { }
public struct OpenGl_LightSourceState { }
public struct OpenGl_Material { }
public struct OpenGl_MaterialState { }
public struct OpenGl_ModelWorldState { }
public struct OpenGl_NamedResource { }
public struct OpenGl_OitState { }
public struct OpenGl_PointSprite { }
public struct OpenGl_ProjectionState { }
public struct OpenGl_RaytraceLight { }
public struct OpenGl_RaytraceMaterial { }
public struct OpenGl_Resource { }
public struct OpenGl_Sampler { }
public struct OpenGl_ShaderObject { }
public struct OpenGl_ShaderProgram { }
public struct OpenGl_StateCounter { }
public struct OpenGl_StateInterface { }
public struct OpenGl_Structure { }
public struct OpenGl_StructureShadow { }
public struct OpenGl_TextBuilder { }
public struct OpenGl_Texture { }
public struct OpenGl_TextureBuffer { }
public struct OpenGl_TextureSet { }
public struct OpenGl_TileSampler { }
public struct OpenGl_VertexBuffer { }
public struct OpenGl_View { }
public struct OpenGl_Window { }
public struct OpenGl_Workspace { }
public struct OpenGl_WorldViewState { }
public struct PCDM_Reader { }
public struct PCDM_ReaderFilter { }
public struct PCDM_RetrievalDriver { }
public struct PCDM_StorageDriver { }
public struct PCDM_Writer { }
public struct PLib_Base { }
public struct PLib_DoubleJacobiPolynomial { }
public struct PLib_HermitJacobi { }
public struct PLib_JacobiPolynomial { }
public struct PatchNativeObject { }
public unsafe struct PlateSequenceNative
{
	public int size;
	public struct Iterator { }
	public struct Node { }
}
public struct Plate_Array1OfPinpointConstraint { }
public struct Plate_D1 { }
public struct Plate_D2 { }
public struct Plate_D3 { }
public struct Plate_FreeGtoCConstraint { }
public struct Plate_GlobalTranslationConstraint { }
public struct Plate_GtoCConstraint { }
public struct Plate_LineConstraint { }
public struct Plate_LinearScalarConstraint { }
public struct Plate_LinearXYZConstraint { }
public struct Plate_PinpointConstraint { }
public struct Plate_PlaneConstraint { }
public struct Plate_Plate { }
public struct Plate_SampledCurveConstraint { }
public struct Plate_SequenceOfPinpointConstraint { }
public struct Plugin_Failure { }
public struct Poly_Array1OfTriangle { }
public struct Poly_ArrayOfNodes { }
public struct Poly_ArrayOfUVNodes { }
public struct Poly_CoherentLink { }
public struct Poly_CoherentNode { }
public struct Poly_CoherentTriangle { }
public struct Poly_CoherentTriangulation { }
public struct Poly_Connect { }
public struct Poly_ListOfTriangulation { }
public struct Poly_MakeLoops { }
public struct Poly_Polygon2D { }
public struct Poly_Polygon3D { }
public struct Poly_PolygonOnTriangulation { }
public struct Poly_Triangle { }
public struct Poly_Triangulation { }
public struct ProjLib_CompProjectedCurve { }
public struct ProjLib_ComputeApprox { }
public struct ProjLib_ComputeApproxOnPolarSurface { }
public struct ProjLib_Cone { }
public struct ProjLib_Cylinder { }
public struct ProjLib_Plane { }
public struct ProjLib_PrjFunc { }
public struct ProjLib_PrjResolve { }
public struct ProjLib_ProjectOnPlane { }
public struct ProjLib_ProjectOnSurface { }
public struct ProjLib_ProjectedCurve { }
public struct ProjLib_Projector { }
public struct ProjLib_Sphere { }
public struct ProjLib_Torus { }
public struct Prs3d_ArrowAspect { }
public struct Prs3d_BasicAspect { }
public struct Prs3d_DatumAspect { }
public struct Prs3d_DimensionAspect { }
public struct Prs3d_DimensionUnits { }
public struct Prs3d_Drawer { }
public struct Prs3d_IsoAspect { }
public struct Prs3d_LineAspect { }
public struct Prs3d_PlaneAspect { }
public struct Prs3d_PointAspect { }
public struct Prs3d_PresentationShadow { }
public struct Prs3d_Root { }
public struct Prs3d_ShadingAspect { }
public struct Prs3d_Text { }
public struct Prs3d_TextAspect { }
public struct Prs3d_ToolCylinder { }
public struct Prs3d_ToolDisk { }
public struct Prs3d_ToolQuadric { }
public struct Prs3d_ToolSphere { }
public enum Prs3d_TypeOfHighlight { Prs3d_TypeOfHighlight_None = 0, Prs3d_TypeOfHighlight_Selected = 1, Prs3d_TypeOfHighlight_Dynamic = 2, Prs3d_TypeOfHighlight_LocalSelected = 3, Prs3d_TypeOfHighlight_LocalDynamic = 4, Prs3d_TypeOfHighlight_SubIntensity = 5, Prs3d_TypeOfHighlight_NB = 6 }
public struct PrsDim_AngleDimension { }
public struct PrsDim_Chamf2dDimension { }
public struct PrsDim_Chamf3dDimension { }
public struct PrsDim_ConcentricRelation { }
public struct PrsDim_DiameterDimension { }
public struct PrsDim_Dimension { }
public struct PrsDim_DimensionOwner { }
public struct PrsDim_EllipseRadiusDimension { }
public struct PrsDim_EqualDistanceRelation { }
public struct PrsDim_EqualRadiusRelation { }
public struct PrsDim_FixRelation { }
public struct PrsDim_IdenticRelation { }
public struct PrsDim_LengthDimension { }
public struct PrsDim_MidPointRelation { }
public struct PrsDim_MinRadiusDimension { }
public struct PrsDim_OffsetDimension { }
public struct PrsDim_ParallelRelation { }
public struct PrsDim_PerpendicularRelation { }
public struct PrsDim_RadiusDimension { }
public struct PrsDim_Relation { }
public struct PrsDim_SymmetricRelation { }
public struct PrsDim_TangentRelation { }
public enum PrsMgr_DisplayStatus { PrsMgr_DisplayStatus_Displayed = 0, PrsMgr_DisplayStatus_Erased = 1, PrsMgr_DisplayStatus_None = 2, AIS_DS_Displayed = 0, AIS_DS_Erased = 1, AIS_DS_None = 2 }
public struct PrsMgr_ListOfPresentableObjects { }
public struct PrsMgr_PresentableObject { }
public struct PrsMgr_Presentation { }
public struct PrsMgr_PresentationManager { }
public enum PrsMgr_TypeOfPresentation3d { PrsMgr_TOP_AllView = 0, PrsMgr_TOP_ProjectorDependent = 1 }
public struct Quantity_Array1OfColor { }
public struct Quantity_Color { }
public struct Quantity_ColorRGBA { }
public struct Quantity_HArray1OfColor { }
public enum Quantity_TypeOfColor { Quantity_TOC_RGB = 0, Quantity_TOC_sRGB = 1, Quantity_TOC_HLS = 2, Quantity_TOC_CIELab = 3, Quantity_TOC_CIELch = 4 }
public struct RWGltf_CafReader { }
public unsafe struct RWGltf_CafWriter
{
	public struct Mesh { }
}
public struct RWGltf_DracoParameters { }
public struct RWMesh_CafReader { }
public enum RWMesh_CoordinateSystem { RWMesh_CoordinateSystem_Undefined = -1, RWMesh_CoordinateSystem_posYfwd_posZup = 0, RWMesh_CoordinateSystem_negZfwd_posYup = 1, RWMesh_CoordinateSystem_Blender = 0, RWMesh_CoordinateSystem_glTF = 1, RWMesh_CoordinateSystem_Zup = 0, RWMesh_CoordinateSystem_Yup = 1 }
public struct RWMesh_CoordinateSystemConverter { }
public struct RefShapeArray { }
public struct RenderingParamsBase { }
public enum Resource_FormatType { Resource_FormatType_SJIS = 0, Resource_FormatType_EUC = 1, Resource_FormatType_NoConversion = 2, Resource_FormatType_GB = 3, Resource_FormatType_UTF8 = 4, Resource_FormatType_SystemLocale = 5, Resource_FormatType_CP1250 = 6, Resource_FormatType_CP1251 = 7, Resource_FormatType_CP1252 = 8, Resource_FormatType_CP1253 = 9, Resource_FormatType_CP1254 = 10, Resource_FormatType_CP1255 = 11, Resource_FormatType_CP1256 = 12, Resource_FormatType_CP1257 = 13, Resource_FormatType_CP1258 = 14, Resource_FormatType_iso8859_1 = 15, Resource_FormatType_iso8859_2 = 16, Resource_FormatType_iso8859_3 = 17, Resource_FormatType_iso8859_4 = 18, Resource_FormatType_iso8859_5 = 19, Resource_FormatType_iso8859_6 = 20, Resource_FormatType_iso8859_7 = 21, Resource_FormatType_iso8859_8 = 22, Resource_FormatType_iso8859_9 = 23, Resource_FormatType_CP850 = 24, Resource_FormatType_GBK = 25, Resource_FormatType_Big5 = 26, Resource_FormatType_ANSI = 2, Resource_SJIS = 0, Resource_EUC = 1, Resource_ANSI = 2, Resource_GB = 3 }
public struct Resource_LexicalCompare { }
public struct Resource_Manager { }
public struct STEPCAFControl_Reader { }
public struct STEPCAFControl_Writer { }
public struct STEPControl_Reader { }
public struct STEPControl_Writer { }
public struct SWDRAW_ShapeAnalysis { }
public struct SWDRAW_ShapeCustom { }
public struct SWDRAW_ShapeExtend { }
public struct SWDRAW_ShapeFix { }
public struct SWDRAW_ShapeProcess { }
public struct SWDRAW_ShapeProcessAPI { }
public struct SWDRAW_ShapeTool { }
public struct SWDRAW_ShapeUpgrade { }
public struct ScopeData { }
public struct SectionLawHandle { }
public struct Select3D_BVHIndexBuffer { }
public struct Select3D_InteriorSensitivePointSet { }
public struct Select3D_Pnt { }
public struct Select3D_PointData { }
public struct Select3D_SensitiveBox { }
public struct Select3D_SensitiveCircle { }
public struct Select3D_SensitiveCurve { }
public struct Select3D_SensitiveEntity { }
public struct Select3D_SensitiveFace { }
public struct Select3D_SensitiveGroup { }
public struct Select3D_SensitivePoint { }
public struct Select3D_SensitivePoly { }
public struct Select3D_SensitivePrimitiveArray { }
public struct Select3D_SensitiveSegment { }
public struct Select3D_SensitiveSet { }
public struct Select3D_SensitiveTriangle { }
public struct Select3D_SensitiveTriangulation { }
public struct Select3D_SensitiveWire { }
public enum Select3D_TypeOfSensitivity { Select3D_TOS_INTERIOR = 0, Select3D_TOS_BOUNDARY = 1 }
public struct SelectBasics_PickResult { }
public struct SelectBasics_SelectingVolumeManager { }
public struct SelectMgr_AndFilter { }
public struct SelectMgr_AndOrFilter { }
public struct SelectMgr_BaseFrustum { }
public struct SelectMgr_BaseIntersector { }
public struct SelectMgr_CompositionFilter { }
public struct SelectMgr_EntityOwner { }
public struct SelectMgr_Filter { }
public enum SelectMgr_FilterType { SelectMgr_FilterType_AND = 0, SelectMgr_FilterType_OR = 1 }
public struct SelectMgr_FrustumBuilder { }
public struct SelectMgr_ListOfFilter { }
public struct SelectMgr_OrFilter { }
public enum SelectMgr_PickingStrategy { SelectMgr_PickingStrategy_FirstAcceptable = 0, SelectMgr_PickingStrategy_OnlyTopmost = 1 }
public struct SelectMgr_RectangularFrustum { }
public struct SelectMgr_SelectableObject { }
public struct SelectMgr_SelectableObjectSet { }
public struct SelectMgr_SelectingVolumeManager { }
public struct SelectMgr_Selection { }
public struct SelectMgr_SelectionManager { }
public struct SelectMgr_SensitiveEntity { }
public struct SelectMgr_SensitiveEntitySet { }
public struct SelectMgr_SequenceOfOwner { }
public struct SelectMgr_SequenceOfSelection { }
public struct SelectMgr_SortCriterion { }
public struct SelectMgr_ViewClipRange { }
public struct SelectMgr_ViewerSelector { }
public unsafe struct SelectableObjectIndexedMap
{
	public struct IndexedMapNode { }
}
public unsafe struct SelectionRefList
{
	public struct Node { }
}
public struct ShapeAlgo_AlgoContainer { }
public struct ShapeAlgo_ToolContainer { }
public struct ShapeAnalysis_CheckSmallFace { }
public struct ShapeAnalysis_Curve { }
public struct ShapeAnalysis_DataMapOfShapeListOfReal { }
public struct ShapeAnalysis_Edge { }
public struct ShapeAnalysis_FreeBoundData { }
public struct ShapeAnalysis_FreeBounds { }
public struct ShapeAnalysis_FreeBoundsProperties { }
public struct ShapeAnalysis_HSequenceOfFreeBounds { }
public unsafe struct ShapeAnalysis_SequenceOfFreeBounds
{
	public struct Iterator { }
}
public struct ShapeAnalysis_ShapeContents { }
public struct ShapeAnalysis_ShapeTolerance { }
public struct ShapeAnalysis_Shell { }
public struct ShapeAnalysis_Surface { }
public struct ShapeAnalysis_TransferParameters { }
public struct ShapeAnalysis_TransferParametersProj { }
public struct ShapeAnalysis_Wire { }
public struct ShapeAnalysis_WireOrder { }
public struct ShapeAnalysis_WireVertex { }
public struct ShapeArray2Handle { }
public struct ShapeBuild_Edge { }
public struct ShapeBuild_ReShape { }
public struct ShapeBuild_Vertex { }
public struct ShapeConstruct_Curve { }
public struct ShapeConstruct_MakeTriangulation { }
public struct ShapeConstruct_ProjectCurveOnSurface { }
public struct ShapeCustom_BSplineRestriction { }
public struct ShapeCustom_ConvertToBSpline { }
public struct ShapeCustom_ConvertToRevolution { }
public struct ShapeCustom_Curve { }
public struct ShapeCustom_DirectModification { }
public struct ShapeCustom_Modification { }
public struct ShapeCustom_RestrictionParameters { }
public struct ShapeCustom_Surface { }
public struct ShapeCustom_SweptToElementary { }
public struct ShapeCustom_TrsfModification { }
public unsafe struct ShapeDataMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct ShapeDefinition { }
public struct ShapeExtend_BasicMsgRegistrator { }
public struct ShapeExtend_ComplexCurve { }
public struct ShapeExtend_CompositeSurface { }
public struct ShapeExtend_DataMapOfShapeListOfMsg { }
public struct ShapeExtend_DataMapOfTransientListOfMsg { }
public struct ShapeExtend_Explorer { }
public struct ShapeExtend_MsgRegistrator { }
public enum ShapeExtend_Parametrisation { ShapeExtend_Natural = 0, ShapeExtend_Uniform = 1, ShapeExtend_Unitary = 2 }
public enum ShapeExtend_Status { ShapeExtend_OK = 0, ShapeExtend_DONE1 = 1, ShapeExtend_DONE2 = 2, ShapeExtend_DONE3 = 3, ShapeExtend_DONE4 = 4, ShapeExtend_DONE5 = 5, ShapeExtend_DONE6 = 6, ShapeExtend_DONE7 = 7, ShapeExtend_DONE8 = 8, ShapeExtend_DONE = 9, ShapeExtend_FAIL1 = 10, ShapeExtend_FAIL2 = 11, ShapeExtend_FAIL3 = 12, ShapeExtend_FAIL4 = 13, ShapeExtend_FAIL5 = 14, ShapeExtend_FAIL6 = 15, ShapeExtend_FAIL7 = 16, ShapeExtend_FAIL8 = 17, ShapeExtend_FAIL = 18 }
public struct ShapeExtend_WireData { }
public struct ShapeFix_ComposeShell { }
public struct ShapeFix_Edge { }
public struct ShapeFix_EdgeConnect { }
public struct ShapeFix_EdgeProjAux { }
public struct ShapeFix_Face { }
public struct ShapeFix_FaceConnect { }
public struct ShapeFix_FixSmallFace { }
public struct ShapeFix_FixSmallSolid { }
public struct ShapeFix_FreeBounds { }
public struct ShapeFix_IntersectionTool { }
public struct ShapeFix_Root { }
public struct ShapeFix_Shape { }
public struct ShapeFix_ShapeTolerance { }
public struct ShapeFix_Shell { }
public struct ShapeFix_Solid { }
public struct ShapeFix_SplitCommonVertex { }
public struct ShapeFix_SplitTool { }
public struct ShapeFix_Wire { }
public struct ShapeFix_WireSegment { }
public struct ShapeFix_WireVertex { }
public struct ShapeFix_Wireframe { }
public struct ShapeKeyComparer { }
public unsafe struct ShapeKeyDataMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct ShapeMapHandle { }
public struct ShapeProcessAPI_ApplySequence { }
public struct ShapeProcess_Context { }
public struct ShapeProcess_OperLibrary { }
public struct ShapeProcess_Operator { }
public struct ShapeProcess_ShapeContext { }
public struct ShapeProcess_UOperator { }
public struct ShapeSequenceBuffer { }
public struct ShapeUpgrade_ClosedEdgeDivide { }
public struct ShapeUpgrade_ClosedFaceDivide { }
public struct ShapeUpgrade_EdgeDivide { }
public struct ShapeUpgrade_FaceDivide { }
public struct ShapeUpgrade_FaceDivideArea { }
public struct ShapeUpgrade_FixSmallBezierCurves { }
public struct ShapeUpgrade_FixSmallCurves { }
public struct ShapeUpgrade_RemoveLocations { }
public struct ShapeUpgrade_ShapeConvertToBezier { }
public struct ShapeUpgrade_ShapeDivide { }
public struct ShapeUpgrade_ShapeDivideAngle { }
public struct ShapeUpgrade_ShapeDivideArea { }
public struct ShapeUpgrade_ShapeDivideClosed { }
public struct ShapeUpgrade_ShapeDivideClosedEdges { }
public struct ShapeUpgrade_ShapeDivideContinuity { }
public struct ShapeUpgrade_ShellSewing { }
public struct ShapeUpgrade_SplitCurve { }
public struct ShapeUpgrade_SplitCurve2d { }
public struct ShapeUpgrade_SplitCurve2dContinuity { }
public struct ShapeUpgrade_SplitCurve3d { }
public struct ShapeUpgrade_SplitCurve3dContinuity { }
public struct ShapeUpgrade_SplitSurface { }
public struct ShapeUpgrade_SplitSurfaceAngle { }
public struct ShapeUpgrade_SplitSurfaceArea { }
public struct ShapeUpgrade_SplitSurfaceContinuity { }
public struct ShapeUpgrade_Tool { }
public struct ShapeUpgrade_UnifySameDomain { }
public struct ShapeUpgrade_WireDivide { }
public struct SolveImpl { }
public struct Solver { }
public struct Standard_AbortiveTransaction { }
public struct Standard_CLocaleSentry { }
public struct Standard_ConstructionError { }
public struct Standard_DimensionError { }
public struct Standard_DimensionMismatch { }
public struct Standard_DivideByZero { }
public struct Standard_DomainError { }
public struct Standard_ErrorHandler { }
public struct Standard_Failure { }
public struct Standard_GUID { }
public struct Standard_ImmutableObject { }
public struct Standard_LicenseError { }
public struct Standard_LicenseNotFound { }
public struct Standard_MMgrRoot { }
public struct Standard_MultiplyDefined { }
public struct Standard_NegativeValue { }
public struct Standard_NoMoreObject { }
public struct Standard_NoSuchObject { }
public struct Standard_NumericError { }
public struct Standard_OutOfRange { }
public struct Standard_Overflow { }
public struct Standard_RangeError { }
/// <summary>
/// In OCCT, Standard_Transient holds only a virtual-table pointer and a reference count. This stub
/// gathers fields that belong to many different derived classes (sequence, array and window members
/// among them) into one struct. Its layout and offsets therefore match no single real object.
/// </summary>
public unsafe struct Standard_Transient
{
	public global::BRepBlend_Extremity myStartPointOnFirst;
	public global::BRepBlend_Extremity myStartPointOnSecond;
	public global::BRepBlend_Extremity myEndPointOnFirst;
	public global::BRepBlend_Extremity myEndPointOnSecond;
	public global::Occt.TCollection_AsciiString._Internal.InstanceType Name;
	public int RowLength;
	public int ColLength;
	public int LowerRow;
	public int LowerCol;
	public int Size;
	public bool IsDeletable;
	public int Length;
	public int Lower;
	public int Upper;
	public global::NCollection_BaseSequence _Sequence;
	public void* WndProc;
	public void* Instance;
	public struct Standard_Type { }
}
public struct Standard_Type { }
public struct Standard_Underflow { }
public struct StdFail_Undefined { }
public struct StdFail_UndefinedValue { }
public struct StdPrs_HLRPolyShape { }
public struct StdPrs_HLRShape { }
public struct StdPrs_HLRShapeI { }
public struct StdPrs_HLRToolShape { }
public struct StdPrs_Isolines { }
public struct StdPrs_Plane { }
public struct StdPrs_PoleCurve { }
public struct StdPrs_ShadedShape { }
public struct StdPrs_ShadedSurface { }
public struct StdPrs_ToolPoint { }
public struct StdPrs_ToolRFace { }
public struct StdPrs_ToolTriangulatedShape { }
public struct StdPrs_ToolVertex { }
public struct StdPrs_WFDeflectionRestrictedFace { }
public struct StdPrs_WFDeflectionSurface { }
public struct StdPrs_WFPoleSurface { }
public struct StdPrs_WFRestrictedFace { }
public struct StdPrs_WFShape { }
public struct StdPrs_WFSurface { }
public struct StdSelect_BRepOwner { }
public struct StdSelect_BRepSelectionTool { }
public struct StdSelect_EdgeFilter { }
public struct StdSelect_FaceFilter { }
public struct StdSelect_Shape { }
public struct StdSelect_ShapeTypeFilter { }
public struct StepBasic_ApplicationContext { }
public struct StepBasic_ApplicationContextElement { }
public struct StepBasic_ConversionBasedUnit { }
public struct StepBasic_ConversionBasedUnitAndLengthUnit { }
public struct StepBasic_Effectivity { }
public struct StepBasic_NamedUnit { }
public struct StepBasic_ProductConceptContext { }
public struct StepBasic_ProductDefinitionEffectivity { }
public struct StepBasic_ProductDefinitionOrReference { }
public struct StepBasic_ProductDefinitionRelationship { }
public struct StepData_FileRecognizer { }
public struct StepData_Protocol { }
public struct StepData_SelectType { }
public struct StepData_StepModel { }
public struct StepRepr_AllAroundShapeAspect { }
public struct StepRepr_Apex { }
public struct StepRepr_AssemblyComponentUsage { }
public struct StepRepr_AssemblyComponentUsageSubstitute { }
public struct StepRepr_BetweenShapeAspect { }
public struct StepRepr_CentreOfSymmetry { }
public struct StepRepr_CharacterizedDefinition { }
public struct StepRepr_CharacterizedRepresentation { }
public struct StepRepr_CompGroupShAspAndCompShAspAndDatumFeatAndShAsp { }
public struct StepRepr_CompShAspAndDatumFeatAndShAsp { }
public struct StepRepr_CompositeGroupShapeAspect { }
public struct StepRepr_CompositeShapeAspect { }
public struct StepRepr_CompoundRepresentationItem { }
public struct StepRepr_ConfigurationDesign { }
public struct StepRepr_ConfigurationDesignItem { }
public struct StepRepr_ConfigurationEffectivity { }
public struct StepRepr_ConfigurationItem { }
public struct StepRepr_ConstructiveGeometryRepresentation { }
public struct StepRepr_ConstructiveGeometryRepresentationRelationship { }
public struct StepRepr_ContinuosShapeAspect { }
public struct StepRepr_DataEnvironment { }
public struct StepRepr_DefinitionalRepresentation { }
public struct StepRepr_DerivedShapeAspect { }
public struct StepRepr_DescriptiveRepresentationItem { }
public struct StepRepr_Extension { }
public struct StepRepr_ExternallyDefinedRepresentation { }
public struct StepRepr_FeatureForDatumTargetRelationship { }
public struct StepRepr_FunctionallyDefinedTransformation { }
public struct StepRepr_GeometricAlignment { }
public struct StepRepr_GlobalUncertaintyAssignedContext { }
public struct StepRepr_GlobalUnitAssignedContext { }
public struct StepRepr_IntegerRepresentationItem { }
public struct StepRepr_ItemDefinedTransformation { }
public struct StepRepr_MakeFromUsageOption { }
public struct StepRepr_MappedItem { }
public struct StepRepr_MaterialDesignation { }
public struct StepRepr_MaterialProperty { }
public struct StepRepr_MaterialPropertyRepresentation { }
public struct StepRepr_MeasureRepresentationItem { }
public struct StepRepr_NextAssemblyUsageOccurrence { }
public struct StepRepr_ParallelOffset { }
public struct StepRepr_ParametricRepresentationContext { }
public struct StepRepr_PerpendicularTo { }
public struct StepRepr_ProductConcept { }
public struct StepRepr_ProductDefinitionShape { }
public struct StepRepr_ProductDefinitionUsage { }
public struct StepRepr_PromissoryUsageOccurrence { }
public struct StepRepr_PropertyDefinition { }
public struct StepRepr_PropertyDefinitionRelationship { }
public struct StepRepr_PropertyDefinitionRepresentation { }
public struct StepRepr_QuantifiedAssemblyComponentUsage { }
public struct StepRepr_ReprItemAndLengthMeasureWithUnit { }
public struct StepRepr_ReprItemAndLengthMeasureWithUnitAndQRI { }
public struct StepRepr_ReprItemAndMeasureWithUnit { }
public struct StepRepr_ReprItemAndMeasureWithUnitAndQRI { }
public struct StepRepr_ReprItemAndPlaneAngleMeasureWithUnit { }
public struct StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI { }
public struct StepRepr_Representation { }
public struct StepRepr_RepresentationContext { }
public struct StepRepr_RepresentationItem { }
public struct StepRepr_RepresentationMap { }
public struct StepRepr_RepresentationRelationship { }
public struct StepRepr_RepresentationRelationshipWithTransformation { }
public struct StepRepr_RepresentedDefinition { }
public struct StepRepr_ShapeAspect { }
public struct StepRepr_ShapeAspectDerivingRelationship { }
public struct StepRepr_ShapeAspectRelationship { }
public struct StepRepr_ShapeAspectTransition { }
public struct StepRepr_ShapeDefinition { }
public struct StepRepr_ShapeRepresentationRelationship { }
public struct StepRepr_ShapeRepresentationRelationshipWithTransformation { }
public struct StepRepr_SpecifiedHigherUsageOccurrence { }
public struct StepRepr_StructuralResponseProperty { }
public struct StepRepr_StructuralResponsePropertyDefinitionRepresentation { }
public struct StepRepr_SuppliedPartRelationship { }
public struct StepRepr_Tangent { }
public struct StepRepr_Transformation { }
public struct StepRepr_ValueRange { }
public struct StepRepr_ValueRepresentationItem { }
public struct StlAPI_Reader { }
public struct StlAPI_Writer { }
public struct Storage_BaseDriver { }
public struct Storage_CallBack { }
public struct Storage_Data { }
public struct Storage_DefaultCallBack { }
public struct Storage_HPArray { }
public struct Storage_HeaderData { }
public struct Storage_InternalData { }
public struct Storage_Root { }
public struct Storage_RootData { }
public struct Storage_Schema { }
public struct Storage_StreamExtCharParityError { }
public struct Storage_StreamFormatError { }
public struct Storage_StreamModeError { }
public struct Storage_StreamReadError { }
public struct Storage_StreamTypeMismatchError { }
public struct Storage_StreamUnknownTypeError { }
public struct Storage_StreamWriteError { }
public struct Storage_TypeData { }
public struct Storage_TypedCallBack { }
public unsafe struct StringKeyMapA
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct StringKeyMapB
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct StringKeyMapC
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct StringKeyMapX
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct StringKeyMapY
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct StringKeyMapZ
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct StringMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct StringMapBucket { }
public struct Sweep_NumShape { }
public struct Sweep_NumShapeIterator { }
public struct Sweep_NumShapeTool { }
public struct TColGeom2d_Array1OfBSplineCurve { }
public struct TColGeom2d_Array1OfCurve { }
public struct TColGeom2d_HArray1OfBSplineCurve { }
public struct TColGeom2d_HArray1OfCurve { }
public struct TColGeom2d_HSequenceOfBoundedCurve { }
public struct TColGeom_Array1OfBSplineCurve { }
public struct TColGeom_Array1OfCurve { }
public struct TColGeom_Array2OfSurface { }
public struct TColGeom_HArray1OfBSplineCurve { }
public struct TColGeom_HArray1OfCurve { }
public struct TColGeom_HArray2OfSurface { }
public struct TColGeom_HSequenceOfBoundedCurve { }
public struct TColStd_Array1OfBoolean { }
public struct TColStd_Array1OfByte { }
public struct TColStd_Array1OfExtendedString { }
public struct TColStd_Array1OfInteger { }
public struct TColStd_Array1OfReal { }
public unsafe struct TColStd_Array2OfInteger
{
	public int RowLength;
	public int ColLength;
	public int LowerRow;
	public int LowerCol;
	public bool IsDeletable;
}
public struct TColStd_Array2OfReal { }
public struct TColStd_DataMapOfStringInteger { }
public struct TColStd_HArray1OfBoolean { }
public struct TColStd_HArray1OfByte { }
public struct TColStd_HArray1OfExtendedString { }
public struct TColStd_HArray1OfInteger { }
public struct TColStd_HArray1OfReal { }
public struct TColStd_HArray2OfInteger { }
public struct TColStd_HArray2OfReal { }
public struct TColStd_HPackedMapOfInteger { }
public struct TColStd_HSequenceOfAsciiString { }
public struct TColStd_HSequenceOfExtendedString { }
public struct TColStd_HSequenceOfHAsciiString { }
public struct TColStd_HSequenceOfHExtendedString { }
public struct TColStd_HSequenceOfInteger { }
public struct TColStd_HSequenceOfReal { }
public struct TColStd_HSequenceOfTransient { }
public struct TColStd_IndexedDataMapOfStringString { }
public struct TColStd_ListOfInteger { }
public struct TColStd_ListOfReal { }
public struct TColStd_ListOfTransient { }
public struct TColStd_MapOfInteger { }
public struct TColStd_PackedMapOfInteger { }
public struct TColStd_SequenceOfAsciiString { }
public unsafe struct TColStd_SequenceOfBoolean
{
	public struct Iterator { }
}
public struct TColStd_SequenceOfExtendedString { }
public struct TColStd_SequenceOfHAsciiString { }
public struct TColStd_SequenceOfInteger { }
public struct TColStd_SequenceOfReal { }
public struct TColStd_SequenceOfTransient { }
public struct TColgp_Array1OfDir { }
public struct TColgp_Array1OfPnt { }
public struct TColgp_Array1OfPnt2d { }
public struct TColgp_Array1OfVec { }
public struct TColgp_Array1OfVec2d { }
public struct TColgp_Array1OfXYZ { }
public struct TColgp_Array2OfPnt { }
public struct TColgp_Array2OfXYZ { }
public struct TColgp_HArray1OfDir { }
public struct TColgp_HArray1OfPnt { }
public struct TColgp_HArray1OfPnt2d { }
public struct TColgp_HArray2OfPnt { }
public struct TColgp_HArray2OfXYZ { }
public struct TColgp_SequenceOfPnt { }
public struct TColgp_SequenceOfPnt2d { }
public struct TColgp_SequenceOfVec { }
public struct TColgp_SequenceOfXY { }
public struct TColgp_SequenceOfXYZ { }
public struct TCollection_AsciiString { }
public struct TCollection_ExtendedString { }
public struct TCollection_HAsciiString { }
public struct TCollection_HExtendedString { }
public struct TDF_Attribute { }
public struct TDF_AttributeDelta { }
public struct TDF_AttributeList { }
public struct TDF_AttributeMap { }
/// <summary>
/// In OCCT, TDF_AttributeSequence is an NCollection_Sequence of attribute handles. Its data are an
/// allocator handle, first, last and current node pointers, a current index and a size, and Size,
/// Length, Lower and Upper are methods there. Here they are four int fields starting at offset
/// zero.
/// </summary>
public unsafe struct TDF_AttributeSequence
{
	public int Size;
	public int Length;
	public int Lower;
	public int Upper;
}
public struct TDF_ChildIterator { }
public struct TDF_ClosureTool { }
public struct TDF_ComparisonTool { }
public struct TDF_CopyTool { }
public struct TDF_Data { }
public struct TDF_DataSet { }
public struct TDF_Delta { }
public struct TDF_DeltaList { }
public struct TDF_DeltaOnAddition { }
public struct TDF_DeltaOnForget { }
public struct TDF_DeltaOnModification { }
public struct TDF_DeltaOnRemoval { }
public struct TDF_DeltaOnResume { }
public struct TDF_IDFilter { }
public struct TDF_Label { }
public struct TDF_LabelIntegerMap { }
public struct TDF_LabelList { }
public struct TDF_LabelSequence { }
public struct TDF_Reference { }
public struct TDF_RelocationTable { }
public struct TDF_TagSource { }
public struct TDF_Transaction { }
public struct TDataStd_AsciiString { }
public struct TDataStd_BooleanArray { }
public struct TDataStd_BooleanList { }
public struct TDataStd_ByteArray { }
public struct TDataStd_ChildNodeIterator { }
public struct TDataStd_Comment { }
public struct TDataStd_Current { }
public struct TDataStd_DataMapOfStringReal { }
public struct TDataStd_Directory { }
public struct TDataStd_Expression { }
public struct TDataStd_ExtStringArray { }
public struct TDataStd_ExtStringList { }
public struct TDataStd_GenericEmpty { }
public struct TDataStd_GenericExtString { }
public struct TDataStd_HLabelArray1 { }
public struct TDataStd_IntPackedMap { }
public struct TDataStd_Integer { }
public struct TDataStd_IntegerArray { }
public struct TDataStd_IntegerList { }
public struct TDataStd_LabelArray1 { }
public struct TDataStd_ListOfByte { }
public struct TDataStd_ListOfExtendedString { }
public struct TDataStd_Name { }
public struct TDataStd_NamedData { }
public struct TDataStd_NoteBook { }
public struct TDataStd_Real { }
public struct TDataStd_RealArray { }
public struct TDataStd_RealList { }
public struct TDataStd_ReferenceArray { }
public struct TDataStd_ReferenceList { }
public struct TDataStd_Relation { }
public struct TDataStd_Tick { }
public struct TDataStd_TreeNode { }
public struct TDataStd_UAttribute { }
public struct TDataStd_Variable { }
public struct TDataXtd_Array1OfTrsf { }
public struct TDataXtd_Axis { }
public struct TDataXtd_Constraint { }
public struct TDataXtd_Geometry { }
public struct TDataXtd_Pattern { }
public struct TDataXtd_PatternStd { }
public struct TDataXtd_Placement { }
public struct TDataXtd_Plane { }
public struct TDataXtd_Point { }
public struct TDataXtd_Position { }
public struct TDataXtd_Presentation { }
public struct TDataXtd_Shape { }
public struct TDataXtd_Triangulation { }
public struct TDocStd_Application { }
public struct TDocStd_Document { }
public struct TListNodeOfListOfBisector { }
public struct TListNodeOfListOfEdge { }
public struct TNaming_Builder { }
public struct TNaming_CopyShape { }
public struct TNaming_DeltaOnModification { }
public struct TNaming_DeltaOnRemoval { }
public enum TNaming_Evolution { TNaming_PRIMITIVE = 0, TNaming_GENERATED = 1, TNaming_MODIFY = 2, TNaming_DELETE = 3, TNaming_REPLACE = 4, TNaming_SELECTED = 5 }
public struct TNaming_Identifier { }
public struct TNaming_Iterator { }
public struct TNaming_IteratorOnShapesSet { }
public struct TNaming_Localizer { }
public struct TNaming_Name { }
public struct TNaming_NamedShape { }
public struct TNaming_Naming { }
public struct TNaming_NamingTool { }
public struct TNaming_NewShapeIterator { }
public struct TNaming_OldShapeIterator { }
public struct TNaming_RefShape { }
public struct TNaming_SameShapeIterator { }
public struct TNaming_Scope { }
public struct TNaming_Selector { }
public struct TNaming_ShapesSet { }
public struct TNaming_Tool { }
public struct TNaming_TranslateTool { }
public struct TNaming_Translator { }
public struct TNaming_UsedShapes { }
public struct TPrsStd_AISPresentation { }
public struct TPrsStd_AISViewer { }
public struct TPrsStd_AxisDriver { }
public struct TPrsStd_ConstraintDriver { }
public struct TPrsStd_ConstraintTools { }
public struct TPrsStd_Driver { }
public struct TPrsStd_DriverTable { }
public struct TPrsStd_GeometryDriver { }
public struct TPrsStd_NamedShapeDriver { }
public struct TPrsStd_PlaneDriver { }
public struct TPrsStd_PointDriver { }
public struct TShort_Array1OfShortReal { }
public struct TheImpPrmSvSurfacesOfApprox { }
public enum TopAbs_Orientation { TopAbs_FORWARD = 0, TopAbs_REVERSED = 1, TopAbs_INTERNAL = 2, TopAbs_EXTERNAL = 3 }
public enum TopAbs_ShapeEnum { TopAbs_COMPOUND = 0, TopAbs_COMPSOLID = 1, TopAbs_SOLID = 2, TopAbs_SHELL = 3, TopAbs_FACE = 4, TopAbs_WIRE = 5, TopAbs_EDGE = 6, TopAbs_VERTEX = 7, TopAbs_SHAPE = 8 }
public enum TopAbs_State { TopAbs_IN = 0, TopAbs_OUT = 1, TopAbs_ON = 2, TopAbs_UNKNOWN = 3 }
public struct TopCnx_EdgeFaceTransition { }
public struct TopExp_Explorer { }
public struct TopLoc_Datum3D { }
public struct TopLoc_Location { }
public struct TopLoc_SListOfItemLocation { }
public struct TopOpeBRepBuild_Area1dBuilder { }
public struct TopOpeBRepBuild_Area2dBuilder { }
public struct TopOpeBRepBuild_Area3dBuilder { }
public struct TopOpeBRepBuild_AreaBuilder { }
public struct TopOpeBRepBuild_BlockBuilder { }
public struct TopOpeBRepBuild_BlockIterator { }
public struct TopOpeBRepBuild_Builder { }
public struct TopOpeBRepBuild_Builder1 { }
public struct TopOpeBRepBuild_BuilderON { }
public struct TopOpeBRepBuild_CompositeClassifier { }
public struct TopOpeBRepBuild_CorrectFace2d { }
public struct TopOpeBRepBuild_EdgeBuilder { }
public struct TopOpeBRepBuild_FaceAreaBuilder { }
public struct TopOpeBRepBuild_FaceBuilder { }
public struct TopOpeBRepBuild_FuseFace { }
public struct TopOpeBRepBuild_GIter { }
public struct TopOpeBRepBuild_GTool { }
public struct TopOpeBRepBuild_GTopo { }
public struct TopOpeBRepBuild_HBuilder { }
public struct TopOpeBRepBuild_ListOfLoop { }
public struct TopOpeBRepBuild_Loop { }
public struct TopOpeBRepBuild_LoopClassifier { }
public struct TopOpeBRepBuild_LoopSet { }
public struct TopOpeBRepBuild_Pave { }
public struct TopOpeBRepBuild_PaveClassifier { }
public struct TopOpeBRepBuild_PaveSet { }
public struct TopOpeBRepBuild_ShapeListOfShape { }
public struct TopOpeBRepBuild_ShapeSet { }
public struct TopOpeBRepBuild_ShellFaceClassifier { }
public struct TopOpeBRepBuild_ShellFaceSet { }
public struct TopOpeBRepBuild_ShellToSolid { }
public struct TopOpeBRepBuild_SolidAreaBuilder { }
public struct TopOpeBRepBuild_SolidBuilder { }
public struct TopOpeBRepBuild_Tools { }
public struct TopOpeBRepBuild_Tools2d { }
public struct TopOpeBRepBuild_VertexInfo { }
public struct TopOpeBRepBuild_WireEdgeClassifier { }
public struct TopOpeBRepBuild_WireEdgeSet { }
public struct TopOpeBRepBuild_WireToFace { }
public struct TopOpeBRepDS_Association { }
public struct TopOpeBRepDS_BuildTool { }
public struct TopOpeBRepDS_Check { }
public enum TopOpeBRepDS_CheckStatus { TopOpeBRepDS_OK = 0, TopOpeBRepDS_NOK = 1 }
public struct TopOpeBRepDS_Curve { }
public struct TopOpeBRepDS_CurveData { }
public struct TopOpeBRepDS_CurveExplorer { }
public struct TopOpeBRepDS_CurveIterator { }
public struct TopOpeBRepDS_CurvePointInterference { }
public struct TopOpeBRepDS_DataStructure { }
public struct TopOpeBRepDS_Dumper { }
public struct TopOpeBRepDS_EIR { }
public struct TopOpeBRepDS_Edge3dInterferenceTool { }
public struct TopOpeBRepDS_EdgeInterferenceTool { }
public struct TopOpeBRepDS_EdgeVertexInterference { }
public struct TopOpeBRepDS_Explorer { }
public struct TopOpeBRepDS_FIR { }
public struct TopOpeBRepDS_FaceEdgeInterference { }
public struct TopOpeBRepDS_FaceInterferenceTool { }
public struct TopOpeBRepDS_Filter { }
public struct TopOpeBRepDS_GapFiller { }
public struct TopOpeBRepDS_GapTool { }
public struct TopOpeBRepDS_GeometryData { }
public struct TopOpeBRepDS_HDataStructure { }
public struct TopOpeBRepDS_Interference { }
public struct TopOpeBRepDS_InterferenceIterator { }
public struct TopOpeBRepDS_InterferenceTool { }
public enum TopOpeBRepDS_Kind { TopOpeBRepDS_POINT = 0, TopOpeBRepDS_CURVE = 1, TopOpeBRepDS_SURFACE = 2, TopOpeBRepDS_VERTEX = 3, TopOpeBRepDS_EDGE = 4, TopOpeBRepDS_WIRE = 5, TopOpeBRepDS_FACE = 6, TopOpeBRepDS_SHELL = 7, TopOpeBRepDS_SOLID = 8, TopOpeBRepDS_COMPSOLID = 9, TopOpeBRepDS_COMPOUND = 10, TopOpeBRepDS_UNKNOWN = 11 }
public struct TopOpeBRepDS_Marker { }
public struct TopOpeBRepDS_Point { }
public struct TopOpeBRepDS_PointData { }
public struct TopOpeBRepDS_PointExplorer { }
public struct TopOpeBRepDS_PointIterator { }
public struct TopOpeBRepDS_Reducer { }
public struct TopOpeBRepDS_ShapeData { }
public struct TopOpeBRepDS_ShapeShapeInterference { }
public struct TopOpeBRepDS_ShapeWithState { }
public struct TopOpeBRepDS_SolidSurfaceInterference { }
public struct TopOpeBRepDS_Surface { }
public struct TopOpeBRepDS_SurfaceCurveInterference { }
public struct TopOpeBRepDS_SurfaceData { }
public struct TopOpeBRepDS_SurfaceExplorer { }
public struct TopOpeBRepDS_SurfaceIterator { }
public struct TopOpeBRepDS_TKI { }
public struct TopOpeBRepDS_TOOL { }
public struct TopOpeBRepDS_Transition { }
public struct TopOpeBRepTool_AncestorsTool { }
public struct TopOpeBRepTool_BoxSort { }
public struct TopOpeBRepTool_C2DF { }
public struct TopOpeBRepTool_CLASSI { }
public struct TopOpeBRepTool_CORRISO { }
public struct TopOpeBRepTool_CurveTool { }
public struct TopOpeBRepTool_FuseEdges { }
public struct TopOpeBRepTool_GeomTool { }
public struct TopOpeBRepTool_HBoxTool { }
public struct TopOpeBRepTool_PurgeInternalEdges { }
public struct TopOpeBRepTool_REGUS { }
public struct TopOpeBRepTool_REGUW { }
public struct TopOpeBRepTool_ShapeClassifier { }
public struct TopOpeBRepTool_ShapeExplorer { }
public struct TopOpeBRepTool_ShapeTool { }
public struct TopOpeBRepTool_SolidClassifier { }
public struct TopOpeBRepTool_TOOL { }
public struct TopOpeBRepTool_connexity { }
public struct TopOpeBRepTool_face { }
public struct TopOpeBRepTool_makeTransition { }
public struct TopOpeBRepTool_mkTondgE { }
public struct TopOpeBRep_Bipoint { }
public struct TopOpeBRep_DSFiller { }
public struct TopOpeBRep_EdgesFiller { }
public struct TopOpeBRep_EdgesIntersector { }
public struct TopOpeBRep_FFDumper { }
public struct TopOpeBRep_FFTransitionTool { }
public struct TopOpeBRep_FaceEdgeFiller { }
public struct TopOpeBRep_FaceEdgeIntersector { }
public struct TopOpeBRep_FacesFiller { }
public struct TopOpeBRep_FacesIntersector { }
public struct TopOpeBRep_GeomTool { }
public struct TopOpeBRep_Hctxee2d { }
public struct TopOpeBRep_Hctxff2d { }
public struct TopOpeBRep_LineInter { }
public struct TopOpeBRep_Point2d { }
public struct TopOpeBRep_PointClassifier { }
public struct TopOpeBRep_PointGeomTool { }
public unsafe struct TopOpeBRep_SequenceOfPoint2d
{
	public unsafe struct Native
	{
		public struct Iterator { }
	}
}
public struct TopOpeBRep_ShapeIntersector { }
public struct TopOpeBRep_ShapeIntersector2d { }
public struct TopOpeBRep_ShapeScanner { }
public struct TopOpeBRep_VPointInter { }
public struct TopOpeBRep_VPointInterClassifier { }
public struct TopOpeBRep_VPointInterIterator { }
public struct TopOpeBRep_WPointInter { }
public struct TopOpeBRep_WPointInterIterator { }
public struct TopTools_Array2OfShape { }
public struct TopTools_DataMapOfIntegerListOfShape { }
public struct TopTools_DataMapOfIntegerShape { }
public struct TopTools_DataMapOfShapeListOfShape { }
public struct TopTools_DataMapOfShapeShape { }
public struct TopTools_HArray2OfShape { }
public struct TopTools_HSequenceOfShape { }
public struct TopTools_IndexedDataMapOfShapeListOfShape { }
public struct TopTools_IndexedDataMapOfShapeShape { }
public struct TopTools_IndexedMapOfShape { }
public struct TopTools_ListOfShape { }
public struct TopTools_LocationSet { }
public struct TopTools_MapOfShape { }
public struct TopTools_MutexForShapeProvider { }
public struct TopTools_SequenceOfShape { }
public struct TopTools_ShapeSet { }
public struct TopTrans_CurveTransition { }
public struct TopTrans_SurfaceTransition { }
public struct TopoDS_Builder { }
public struct TopoDS_CompSolid { }
public struct TopoDS_Compound { }
public struct TopoDS_Edge { }
public struct TopoDS_Face { }
public struct TopoDS_HShape { }
public struct TopoDS_Iterator { }
public struct TopoDS_Shape { }
public struct TopoDS_Shell { }
public struct TopoDS_Solid { }
public struct TopoDS_TCompSolid { }
public struct TopoDS_TCompound { }
public struct TopoDS_TEdge { }
public struct TopoDS_TFace { }
public struct TopoDS_TShape { }
public struct TopoDS_TShell { }
public struct TopoDS_TSolid { }
public struct TopoDS_TVertex { }
public struct TopoDS_TWire { }
public struct TopoDS_Vertex { }
public struct TopoDS_Wire { }
public struct TransferBRep_BinderOfShape { }
public struct TransferBRep_Reader { }
public struct TransferBRep_ShapeBinder { }
public struct TransferBRep_ShapeInfo { }
public struct TransferBRep_ShapeListBinder { }
public struct TransferBRep_ShapeMapper { }
public struct TransferBRep_TransferResultInfo { }
public struct Transfer_ActorDispatch { }
public struct Transfer_ActorOfFinderProcess { }
public struct Transfer_ActorOfProcessForFinder { }
public struct Transfer_ActorOfProcessForTransient { }
public struct Transfer_ActorOfTransientProcess { }
public struct Transfer_Binder { }
public struct Transfer_BinderOfTransientInteger { }
public struct Transfer_DataInfo { }
public struct Transfer_DispatchControl { }
public struct Transfer_FindHasher { }
public struct Transfer_Finder { }
public struct Transfer_FinderProcess { }
public struct Transfer_IteratorOfProcessForFinder { }
public struct Transfer_IteratorOfProcessForTransient { }
public struct Transfer_MapContainer { }
public struct Transfer_MultipleBinder { }
public struct Transfer_ProcessForFinder { }
public struct Transfer_ProcessForTransient { }
public struct Transfer_ResultFromModel { }
public struct Transfer_ResultFromTransient { }
public struct Transfer_SimpleBinderOfTransient { }
public struct Transfer_TransferDeadLoop { }
public struct Transfer_TransferDispatch { }
public struct Transfer_TransferFailure { }
public struct Transfer_TransferInput { }
public struct Transfer_TransferIterator { }
public struct Transfer_TransferOutput { }
public struct Transfer_TransientListBinder { }
public struct Transfer_TransientMapper { }
public struct Transfer_TransientProcess { }
public struct Transfer_VoidBinder { }
public struct TransientHolder { }
public struct TrimmedCurve2dHandle { }
public struct TrsfArray { }
public struct TrsfArrayAllocator { }
public struct UIntVec3Native { }
public struct Units_Dimensions { }
public struct Units_Explorer { }
public struct Units_Lexicon { }
public struct Units_MathSentence { }
public struct Units_Measurement { }
public struct Units_NoSuchType { }
public struct Units_NoSuchUnit { }
public struct Units_Quantity { }
public struct Units_Sentence { }
public struct Units_ShiftedToken { }
public struct Units_ShiftedUnit { }
public struct Units_Token { }
public struct Units_Unit { }
public struct Units_UnitSentence { }
public struct Units_UnitsDictionary { }
public struct Units_UnitsLexicon { }
public struct Units_UnitsSystem { }
public struct V3d_AmbientLight { }
public struct V3d_CircularGrid { }
public struct V3d_DirectionalLight { }
public struct V3d_ImageDumpOptions { }
public struct V3d_ListOfLight { }
public struct V3d_ListOfView { }
public struct V3d_Plane { }
public struct V3d_PositionLight { }
public struct V3d_PositionalLight { }
public struct V3d_RectangularGrid { }
public struct V3d_SpotLight { }
public struct V3d_Trihedron { }
public enum V3d_TypeOfAxe { V3d_X = 0, V3d_Y = 1, V3d_Z = 2 }
public enum V3d_TypeOfOrientation { V3d_Xpos = 0, V3d_Ypos = 1, V3d_Zpos = 2, V3d_Xneg = 3, V3d_Yneg = 4, V3d_Zneg = 5, V3d_XposYpos = 6, V3d_XposZpos = 7, V3d_YposZpos = 8, V3d_XnegYneg = 9, V3d_XnegYpos = 10, V3d_XnegZneg = 11, V3d_XnegZpos = 12, V3d_YnegZneg = 13, V3d_YnegZpos = 14, V3d_XposYneg = 15, V3d_XposZneg = 16, V3d_YposZneg = 17, V3d_XposYposZpos = 18, V3d_XposYnegZpos = 19, V3d_XposYposZneg = 20, V3d_XnegYposZpos = 21, V3d_XposYnegZneg = 22, V3d_XnegYposZneg = 23, V3d_XnegYnegZpos = 24, V3d_XnegYnegZneg = 25, V3d_TypeOfOrientation_Zup_AxoLeft = 24, V3d_TypeOfOrientation_Zup_AxoRight = 19, V3d_TypeOfOrientation_Zup_Front = 4, V3d_TypeOfOrientation_Zup_Back = 1, V3d_TypeOfOrientation_Zup_Top = 2, V3d_TypeOfOrientation_Zup_Bottom = 5, V3d_TypeOfOrientation_Zup_Left = 3, V3d_TypeOfOrientation_Zup_Right = 0, V3d_TypeOfOrientation_Yup_AxoLeft = 21, V3d_TypeOfOrientation_Yup_AxoRight = 18, V3d_TypeOfOrientation_Yup_Front = 2, V3d_TypeOfOrientation_Yup_Back = 5, V3d_TypeOfOrientation_Yup_Top = 1, V3d_TypeOfOrientation_Yup_Bottom = 4, V3d_TypeOfOrientation_Yup_Left = 0, V3d_TypeOfOrientation_Yup_Right = 3 }
public enum V3d_TypeOfView { V3d_ORTHOGRAPHIC = 0, V3d_PERSPECTIVE = 1 }
public enum V3d_TypeOfVisualization { V3d_WIREFRAME = 0, V3d_ZBUFFER = 1 }
public struct V3d_View { }
public struct V3d_Viewer { }
public struct Vec2dArrayAllocator { }
public unsafe struct VecSequenceNative
{
	public int size;
	public struct Iterator { }
	public struct Node { }
}
public struct VrmlAPI_CafReader { }
public struct VrmlAPI_Writer { }
public struct WNT_Window { }
public unsafe struct WireSegmentSequenceNative
{
	public struct Iterator { }
	public struct Node { }
}
public struct XCAFApp_Application { }
public struct XCAFDimTolObjects_DataMapOfToleranceDatum { }
public enum XCAFDimTolObjects_DatumModifWithValue { XCAFDimTolObjects_DatumModifWithValue_None = 0, XCAFDimTolObjects_DatumModifWithValue_CircularOrCylindrical = 1, XCAFDimTolObjects_DatumModifWithValue_Distance = 2, XCAFDimTolObjects_DatumModifWithValue_Projected = 3, XCAFDimTolObjects_DatumModifWithValue_Spherical = 4 }
public struct XCAFDimTolObjects_DatumModifiersSequence { }
public struct XCAFDimTolObjects_DatumObject { }
public struct XCAFDimTolObjects_DatumObjectSequence { }
public enum XCAFDimTolObjects_DatumSingleModif { XCAFDimTolObjects_DatumSingleModif_AnyCrossSection = 0, XCAFDimTolObjects_DatumSingleModif_Any_LongitudinalSection = 1, XCAFDimTolObjects_DatumSingleModif_Basic = 2, XCAFDimTolObjects_DatumSingleModif_ContactingFeature = 3, XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintU = 4, XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintV = 5, XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintW = 6, XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintX = 7, XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintY = 8, XCAFDimTolObjects_DatumSingleModif_DegreeOfFreedomConstraintZ = 9, XCAFDimTolObjects_DatumSingleModif_DistanceVariable = 10, XCAFDimTolObjects_DatumSingleModif_FreeState = 11, XCAFDimTolObjects_DatumSingleModif_LeastMaterialRequirement = 12, XCAFDimTolObjects_DatumSingleModif_Line = 13, XCAFDimTolObjects_DatumSingleModif_MajorDiameter = 14, XCAFDimTolObjects_DatumSingleModif_MaximumMaterialRequirement = 15, XCAFDimTolObjects_DatumSingleModif_MinorDiameter = 16, XCAFDimTolObjects_DatumSingleModif_Orientation = 17, XCAFDimTolObjects_DatumSingleModif_PitchDiameter = 18, XCAFDimTolObjects_DatumSingleModif_Plane = 19, XCAFDimTolObjects_DatumSingleModif_Point = 20, XCAFDimTolObjects_DatumSingleModif_Translation = 21 }
public enum XCAFDimTolObjects_DatumTargetType { XCAFDimTolObjects_DatumTargetType_Point = 0, XCAFDimTolObjects_DatumTargetType_Line = 1, XCAFDimTolObjects_DatumTargetType_Rectangle = 2, XCAFDimTolObjects_DatumTargetType_Circle = 3, XCAFDimTolObjects_DatumTargetType_Area = 4 }
public struct XCAFDimTolObjects_DimensionObject { }
public struct XCAFDimTolObjects_DimensionObjectSequence { }
public struct XCAFDimTolObjects_GeomToleranceObject { }
public struct XCAFDimTolObjects_GeomToleranceObjectSequence { }
public struct XCAFDimTolObjects_Tool { }
public struct XCAFDoc_Area { }
public struct XCAFDoc_AssemblyItemId { }
public struct XCAFDoc_AssemblyItemRef { }
public struct XCAFDoc_Centroid { }
public struct XCAFDoc_ClippingPlaneTool { }
public struct XCAFDoc_Color { }
public struct XCAFDoc_ColorTool { }
public enum XCAFDoc_ColorType { XCAFDoc_ColorGen = 0, XCAFDoc_ColorSurf = 1, XCAFDoc_ColorCurv = 2 }
public struct XCAFDoc_Datum { }
public struct XCAFDoc_DimTol { }
public struct XCAFDoc_DimTolTool { }
public struct XCAFDoc_Dimension { }
public struct XCAFDoc_DocumentTool { }
public struct XCAFDoc_Editor { }
public struct XCAFDoc_GeomTolerance { }
public struct XCAFDoc_GraphNode { }
public struct XCAFDoc_LayerTool { }
public struct XCAFDoc_Location { }
public struct XCAFDoc_Material { }
public struct XCAFDoc_MaterialTool { }
public struct XCAFDoc_Note { }
public struct XCAFDoc_NoteBalloon { }
public struct XCAFDoc_NoteBinData { }
public struct XCAFDoc_NoteComment { }
public struct XCAFDoc_NotesTool { }
public struct XCAFDoc_ShapeMapTool { }
public struct XCAFDoc_ShapeTool { }
public struct XCAFDoc_View { }
public struct XCAFDoc_ViewTool { }
public struct XCAFDoc_VisMaterial { }
public struct XCAFDoc_VisMaterialCommon { }
public struct XCAFDoc_VisMaterialPBR { }
public struct XCAFDoc_Volume { }
public struct XCAFPrs_Style { }
public struct XCAFView_Object { }
public struct XSAlgo_AlgoContainer { }
public struct XSControl_ConnectedShapes { }
public struct XSControl_Controller { }
public struct XSControl_FuncShape { }
public struct XSControl_Reader { }
public struct XSControl_SelectForTransfer { }
public struct XSControl_SignTransferStatus { }
public struct XSControl_TransferReader { }
public struct XSControl_TransferWriter { }
public struct XSControl_Utils { }
public struct XSControl_Vars { }
public struct XSControl_WorkSession { }
public struct XSControl_Writer { }
public struct Xw_Window { }
public struct XyzArray1Native { }
public struct XyzArray2Native { }
public struct ZLayerSettingsBase { }
public struct ZsHandleHolder { }
public struct __GLXFBConfigRec { }
public struct NativeArray1OfShortReal { }
public struct NativeArray1OfTriangle { }
public struct NativeNCollectionString { }
public struct NativeSequenceOfIntPatchPoint { }
public struct NativeDeltaList { }
public struct NativeDeltaListIterator { }
public unsafe struct NativeSequenceOfAsciiString
{
	public struct Iterator { }
}
public unsafe struct NativeSequenceOfIntersectionPoint
{
	public struct Iterator { }
	public struct Node { }
}
public struct arc { }
public struct NativeListOfShapeIterator { }
public struct NativeCheckResultList { }
public struct NativeCheckResultListIterator { }
public struct NativeIndexedDataMapOfShapeResult { }
public unsafe struct NativeDataMapOfShapeListOfStatus
{
	public struct Iterator { }
}
public struct blh { }
public unsafe struct bli
{
	public global::opencascade.NativeObject2* Value;
}
public struct NativeGpXyzArray { }
public struct Curve2dHandleArrayAllocator { }
public struct bmb { }
public struct XyzArrayAllocator { }
public struct PinpointConstraintArrayAllocator { }
public struct bqf { }
public struct bqm { }
public struct bqn { }
public struct bqo { }
public struct bqy { }
public struct bqz { }
public unsafe struct NativeVertexCellFilter
{
	public struct Cell { }
	public struct CellHasher { }
}
public struct brl { }
public struct NativePairOfIndexNode { }
public struct NativeVertexCellFilterNode { }
public struct bsf { }
public unsafe struct NativeVertexKeyedDataMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct NativeEdgeMapNode { }
public struct btm { }
public struct buh { }
public struct NativeListOfTransient { }
public struct bvt { }
public struct cfg { }
public struct constraint { }
public struct constraintType { }
public struct cpi { }
public struct NativeBSplineCurveHandleArray { }
public struct NativeMapOfAspectsToAspects { }
public struct dde { }
public struct dependencyType { }
public struct dgw { }
public struct dhh { }
public struct dix { }
public struct NativeArray1OfLin { }
public unsafe struct NativeSeqOfTangentZone
{
	public struct Node { }
}
public unsafe struct dkf
{
	public struct Node { }
}
public unsafe struct dkg
{
	public struct Node { }
}
public struct LinArrayAllocator { }
public struct dma { }
public struct dov { }
public struct dow { }
public struct dpg { }
public struct dph { }
public struct dpi { }
public struct NativeCurveRangeSampleNode { }
public struct NativeCurveRangeSampleHasher { }
public struct NativeSequenceOfPntFace { }
public unsafe struct NativeDataMapOfBiInt
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct NativeIntegerSequenceMapNode { }
public struct dur { }
public struct NativeBisectorMapNode { }
public struct dvf { }
public struct dvh { }
public struct dvw { }
public struct NativeVecMapNode { }
public struct NativeMaterialAspectMapNode { }
public struct NativeColorMapNode { }
public struct NativeTwoColorsMapNode { }
public struct ecb { }
public struct NativeVertexBufferCompat { }
public struct eew { }
public struct NativeListOfRealMapNode { }
public struct eld { }
public struct ele { }
public struct emu { }
public unsafe struct NativeAsciiStringKeyedDataMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct ery { }
public unsafe struct NativeLabelKeyedDataMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public unsafe struct NativeLabelDataMap
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct esr { }
public struct NativeListOfLoop { }
public struct NativeListOfLoopIterator { }
public struct NativeSurfaceDataMapNode { }
public struct NativeCurveDataMapNode { }
public struct NativePointDataMapNode { }
public struct NativeGeomSurfaceMapNode { }
public struct NativeShapeDataMapNode { }
public struct NativeShapeWithStateMapNode { }
public struct fea { }
public struct feb { }
public struct NativeTopOpeBRepToolFaceListNode { }
public struct NativeBndBox2dListNode { }
public unsafe struct NativeDataMapOfOrientedShapeC2DF
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct NativeC2DFListNode { }
public struct NativeConnexityListNode { }
public struct fiu { }
public unsafe struct fkc
{
	public struct DataMapNode { }
	public struct Iterator { }
}
public struct fkd { }
public unsafe struct NativeDatumModifiersSequence
{
	public struct Iterator { }
	public struct Node { }
}
public struct gce_MakeCirc { }
public struct gce_MakeCirc2d { }
public struct gce_MakeCone { }
public struct gce_MakeCylinder { }
public struct gce_MakeDir { }
public struct gce_MakeDir2d { }
public struct gce_MakeElips { }
public struct gce_MakeElips2d { }
public struct gce_MakeHypr { }
public struct gce_MakeHypr2d { }
public struct gce_MakeLin { }
public struct gce_MakeLin2d { }
public struct gce_MakeMirror { }
public struct gce_MakeMirror2d { }
public struct gce_MakeParab { }
public struct gce_MakeParab2d { }
public struct gce_MakePln { }
public struct gce_MakeRotation { }
public struct gce_MakeRotation2d { }
public struct gce_MakeScale { }
public struct gce_MakeScale2d { }
public struct gce_MakeTranslation { }
public struct gce_MakeTranslation2d { }
public struct gce_Root { }
public struct gp_Ax1 { }
public struct gp_Ax2 { }
public struct gp_Ax22d { }
public struct gp_Ax2d { }
/// <summary>
/// In OCCT, gp_Ax3 holds four coordinate triples: the origin and main direction of its gp_Ax1, then
/// the Y direction, then the X direction. This stub holds three: the origin, then X, then Y. It has
/// no main direction and the two remaining directions are swapped, so it is smaller than the real
/// struct and its offsets differ.
/// </summary>
public unsafe struct gp_Ax3
{
	public global::gp_XYZ loc;
	public global::gp_XYZ _xDirection;
	public global::gp_XYZ _yDirection;
}
public struct gp_Circ { }
public struct gp_Circ2d { }
public struct gp_Cone { }
public struct gp_Cylinder { }
public struct gp_Dir { }
public struct gp_Dir2d { }
public struct gp_Elips { }
public struct gp_Elips2d { }
public struct gp_GTrsf { }
public struct gp_GTrsf2d { }
public struct gp_Hypr { }
public struct gp_Hypr2d { }
public struct gp_Lin { }
public struct gp_Lin2d { }
public struct gp_Mat { }
public struct gp_Mat2d { }
public struct gp_Parab { }
public struct gp_Parab2d { }
public struct gp_Pln { }
public struct gp_Pnt { }
public struct gp_Pnt2d { }
public struct gp_Quaternion { }
public struct gp_QuaternionNLerp { }
public struct gp_QuaternionSLerp { }
/// <summary>
/// In OCCT, gp_Sphere stores its gp_Ax3 position first and the radius after it. This stub puts the
/// radius first, and its gp_Ax3 also differs in size from the real one. The offsets of both fields
/// therefore differ from those of a real sphere.
/// </summary>
public unsafe struct gp_Sphere
{
	public double radius;
	public global::gp_Ax3 pos;
}
/// <summary>
/// In OCCT, gp_Torus stores its gp_Ax3 position first, then the major radius, then the minor
/// radius. This stub lists the minor radius, then the major radius, then the position. Field order
/// and offsets therefore differ from the real struct, and its gp_Ax3 also differs in size.
/// </summary>
public unsafe struct gp_Torus
{
	public double minorRadius;
	public double majorRadius;
	public global::gp_Ax3 pos;
}
public struct gp_Trsf { }
public struct gp_Trsf2d { }
public struct gp_Vec { }
public unsafe struct gp_Vec2d
{
	public double X;
	public double Y;
}
/// <summary>
/// In OCCT, gp_XY holds exactly two doubles, x then y, 16 bytes in all. This stub holds four
/// doubles with Y first. Reading X or Y through a pointer to a real gp_XY therefore gets the other
/// coordinate or memory past the struct, and arrays of these stubs step 32 bytes per element
/// instead of 16.
/// </summary>
public unsafe struct gp_XY
{
	public double Y;
	public double X;
	public double X_gp_XY;
	public double Y_gp_XY;
}
public unsafe struct gp_XYZ
{
	public double x;
	public double y;
	public double z;
}
public struct NativeClipPlaneSequence { }
public struct RealArrayAllocator { }
public struct IntegerArrayAllocator { }
public struct Pnt2dArrayAllocator { }
public struct PntArrayAllocator { }
public struct ByteArrayAllocator { }
public struct math_BFGS { }
public struct math_BissecNewton { }
public struct math_BracketMinimum { }
public struct math_BracketedRoot { }
public struct math_BrentMinimum { }
public struct math_BullardGenerator { }
public struct math_ComputeGaussPointsAndWeights { }
public struct math_ComputeKronrodPointsAndWeights { }
public struct math_Crout { }
public struct math_DirectPolynomialRoots { }
public struct math_DoubleTab { }
public struct math_EigenValuesSearcher { }
public struct math_FRPR { }
public struct math_Function { }
public struct math_FunctionAllRoots { }
public struct math_FunctionRoot { }
public struct math_FunctionRoots { }
public struct math_FunctionSample { }
public struct math_FunctionSet { }
public struct math_FunctionSetRoot { }
public struct math_FunctionSetWithDerivatives { }
public struct math_FunctionWithDerivative { }
public struct math_Gauss { }
public struct math_GaussLeastSquare { }
public struct math_GaussMultipleIntegration { }
public struct math_GaussSetIntegration { }
public struct math_GaussSingleIntegration { }
public struct math_GlobOptMin { }
public struct math_Householder { }
public struct math_IntegerVector { }
public struct math_Jacobi { }
public struct math_KronrodSingleIntegration { }
public struct math_Matrix { }
public struct math_MultipleVarFunction { }
public struct math_MultipleVarFunctionWithGradient { }
public struct math_MultipleVarFunctionWithHessian { }
public struct math_NewtonFunctionRoot { }
public struct math_NewtonFunctionSetRoot { }
public struct math_NewtonMinimum { }
public struct math_PSO { }
public struct math_PSOParticlesPool { }
public struct math_Powell { }
public struct math_SVD { }
public struct math_TrigonometricEquationFunction { }
public struct math_TrigonometricFunctionRoots { }
public struct math_Uzawa { }
public struct math_ValueAndWeight { }
public struct math_Vector { }
public unsafe struct point
{
	public double* X;
	public double* Y;
}
public struct SurfaceHandleArrayAllocator { }
public struct unused { }
