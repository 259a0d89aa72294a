// The typed NativeInstance of each wrapper: its native pointer seen as the OCCT type it wraps.
namespace Occt
{
	public unsafe partial class Adaptor3d_InterFunc {
		public new global::Adaptor3d_InterFunc* NativeInstance { get { return (global::Adaptor3d_InterFunc*)_NativeInstance; } }
	}
	public unsafe partial class AdvApp2Var_ApproxAFunc2Var {
		public new global::AdvApp2Var_ApproxAFunc2Var* NativeInstance { get { return (global::AdvApp2Var_ApproxAFunc2Var*)_NativeInstance; } }
	}
	public unsafe partial class AdvApp2Var_ApproxF2var {
		public new global::AdvApp2Var_ApproxF2var* NativeInstance { get { return (global::AdvApp2Var_ApproxF2var*)_NativeInstance; } }
	}
	public unsafe partial class AdvApp2Var_Context {
		public new global::AdvApp2Var_Context* NativeInstance { get { return (global::AdvApp2Var_Context*)_NativeInstance; } }
	}
	public unsafe partial class AdvApp2Var_Data {
		public new global::AdvApp2Var_Data* NativeInstance { get { return (global::AdvApp2Var_Data*)_NativeInstance; } }
	}
	public unsafe partial class AdvApp2Var_Framework {
		public new global::AdvApp2Var_Framework* NativeInstance { get { return (global::AdvApp2Var_Framework*)_NativeInstance; } }
	}
	public unsafe partial class AdvApp2Var_MathBase {
		public new global::AdvApp2Var_MathBase* NativeInstance { get { return (global::AdvApp2Var_MathBase*)_NativeInstance; } }
	}
	public unsafe partial class AdvApp2Var_Network {
		public new global::AdvApp2Var_Network* NativeInstance { get { return (global::AdvApp2Var_Network*)_NativeInstance; } }
	}
	public unsafe partial class AdvApp2Var_SysBase {
		public new global::AdvApp2Var_SysBase* NativeInstance { get { return (global::AdvApp2Var_SysBase*)_NativeInstance; } }
	}
	public unsafe partial class AdvApprox_ApproxAFunction {
		public new global::AdvApprox_ApproxAFunction* NativeInstance { get { return (global::AdvApprox_ApproxAFunction*)_NativeInstance; } }
	}
	public unsafe partial class AdvApprox_DichoCutting {
		public new global::AdvApprox_DichoCutting* NativeInstance { get { return (global::AdvApprox_DichoCutting*)_NativeInstance; } }
	}
	public unsafe partial class AdvApprox_PrefAndRec {
		public new global::AdvApprox_PrefAndRec* NativeInstance { get { return (global::AdvApprox_PrefAndRec*)_NativeInstance; } }
	}
	public unsafe partial class AdvApprox_PrefCutting {
		public new global::AdvApprox_PrefCutting* NativeInstance { get { return (global::AdvApprox_PrefCutting*)_NativeInstance; } }
	}
	public unsafe partial class AdvApprox_SimpleApprox {
		public new global::AdvApprox_SimpleApprox* NativeInstance { get { return (global::AdvApprox_SimpleApprox*)_NativeInstance; } }
	}
	public unsafe partial class AIS_ColoredShape {
		public new global::AIS_ColoredShape* Transient { get { return (global::AIS_ColoredShape*)_NativeInstance; } }
		public new global::AIS_ColoredShape* NativeInstance { get { return (global::AIS_ColoredShape*)_NativeInstance; } }
	}
	public unsafe partial class AIS_DataMapOfShapeDrawer {
		public new global::NativeDataMap* NativeInstance { get { return (global::NativeDataMap*)_NativeInstance; } }
	}
	public unsafe partial class AIS_InteractiveContext {
		public new global::AIS_InteractiveContext* Transient { get { return (global::AIS_InteractiveContext*)_NativeInstance; } }
		public new global::AIS_InteractiveContext* NativeInstance { get { return (global::AIS_InteractiveContext*)_NativeInstance; } }
	}
	public unsafe partial class AIS_ListOfInteractive {
		public new global::NativeInteractiveList* NativeInstance { get { return (global::NativeInteractiveList*)_NativeInstance; } }
	}
	public unsafe partial class AIS_NArray1OfEntityOwner {
		public new global::NativeArray1* NativeInstance { get { return (global::NativeArray1*)_NativeInstance; } }
	}
	public unsafe partial class AIS_NListOfEntityOwner {
		public new global::AIS_NListOfEntityOwner* NativeInstance { get { return (global::AIS_NListOfEntityOwner*)_NativeInstance; } }
	}
	public unsafe partial class AIS_WalkDelta {
		public new global::AIS_WalkDelta* NativeInstance { get { return (global::AIS_WalkDelta*)_NativeInstance; } }
	}
	public unsafe partial class APIHeaderSection_MakeHeader {
		public new global::APIHeaderSection_MakeHeader* NativeInstance { get { return (global::APIHeaderSection_MakeHeader*)_NativeInstance; } }
	}
	public unsafe partial class AppCont_LeastSquare {
		public new global::AppCont_LeastSquare* NativeInstance { get { return (global::AppCont_LeastSquare*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute {
		public new global::AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute* NativeInstance { get { return (global::AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_BSplineCompute {
		public new global::AppDef_BSplineCompute* NativeInstance { get { return (global::AppDef_BSplineCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute {
		public new global::AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute* NativeInstance { get { return (global::AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute {
		public new global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* NativeInstance { get { return (global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_Compute {
		public new global::AppDef_Compute* NativeInstance { get { return (global::AppDef_Compute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute {
		public new global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute* NativeInstance { get { return (global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_Gradient_BFGSOfMyGradientOfCompute {
		public new global::AppDef_Gradient_BFGSOfMyGradientOfCompute* NativeInstance { get { return (global::AppDef_Gradient_BFGSOfMyGradientOfCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_Gradient_BFGSOfTheGradient {
		public new global::AppDef_Gradient_BFGSOfTheGradient* NativeInstance { get { return (global::AppDef_Gradient_BFGSOfTheGradient*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_MultiLine {
		public new global::AppDef_MultiLine* NativeInstance { get { return (global::AppDef_MultiLine*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_MultiPointConstraint {
		public new global::AppDef_MultiPointConstraint* NativeInstance { get { return (global::AppDef_MultiPointConstraint*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_MyBSplGradientOfBSplineCompute {
		public new global::AppDef_MyBSplGradientOfBSplineCompute* NativeInstance { get { return (global::AppDef_MyBSplGradientOfBSplineCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_MyGradientbisOfBSplineCompute {
		public new global::AppDef_MyGradientbisOfBSplineCompute* NativeInstance { get { return (global::AppDef_MyGradientbisOfBSplineCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_MyGradientOfCompute {
		public new global::AppDef_MyGradientOfCompute* NativeInstance { get { return (global::AppDef_MyGradientOfCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_MyLineTool {
		public new global::AppDef_MyLineTool* NativeInstance { get { return (global::AppDef_MyLineTool*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_ParFunctionOfMyGradientbisOfBSplineCompute {
		public new global::AppDef_ParFunctionOfMyGradientbisOfBSplineCompute* NativeInstance { get { return (global::AppDef_ParFunctionOfMyGradientbisOfBSplineCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_ParFunctionOfMyGradientOfCompute {
		public new global::AppDef_ParFunctionOfMyGradientOfCompute* NativeInstance { get { return (global::AppDef_ParFunctionOfMyGradientOfCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_ParFunctionOfTheGradient {
		public new global::AppDef_ParFunctionOfTheGradient* NativeInstance { get { return (global::AppDef_ParFunctionOfTheGradient*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute {
		public new global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute* NativeInstance { get { return (global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_ParLeastSquareOfMyGradientOfCompute {
		public new global::AppDef_ParLeastSquareOfMyGradientOfCompute* NativeInstance { get { return (global::AppDef_ParLeastSquareOfMyGradientOfCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_ParLeastSquareOfTheGradient {
		public new global::AppDef_ParLeastSquareOfTheGradient* NativeInstance { get { return (global::AppDef_ParLeastSquareOfTheGradient*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_ResConstraintOfMyGradientbisOfBSplineCompute {
		public new global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* NativeInstance { get { return (global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_ResConstraintOfMyGradientOfCompute {
		public new global::AppDef_ResConstraintOfMyGradientOfCompute* NativeInstance { get { return (global::AppDef_ResConstraintOfMyGradientOfCompute*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_ResConstraintOfTheGradient {
		public new global::AppDef_ResConstraintOfTheGradient* NativeInstance { get { return (global::AppDef_ResConstraintOfTheGradient*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_TheFunction {
		public new global::AppDef_TheFunction* NativeInstance { get { return (global::AppDef_TheFunction*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_TheGradient {
		public new global::AppDef_TheGradient* NativeInstance { get { return (global::AppDef_TheGradient*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_TheLeastSquares {
		public new global::AppDef_TheLeastSquares* NativeInstance { get { return (global::AppDef_TheLeastSquares*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_TheResol {
		public new global::AppDef_TheResol* NativeInstance { get { return (global::AppDef_TheResol*)_NativeInstance; } }
	}
	public unsafe partial class AppDef_Variational {
		public new global::AppDef_Variational* NativeInstance { get { return (global::AppDef_Variational*)_NativeInstance; } }
	}
	public unsafe partial class AppParCurves_ConstraintCouple {
		public new global::AppParCurves_ConstraintCouple* NativeInstance { get { return (global::AppParCurves_ConstraintCouple*)_NativeInstance; } }
	}
	public unsafe partial class AppParCurves_MultiBSpCurve {
		public new global::AppParCurves_MultiBSpCurve* NativeInstance { get { return (global::AppParCurves_MultiBSpCurve*)_NativeInstance; } }
	}
	public unsafe partial class AppParCurves_MultiCurve {
		public new global::AppParCurves_MultiCurve* NativeInstance { get { return (global::AppParCurves_MultiCurve*)_NativeInstance; } }
	}
	public unsafe partial class AppParCurves_MultiPoint {
		public new global::AppParCurves_MultiPoint* NativeInstance { get { return (global::AppParCurves_MultiPoint*)_NativeInstance; } }
	}
	public unsafe partial class Approx_Curve2d {
		public new global::Approx_Curve2d* NativeInstance { get { return (global::Approx_Curve2d*)_NativeInstance; } }
	}
	public unsafe partial class Approx_Curve3d {
		public new global::Approx_Curve3d* NativeInstance { get { return (global::Approx_Curve3d*)_NativeInstance; } }
	}
	public unsafe partial class Approx_CurveOnSurface {
		public new global::Approx_CurveOnSurface* NativeInstance { get { return (global::Approx_CurveOnSurface*)_NativeInstance; } }
	}
	public unsafe partial class Approx_CurvilinearParameter {
		public new global::Approx_CurvilinearParameter* NativeInstance { get { return (global::Approx_CurvilinearParameter*)_NativeInstance; } }
	}
	public unsafe partial class Approx_FitAndDivide {
		public new global::Approx_FitAndDivide* NativeInstance { get { return (global::Approx_FitAndDivide*)_NativeInstance; } }
	}
	public unsafe partial class Approx_FitAndDivide2d {
		public new global::Approx_FitAndDivide2d* NativeInstance { get { return (global::Approx_FitAndDivide2d*)_NativeInstance; } }
	}
	public unsafe partial class Approx_MCurvesToBSpCurve {
		public new global::Approx_MCurvesToBSpCurve* NativeInstance { get { return (global::Approx_MCurvesToBSpCurve*)_NativeInstance; } }
	}
	public unsafe partial class Approx_SweepApproximation {
		public new global::Approx_SweepApproximation* NativeInstance { get { return (global::Approx_SweepApproximation*)_NativeInstance; } }
	}
	public unsafe partial class Aspect_Background {
		public new global::Aspect_Background* NativeInstance { get { return (global::Aspect_Background*)_NativeInstance; } }
	}
	public unsafe partial class Aspect_GradientBackground {
		public new global::Aspect_GradientBackground* NativeInstance { get { return (global::Aspect_GradientBackground*)_NativeInstance; } }
	}
	public unsafe partial class Aspect_Grid {
		public new global::Aspect_Grid* Transient { get { return (global::Aspect_Grid*)_NativeInstance; } }
		public new global::Aspect_Grid* NativeInstance { get { return (global::Aspect_Grid*)_NativeInstance; } }
	}
	public unsafe partial class Aspect_SequenceOfColor {
		public new global::Aspect_SequenceOfColor* NativeInstance { get { return (global::Aspect_SequenceOfColor*)_NativeInstance; } }
	}
	public unsafe partial class Aspect_SkydomeBackground {
		public new global::Aspect_SkydomeBackground* NativeInstance { get { return (global::Aspect_SkydomeBackground*)_NativeInstance; } }
	}
	public unsafe partial class Aspect_Window {
		public new global::Aspect_Window* Transient { get { return (global::Aspect_Window*)_NativeInstance; } }
		public new global::Aspect_Window* NativeInstance { get { return (global::Aspect_Window*)_NativeInstance; } }
	}
	public unsafe partial class BattenLaw {
		public new global::BattenLaw* NativeInstance { get { return (global::BattenLaw*)_NativeInstance; } }
	}
	public unsafe partial class Bisector_Bisec {
		public new global::Bisector_Bisec* NativeInstance { get { return (global::Bisector_Bisec*)_NativeInstance; } }
	}
	public unsafe partial class Bisector_FunctionH {
		public new global::Bisector_FunctionH* NativeInstance { get { return (global::Bisector_FunctionH*)_NativeInstance; } }
	}
	public unsafe partial class Bisector_FunctionInter {
		public new global::Bisector_FunctionInter* NativeInstance { get { return (global::Bisector_FunctionInter*)_NativeInstance; } }
	}
	public unsafe partial class Bisector_Inter {
		public new global::Bisector_Inter* NativeInstance { get { return (global::Bisector_Inter*)_NativeInstance; } }
	}
	public unsafe partial class Bisector_PointOnBis {
		public new global::Bisector_PointOnBis* NativeInstance { get { return (global::Bisector_PointOnBis*)_NativeInstance; } }
	}
	public unsafe partial class Bisector_PolyBis {
		public new global::Bisector_PolyBis* NativeInstance { get { return (global::Bisector_PolyBis*)_NativeInstance; } }
	}
	public unsafe partial class BiTgte_Blend {
		public new global::BiTgte_Blend* NativeInstance { get { return (global::BiTgte_Blend*)_NativeInstance; } }
	}
	public unsafe partial class Blend_Point {
		public new global::Blend_Point* NativeInstance { get { return (global::Blend_Point*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_Chamfer {
		public new global::BlendFunc_Chamfer* NativeInstance { get { return (global::BlendFunc_Chamfer*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_ChamfInv {
		public new global::BlendFunc_ChamfInv* NativeInstance { get { return (global::BlendFunc_ChamfInv*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_ChAsym {
		public new global::BlendFunc_ChAsym* NativeInstance { get { return (global::BlendFunc_ChAsym*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_ChAsymInv {
		public new global::BlendFunc_ChAsymInv* NativeInstance { get { return (global::BlendFunc_ChAsymInv*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_ConstRad {
		public new global::BlendFunc_ConstRad* NativeInstance { get { return (global::BlendFunc_ConstRad*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_ConstRadInv {
		public new global::BlendFunc_ConstRadInv* NativeInstance { get { return (global::BlendFunc_ConstRadInv*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_Corde {
		public new global::BlendFunc_Corde* NativeInstance { get { return (global::BlendFunc_Corde*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_CSCircular {
		public new global::BlendFunc_CSCircular* NativeInstance { get { return (global::BlendFunc_CSCircular*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_CSConstRad {
		public new global::BlendFunc_CSConstRad* NativeInstance { get { return (global::BlendFunc_CSConstRad*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_EvolRad {
		public new global::BlendFunc_EvolRad* NativeInstance { get { return (global::BlendFunc_EvolRad*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_EvolRadInv {
		public new global::BlendFunc_EvolRadInv* NativeInstance { get { return (global::BlendFunc_EvolRadInv*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_Ruled {
		public new global::BlendFunc_Ruled* NativeInstance { get { return (global::BlendFunc_Ruled*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_RuledInv {
		public new global::BlendFunc_RuledInv* NativeInstance { get { return (global::BlendFunc_RuledInv*)_NativeInstance; } }
	}
	public unsafe partial class BlendFunc_Tensor {
		public new global::BlendFunc_Tensor* NativeInstance { get { return (global::BlendFunc_Tensor*)_NativeInstance; } }
	}
	public unsafe partial class Bnd_Array1OfBox {
		public new global::Bnd_Array1OfBox* NativeInstance { get { return (global::Bnd_Array1OfBox*)_NativeInstance; } }
	}
	public unsafe partial class Bnd_B2d {
		public new global::Bnd_B2d* NativeInstance { get { return (global::Bnd_B2d*)_NativeInstance; } }
	}
	public unsafe partial class Bnd_B2f {
		public new global::Bnd_B2f* NativeInstance { get { return (global::Bnd_B2f*)_NativeInstance; } }
	}
	public unsafe partial class Bnd_BoundSortBox {
		public new global::Bnd_BoundSortBox* NativeInstance { get { return (global::Bnd_BoundSortBox*)_NativeInstance; } }
	}
	public unsafe partial class Bnd_Box {
		public new global::Bnd_Box* NativeInstance { get { return (global::Bnd_Box*)_NativeInstance; } }
	}
	public unsafe partial class Bnd_Box2d {
		public new global::Bnd_Box2d* NativeInstance { get { return (global::Bnd_Box2d*)_NativeInstance; } }
	}
	public unsafe partial class Bnd_OBB {
		public new global::Bnd_OBB* NativeInstance { get { return (global::Bnd_OBB*)_NativeInstance; } }
	}
	public unsafe partial class Bnd_Range {
		public new global::Bnd_Range* NativeInstance { get { return (global::Bnd_Range*)_NativeInstance; } }
	}
	public unsafe partial class Bnd_Sphere {
		public new global::Bnd_Sphere* NativeInstance { get { return (global::Bnd_Sphere*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_ArgumentAnalyzer {
		public new global::BOPAlgo_ArgumentAnalyzer* NativeInstance { get { return (global::BOPAlgo_ArgumentAnalyzer*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_BOP {
		public new global::BOPAlgo_BOP* NativeInstance { get { return (global::BOPAlgo_BOP*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_Builder {
		public new global::BOPAlgo_Builder* NativeInstance { get { return (global::BOPAlgo_Builder*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_BuilderArea {
		public new global::BOPAlgo_BuilderArea* NativeInstance { get { return (global::BOPAlgo_BuilderArea*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_BuilderFace {
		public new global::BOPAlgo_BuilderFace* NativeInstance { get { return (global::BOPAlgo_BuilderFace*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_BuilderShape {
		public new global::BOPAlgo_BuilderShape* NativeInstance { get { return (global::BOPAlgo_BuilderShape*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_BuilderSolid {
		public new global::BOPAlgo_BuilderSolid* NativeInstance { get { return (global::BOPAlgo_BuilderSolid*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_CellsBuilder {
		public new global::BOPAlgo_CellsBuilder* NativeInstance { get { return (global::BOPAlgo_CellsBuilder*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_CheckerSI {
		public new global::BOPAlgo_CheckerSI* NativeInstance { get { return (global::BOPAlgo_CheckerSI*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_CheckResult {
		public new global::BOPAlgo_CheckResult* NativeInstance { get { return (global::BOPAlgo_CheckResult*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_ListOfCheckResult {
		public new global::BOPAlgo_ListOfCheckResult* NativeInstance { get { return (global::BOPAlgo_ListOfCheckResult*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_MakerVolume {
		public new global::BOPAlgo_MakerVolume* NativeInstance { get { return (global::BOPAlgo_MakerVolume*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_Options {
		public new global::BOPAlgo_Options* NativeInstance { get { return (global::BOPAlgo_Options*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_PaveFiller {
		public new global::BOPAlgo_PaveFiller* NativeInstance { get { return (global::BOPAlgo_PaveFiller*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_RemoveFeatures {
		public new global::BOPAlgo_RemoveFeatures* NativeInstance { get { return (global::BOPAlgo_RemoveFeatures*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_Section {
		public new global::BOPAlgo_Section* NativeInstance { get { return (global::BOPAlgo_Section*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_SectionAttribute {
		public new global::BOPAlgo_SectionAttribute* NativeInstance { get { return (global::BOPAlgo_SectionAttribute*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_ShellSplitter {
		public new global::BOPAlgo_ShellSplitter* NativeInstance { get { return (global::BOPAlgo_ShellSplitter*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_Splitter {
		public new global::BOPAlgo_Splitter* NativeInstance { get { return (global::BOPAlgo_Splitter*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_ToolsProvider {
		public new global::BOPAlgo_ToolsProvider* NativeInstance { get { return (global::BOPAlgo_ToolsProvider*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_WireEdgeSet {
		public new global::BOPAlgo_WireEdgeSet* NativeInstance { get { return (global::BOPAlgo_WireEdgeSet*)_NativeInstance; } }
	}
	public unsafe partial class BOPAlgo_WireSplitter {
		public new global::BOPAlgo_WireSplitter* NativeInstance { get { return (global::BOPAlgo_WireSplitter*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_CommonBlock {
		public new global::BOPDS_CommonBlock* Transient { get { return (global::BOPDS_CommonBlock*)_NativeInstance; } }
		public new global::BOPDS_CommonBlock* NativeInstance { get { return (global::BOPDS_CommonBlock*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_CoupleOfPaveBlocks {
		public new global::BOPDS_CoupleOfPaveBlocks* NativeInstance { get { return (global::BOPDS_CoupleOfPaveBlocks*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_DS {
		public new global::BOPDS_DS* NativeInstance { get { return (global::BOPDS_DS*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_FaceInfo {
		public new global::BOPDS_FaceInfo* NativeInstance { get { return (global::BOPDS_FaceInfo*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_IndexedMapOfPaveBlock {
		public new global::NativeIndexedMapOfPaveBlock* NativeInstance { get { return (global::NativeIndexedMapOfPaveBlock*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_IndexRange {
		public new global::BOPDS_IndexRange* NativeInstance { get { return (global::BOPDS_IndexRange*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_ListOfPave {
		public new global::NativeListOfPave* NativeInstance { get { return (global::NativeListOfPave*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_ListOfPaveBlock {
		public new global::NativeListOfPaveBlock* NativeInstance { get { return (global::NativeListOfPaveBlock*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_MapOfPair {
		public new global::NativeMapOfPair* NativeInstance { get { return (global::NativeMapOfPair*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_MapOfPaveBlock {
		public new global::NativeMapOfPaveBlock* NativeInstance { get { return (global::NativeMapOfPaveBlock*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_Pair {
		public new global::BOPDS_Pair* NativeInstance { get { return (global::BOPDS_Pair*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_Pave {
		public new global::BOPDS_Pave* NativeInstance { get { return (global::BOPDS_Pave*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_PaveBlock {
		public new global::BOPDS_PaveBlock* Transient { get { return (global::BOPDS_PaveBlock*)_NativeInstance; } }
		public new global::BOPDS_PaveBlock* NativeInstance { get { return (global::BOPDS_PaveBlock*)_NativeInstance; } }
	}
	public unsafe partial class BOPDS_ShapeInfo {
		public new global::BOPDS_ShapeInfo* NativeInstance { get { return (global::BOPDS_ShapeInfo*)_NativeInstance; } }
	}
	public unsafe partial class BOPTools_ConnexityBlock {
		public new global::BOPTools_ConnexityBlock* NativeInstance { get { return (global::BOPTools_ConnexityBlock*)_NativeInstance; } }
	}
	public unsafe partial class BOPTools_CoupleOfShape {
		public new global::BOPTools_CoupleOfShape* NativeInstance { get { return (global::BOPTools_CoupleOfShape*)_NativeInstance; } }
	}
	public unsafe partial class BOPTools_ListOfConnexityBlock {
		public new global::NativeConnexityBlockList* NativeInstance { get { return (global::NativeConnexityBlockList*)_NativeInstance; } }
	}
	public unsafe partial class BOPTools_ListOfCoupleOfShape {
		public new global::NativeCoupleList* NativeInstance { get { return (global::NativeCoupleList*)_NativeInstance; } }
	}
	public unsafe partial class BOPTools_Set {
		public new global::BOPTools_Set* NativeInstance { get { return (global::BOPTools_Set*)_NativeInstance; } }
	}
	public unsafe partial class BoundingBoxDouble {
		public new global::Bnd_B3d* NativeInstance { get { return (global::Bnd_B3d*)_NativeInstance; } }
	}
	public unsafe partial class BoundingBoxFloat {
		public new global::Bnd_B3f* NativeInstance { get { return (global::Bnd_B3f*)_NativeInstance; } }
	}
	public unsafe partial class BRep_Builder {
		public new global::BRep_Builder* NativeInstance { get { return (global::BRep_Builder*)_NativeInstance; } }
	}
	public unsafe partial class BRep_CurveRepresentation {
		public new global::BRep_CurveRepresentation* Transient { get { return (global::BRep_CurveRepresentation*)_NativeInstance; } }
		public new global::BRep_CurveRepresentation* NativeInstance { get { return (global::BRep_CurveRepresentation*)_NativeInstance; } }
	}
	public unsafe partial class BRep_ListOfCurveRepresentation {
		public new global::BRep_ListOfCurveRepresentation* NativeInstance { get { return (global::BRep_ListOfCurveRepresentation*)_NativeInstance; } }
	}
	public unsafe partial class BRep_ListOfPointRepresentation {
		public new global::BRep_ListOfPointRepresentation* NativeInstance { get { return (global::BRep_ListOfPointRepresentation*)_NativeInstance; } }
	}
	public unsafe partial class BRepAdaptor_Curve {
		public new global::BRepAdaptor_Curve* Transient { get { return (global::BRepAdaptor_Curve*)_NativeInstance; } }
		public new global::BRepAdaptor_Curve* NativeInstance { get { return (global::BRepAdaptor_Curve*)_NativeInstance; } }
	}
	public unsafe partial class BRepAdaptor_Surface {
		public new global::BRepAdaptor_Surface* Transient { get { return (global::BRepAdaptor_Surface*)_NativeInstance; } }
		public new global::BRepAdaptor_Surface* NativeInstance { get { return (global::BRepAdaptor_Surface*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgo_AsDes {
		public new global::BRepAlgo_AsDes* Transient { get { return (global::BRepAlgo_AsDes*)_NativeInstance; } }
		public new global::BRepAlgo_AsDes* NativeInstance { get { return (global::BRepAlgo_AsDes*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgo_FaceRestrictor {
		public new global::BRepAlgo_FaceRestrictor* NativeInstance { get { return (global::BRepAlgo_FaceRestrictor*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgo_Image {
		public new global::BRepAlgo_Image* NativeInstance { get { return (global::BRepAlgo_Image*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgo_Loop {
		public new global::BRepAlgo_Loop* NativeInstance { get { return (global::BRepAlgo_Loop*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgo_NormalProjection {
		public new global::BRepAlgo_NormalProjection* NativeInstance { get { return (global::BRepAlgo_NormalProjection*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgoAPI_Algo {
		public new global::BRepAlgoAPI_Algo* NativeInstance { get { return (global::BRepAlgoAPI_Algo*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgoAPI_BooleanOperation {
		public new global::BRepAlgoAPI_BooleanOperation* NativeInstance { get { return (global::BRepAlgoAPI_BooleanOperation*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgoAPI_BuilderAlgo {
		public new global::BRepAlgoAPI_BuilderAlgo* NativeInstance { get { return (global::BRepAlgoAPI_BuilderAlgo*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgoAPI_Check {
		public new global::BRepAlgoAPI_Check* NativeInstance { get { return (global::BRepAlgoAPI_Check*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgoAPI_Common {
		public new global::BRepAlgoAPI_Common* NativeInstance { get { return (global::BRepAlgoAPI_Common*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgoAPI_Cut {
		public new global::BRepAlgoAPI_Cut* NativeInstance { get { return (global::BRepAlgoAPI_Cut*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgoAPI_Defeaturing {
		public new global::BRepAlgoAPI_Defeaturing* NativeInstance { get { return (global::BRepAlgoAPI_Defeaturing*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgoAPI_Fuse {
		public new global::BRepAlgoAPI_Fuse* NativeInstance { get { return (global::BRepAlgoAPI_Fuse*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgoAPI_Section {
		public new global::BRepAlgoAPI_Section* NativeInstance { get { return (global::BRepAlgoAPI_Section*)_NativeInstance; } }
	}
	public unsafe partial class BRepAlgoAPI_Splitter {
		public new global::BRepAlgoAPI_Splitter* NativeInstance { get { return (global::BRepAlgoAPI_Splitter*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_Approx {
		public new global::BRepApprox_Approx* NativeInstance { get { return (global::BRepApprox_Approx*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox {
		public new global::BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox* NativeInstance { get { return (global::BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfApprox {
		public new global::BRepApprox_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfApprox* NativeInstance { get { return (global::BRepApprox_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox {
		public new global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* NativeInstance { get { return (global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfApprox {
		public new global::BRepApprox_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfApprox* NativeInstance { get { return (global::BRepApprox_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfApprox {
		public new global::BRepApprox_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfApprox* NativeInstance { get { return (global::BRepApprox_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_MyBSplGradientOfTheComputeLineOfApprox {
		public new global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox* NativeInstance { get { return (global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_MyGradientbisOfTheComputeLineOfApprox {
		public new global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox* NativeInstance { get { return (global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_MyGradientOfTheComputeLineBezierOfApprox {
		public new global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* NativeInstance { get { return (global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox {
		public new global::BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox* NativeInstance { get { return (global::BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox {
		public new global::BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox* NativeInstance { get { return (global::BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox {
		public new global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* NativeInstance { get { return (global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox {
		public new global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* NativeInstance { get { return (global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox {
		public new global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* NativeInstance { get { return (global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox {
		public new global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* NativeInstance { get { return (global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_SurfaceTool {
		public new global::BRepApprox_SurfaceTool* NativeInstance { get { return (global::BRepApprox_SurfaceTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_TheComputeLineBezierOfApprox {
		public new global::BRepApprox_TheComputeLineBezierOfApprox* NativeInstance { get { return (global::BRepApprox_TheComputeLineBezierOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_TheComputeLineOfApprox {
		public new global::BRepApprox_TheComputeLineOfApprox* NativeInstance { get { return (global::BRepApprox_TheComputeLineOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox {
		public new global::BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox* NativeInstance { get { return (global::BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox {
		public new global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* NativeInstance { get { return (global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_TheMultiLineOfApprox {
		public new global::BRepApprox_TheMultiLineOfApprox* NativeInstance { get { return (global::BRepApprox_TheMultiLineOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_TheMultiLineToolOfApprox {
		public new global::BRepApprox_TheMultiLineToolOfApprox* NativeInstance { get { return (global::BRepApprox_TheMultiLineToolOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_ThePrmPrmSvSurfacesOfApprox {
		public new global::BRepApprox_ThePrmPrmSvSurfacesOfApprox* NativeInstance { get { return (global::BRepApprox_ThePrmPrmSvSurfacesOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox {
		public new global::BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox* NativeInstance { get { return (global::BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_AppSurf {
		public new global::BRepBlend_AppSurf* NativeInstance { get { return (global::BRepBlend_AppSurf*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_AppSurface {
		public new global::BRepBlend_AppSurface* NativeInstance { get { return (global::BRepBlend_AppSurface*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_BlendTool {
		public new global::BRepBlend_BlendTool* NativeInstance { get { return (global::BRepBlend_BlendTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_CSWalking {
		public new global::BRepBlend_CSWalking* NativeInstance { get { return (global::BRepBlend_CSWalking*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_CurvPointRadInv {
		public new global::BRepBlend_CurvPointRadInv* NativeInstance { get { return (global::BRepBlend_CurvPointRadInv*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_Extremity {
		public new global::BRepBlend_Extremity* NativeInstance { get { return (global::BRepBlend_Extremity*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_HCurve2dTool {
		public new global::BRepBlend_HCurve2dTool* NativeInstance { get { return (global::BRepBlend_HCurve2dTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_HCurveTool {
		public new global::BRepBlend_HCurveTool* NativeInstance { get { return (global::BRepBlend_HCurveTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_PointOnRst {
		public new global::BRepBlend_PointOnRst* NativeInstance { get { return (global::BRepBlend_PointOnRst*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_RstRstConstRad {
		public new global::BRepBlend_RstRstConstRad* NativeInstance { get { return (global::BRepBlend_RstRstConstRad*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_RstRstEvolRad {
		public new global::BRepBlend_RstRstEvolRad* NativeInstance { get { return (global::BRepBlend_RstRstEvolRad*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_RstRstLineBuilder {
		public new global::BRepBlend_RstRstLineBuilder* NativeInstance { get { return (global::BRepBlend_RstRstLineBuilder*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_SurfCurvConstRadInv {
		public new global::BRepBlend_SurfCurvConstRadInv* NativeInstance { get { return (global::BRepBlend_SurfCurvConstRadInv*)_NativeInstance; } }
	}
	public unsafe partial class BRepBlend_SurfCurvEvolRadInv {
		public new global::BRepBlend_SurfCurvEvolRadInv* NativeInstance { get { return (global::BRepBlend_SurfCurvEvolRadInv*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_Command {
		public new global::BRepBuilderAPI_Command* NativeInstance { get { return (global::BRepBuilderAPI_Command*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_Copy {
		public new global::BRepBuilderAPI_Copy* NativeInstance { get { return (global::BRepBuilderAPI_Copy*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_FindPlane {
		public new global::BRepBuilderAPI_FindPlane* NativeInstance { get { return (global::BRepBuilderAPI_FindPlane*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_GTransform {
		public new global::BRepBuilderAPI_GTransform* NativeInstance { get { return (global::BRepBuilderAPI_GTransform*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_MakeEdge {
		public new global::BRepBuilderAPI_MakeEdge* NativeInstance { get { return (global::BRepBuilderAPI_MakeEdge*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_MakeEdge2d {
		public new global::BRepBuilderAPI_MakeEdge2d* NativeInstance { get { return (global::BRepBuilderAPI_MakeEdge2d*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_MakeFace {
		public new global::BRepBuilderAPI_MakeFace* NativeInstance { get { return (global::BRepBuilderAPI_MakeFace*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_MakePolygon {
		public new global::BRepBuilderAPI_MakePolygon* NativeInstance { get { return (global::BRepBuilderAPI_MakePolygon*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_MakeShape {
		public new global::BRepBuilderAPI_MakeShape* NativeInstance { get { return (global::BRepBuilderAPI_MakeShape*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_MakeShapeOnMesh {
		public new global::BRepBuilderAPI_MakeShapeOnMesh* NativeInstance { get { return (global::BRepBuilderAPI_MakeShapeOnMesh*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_MakeShell {
		public new global::BRepBuilderAPI_MakeShell* NativeInstance { get { return (global::BRepBuilderAPI_MakeShell*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_MakeSolid {
		public new global::BRepBuilderAPI_MakeSolid* NativeInstance { get { return (global::BRepBuilderAPI_MakeSolid*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_MakeVertex {
		public new global::BRepBuilderAPI_MakeVertex* NativeInstance { get { return (global::BRepBuilderAPI_MakeVertex*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_MakeWire {
		public new global::BRepBuilderAPI_MakeWire* NativeInstance { get { return (global::BRepBuilderAPI_MakeWire*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_ModifyShape {
		public new global::BRepBuilderAPI_ModifyShape* NativeInstance { get { return (global::BRepBuilderAPI_ModifyShape*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_NurbsConvert {
		public new global::BRepBuilderAPI_NurbsConvert* NativeInstance { get { return (global::BRepBuilderAPI_NurbsConvert*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_Sewing {
		public new global::BRepBuilderAPI_Sewing* Transient { get { return (global::BRepBuilderAPI_Sewing*)_NativeInstance; } }
		public new global::BRepBuilderAPI_Sewing* NativeInstance { get { return (global::BRepBuilderAPI_Sewing*)_NativeInstance; } }
	}
	public unsafe partial class BRepBuilderAPI_Transform {
		public new global::BRepBuilderAPI_Transform* NativeInstance { get { return (global::BRepBuilderAPI_Transform*)_NativeInstance; } }
	}
	public unsafe partial class BRepCheck_Analyzer {
		public new global::BRepCheck_Analyzer* NativeInstance { get { return (global::BRepCheck_Analyzer*)_NativeInstance; } }
	}
	public unsafe partial class BRepCheck_ListOfStatus {
		public new global::BRepCheck_ListOfStatus* NativeInstance { get { return (global::BRepCheck_ListOfStatus*)_NativeInstance; } }
	}
	public unsafe partial class BRepCheck_Result {
		public new global::BRepCheck_Result* Transient { get { return (global::BRepCheck_Result*)_NativeInstance; } }
		public new global::BRepCheck_Result* NativeInstance { get { return (global::BRepCheck_Result*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass_Edge {
		public new global::BRepClass_Edge* NativeInstance { get { return (global::BRepClass_Edge*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass_FaceClassifier {
		public new global::BRepClass_FaceClassifier* NativeInstance { get { return (global::BRepClass_FaceClassifier*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass_FaceExplorer {
		public new global::BRepClass_FaceExplorer* NativeInstance { get { return (global::BRepClass_FaceExplorer*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass_FacePassiveClassifier {
		public new global::BRepClass_FacePassiveClassifier* NativeInstance { get { return (global::BRepClass_FacePassiveClassifier*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass_FClass2dOfFClassifier {
		public new global::BRepClass_FClass2dOfFClassifier* NativeInstance { get { return (global::BRepClass_FClass2dOfFClassifier*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass_FClassifier {
		public new global::BRepClass_FClassifier* NativeInstance { get { return (global::BRepClass_FClassifier*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass_Intersector {
		public new global::BRepClass_Intersector* NativeInstance { get { return (global::BRepClass_Intersector*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass3d_Intersector3d {
		public new global::BRepClass3d_Intersector3d* NativeInstance { get { return (global::BRepClass3d_Intersector3d*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass3d_SClassifier {
		public new global::BRepClass3d_SClassifier* NativeInstance { get { return (global::BRepClass3d_SClassifier*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass3d_SolidClassifier {
		public new global::BRepClass3d_SolidClassifier* NativeInstance { get { return (global::BRepClass3d_SolidClassifier*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass3d_SolidExplorer {
		public new global::BRepClass3d_SolidExplorer* NativeInstance { get { return (global::BRepClass3d_SolidExplorer*)_NativeInstance; } }
	}
	public unsafe partial class BRepClass3d_SolidPassiveClassifier {
		public new global::BRepClass3d_SolidPassiveClassifier* NativeInstance { get { return (global::BRepClass3d_SolidPassiveClassifier*)_NativeInstance; } }
	}
	public unsafe partial class BRepExtrema_DistanceSS {
		public new global::BRepExtrema_DistanceSS* NativeInstance { get { return (global::BRepExtrema_DistanceSS*)_NativeInstance; } }
	}
	public unsafe partial class BRepExtrema_DistShapeShape {
		public new global::BRepExtrema_DistShapeShape* NativeInstance { get { return (global::BRepExtrema_DistShapeShape*)_NativeInstance; } }
	}
	public unsafe partial class BRepExtrema_ExtCC {
		public new global::BRepExtrema_ExtCC* NativeInstance { get { return (global::BRepExtrema_ExtCC*)_NativeInstance; } }
	}
	public unsafe partial class BRepExtrema_ExtCF {
		public new global::BRepExtrema_ExtCF* NativeInstance { get { return (global::BRepExtrema_ExtCF*)_NativeInstance; } }
	}
	public unsafe partial class BRepExtrema_ExtFF {
		public new global::BRepExtrema_ExtFF* NativeInstance { get { return (global::BRepExtrema_ExtFF*)_NativeInstance; } }
	}
	public unsafe partial class BRepExtrema_ExtPC {
		public new global::BRepExtrema_ExtPC* NativeInstance { get { return (global::BRepExtrema_ExtPC*)_NativeInstance; } }
	}
	public unsafe partial class BRepExtrema_ExtPF {
		public new global::BRepExtrema_ExtPF* NativeInstance { get { return (global::BRepExtrema_ExtPF*)_NativeInstance; } }
	}
	public unsafe partial class BRepExtrema_MapOfIntegerPackedMapOfInteger {
		public new global::BRepExtrema_MapOfIntegerPackedMapOfInteger* NativeInstance { get { return (global::BRepExtrema_MapOfIntegerPackedMapOfInteger*)_NativeInstance; } }
	}
	public unsafe partial class BRepExtrema_SeqOfSolution {
		public new global::NativeSolutionElement* NativeInstance { get { return (global::NativeSolutionElement*)_NativeInstance; } }
	}
	public unsafe partial class BRepExtrema_ShapeProximity {
		public new global::BRepExtrema_ShapeProximity* NativeInstance { get { return (global::BRepExtrema_ShapeProximity*)_NativeInstance; } }
	}
	public unsafe partial class BRepExtrema_SolutionElem {
		public new global::BRepExtrema_SolutionElem* NativeInstance { get { return (global::BRepExtrema_SolutionElem*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_Builder {
		public new global::BRepFeat_Builder* NativeInstance { get { return (global::BRepFeat_Builder*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_Form {
		public new global::BRepFeat_Form* NativeInstance { get { return (global::BRepFeat_Form*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_Gluer {
		public new global::BRepFeat_Gluer* NativeInstance { get { return (global::BRepFeat_Gluer*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_MakeCylindricalHole {
		public new global::BRepFeat_MakeCylindricalHole* NativeInstance { get { return (global::BRepFeat_MakeCylindricalHole*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_MakeDPrism {
		public new global::BRepFeat_MakeDPrism* NativeInstance { get { return (global::BRepFeat_MakeDPrism*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_MakeLinearForm {
		public new global::BRepFeat_MakeLinearForm* NativeInstance { get { return (global::BRepFeat_MakeLinearForm*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_MakePipe {
		public new global::BRepFeat_MakePipe* NativeInstance { get { return (global::BRepFeat_MakePipe*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_MakePrism {
		public new global::BRepFeat_MakePrism* NativeInstance { get { return (global::BRepFeat_MakePrism*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_MakeRevol {
		public new global::BRepFeat_MakeRevol* NativeInstance { get { return (global::BRepFeat_MakeRevol*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_MakeRevolutionForm {
		public new global::BRepFeat_MakeRevolutionForm* NativeInstance { get { return (global::BRepFeat_MakeRevolutionForm*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_RibSlot {
		public new global::BRepFeat_RibSlot* NativeInstance { get { return (global::BRepFeat_RibSlot*)_NativeInstance; } }
	}
	public unsafe partial class BRepFeat_SplitShape {
		public new global::BRepFeat_SplitShape* NativeInstance { get { return (global::BRepFeat_SplitShape*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_ApproxSeewing {
		public new global::BRepFill_ApproxSeewing* NativeInstance { get { return (global::BRepFill_ApproxSeewing*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_CompatibleWires {
		public new global::BRepFill_CompatibleWires* NativeInstance { get { return (global::BRepFill_CompatibleWires*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_ComputeCLine {
		public new global::BRepFill_ComputeCLine* NativeInstance { get { return (global::BRepFill_ComputeCLine*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_DataMapOfShapeHArray2OfShape {
		public new global::DataMapHandle* NativeInstance { get { return (global::DataMapHandle*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_Draft {
		public new global::BRepFill_Draft* NativeInstance { get { return (global::BRepFill_Draft*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_EdgeFaceAndOrder {
		public new global::BRepFill_EdgeFaceAndOrder* NativeInstance { get { return (global::BRepFill_EdgeFaceAndOrder*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_Evolved {
		public new global::BRepFill_Evolved* NativeInstance { get { return (global::BRepFill_Evolved*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_FaceAndOrder {
		public new global::BRepFill_FaceAndOrder* NativeInstance { get { return (global::BRepFill_FaceAndOrder*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_Filling {
		public new global::BRepFill_Filling* NativeInstance { get { return (global::BRepFill_Filling*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_Generator {
		public new global::BRepFill_Generator* NativeInstance { get { return (global::BRepFill_Generator*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_MultiLine {
		public new global::BRepFill_MultiLine* NativeInstance { get { return (global::BRepFill_MultiLine*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_OffsetAncestors {
		public new global::BRepFill_OffsetAncestors* NativeInstance { get { return (global::BRepFill_OffsetAncestors*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_OffsetWire {
		public new global::BRepFill_OffsetWire* NativeInstance { get { return (global::BRepFill_OffsetWire*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_Pipe {
		public new global::BRepFill_Pipe* NativeInstance { get { return (global::BRepFill_Pipe*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_PipeShell {
		public new global::BRepFill_PipeShell* Transient { get { return (global::BRepFill_PipeShell*)_NativeInstance; } }
		public new global::BRepFill_PipeShell* NativeInstance { get { return (global::BRepFill_PipeShell*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_Section {
		public new global::BRepFill_Section* NativeInstance { get { return (global::BRepFill_Section*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_SectionLaw {
		public new global::BRepFill_SectionLaw* Transient { get { return (global::BRepFill_SectionLaw*)_NativeInstance; } }
		public new global::BRepFill_SectionLaw* NativeInstance { get { return (global::BRepFill_SectionLaw*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_SectionPlacement {
		public new global::BRepFill_SectionPlacement* NativeInstance { get { return (global::BRepFill_SectionPlacement*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_Sweep {
		public new global::BRepFill_Sweep* NativeInstance { get { return (global::BRepFill_Sweep*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_TrimEdgeTool {
		public new global::BRepFill_TrimEdgeTool* NativeInstance { get { return (global::BRepFill_TrimEdgeTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_TrimShellCorner {
		public new global::BRepFill_TrimShellCorner* NativeInstance { get { return (global::BRepFill_TrimShellCorner*)_NativeInstance; } }
	}
	public unsafe partial class BRepFill_TrimSurfaceTool {
		public new global::BRepFill_TrimSurfaceTool* NativeInstance { get { return (global::BRepFill_TrimSurfaceTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepFilletAPI_MakeChamfer {
		public new global::BRepFilletAPI_MakeChamfer* NativeInstance { get { return (global::BRepFilletAPI_MakeChamfer*)_NativeInstance; } }
	}
	public unsafe partial class BRepFilletAPI_MakeFillet {
		public new global::BRepFilletAPI_MakeFillet* NativeInstance { get { return (global::BRepFilletAPI_MakeFillet*)_NativeInstance; } }
	}
	public unsafe partial class BRepFilletAPI_MakeFillet2d {
		public new global::BRepFilletAPI_MakeFillet2d* NativeInstance { get { return (global::BRepFilletAPI_MakeFillet2d*)_NativeInstance; } }
	}
	public unsafe partial class BRepGProp_Cinert {
		public new global::BRepGProp_Cinert* NativeInstance { get { return (global::BRepGProp_Cinert*)_NativeInstance; } }
	}
	public unsafe partial class BRepGProp_Domain {
		public new global::BRepGProp_Domain* NativeInstance { get { return (global::BRepGProp_Domain*)_NativeInstance; } }
	}
	public unsafe partial class BRepGProp_EdgeTool {
		public new global::BRepGProp_EdgeTool* NativeInstance { get { return (global::BRepGProp_EdgeTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepGProp_Face {
		public new global::BRepGProp_Face* NativeInstance { get { return (global::BRepGProp_Face*)_NativeInstance; } }
	}
	public unsafe partial class BRepGProp_Sinert {
		public new global::BRepGProp_Sinert* NativeInstance { get { return (global::BRepGProp_Sinert*)_NativeInstance; } }
	}
	public unsafe partial class BRepGProp_TFunction {
		public new global::BRepGProp_TFunction* NativeInstance { get { return (global::BRepGProp_TFunction*)_NativeInstance; } }
	}
	public unsafe partial class BRepGProp_UFunction {
		public new global::BRepGProp_UFunction* NativeInstance { get { return (global::BRepGProp_UFunction*)_NativeInstance; } }
	}
	public unsafe partial class BRepGProp_Vinert {
		public new global::BRepGProp_Vinert* NativeInstance { get { return (global::BRepGProp_Vinert*)_NativeInstance; } }
	}
	public unsafe partial class BRepGProp_VinertGK {
		public new global::BRepGProp_VinertGK* NativeInstance { get { return (global::BRepGProp_VinertGK*)_NativeInstance; } }
	}
	public unsafe partial class BRepIntCurveSurface_Inter {
		public new global::BRepIntCurveSurface_Inter* NativeInstance { get { return (global::BRepIntCurveSurface_Inter*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_CheckCurveOnSurface {
		public new global::BRepLib_CheckCurveOnSurface* NativeInstance { get { return (global::BRepLib_CheckCurveOnSurface*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_Command {
		public new global::BRepLib_Command* NativeInstance { get { return (global::BRepLib_Command*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_FindSurface {
		public new global::BRepLib_FindSurface* NativeInstance { get { return (global::BRepLib_FindSurface*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_FuseEdges {
		public new global::BRepLib_FuseEdges* NativeInstance { get { return (global::BRepLib_FuseEdges*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_MakeEdge {
		public new global::BRepLib_MakeEdge* NativeInstance { get { return (global::BRepLib_MakeEdge*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_MakeEdge2d {
		public new global::BRepLib_MakeEdge2d* NativeInstance { get { return (global::BRepLib_MakeEdge2d*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_MakeFace {
		public new global::BRepLib_MakeFace* NativeInstance { get { return (global::BRepLib_MakeFace*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_MakePolygon {
		public new global::BRepLib_MakePolygon* NativeInstance { get { return (global::BRepLib_MakePolygon*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_MakeShape {
		public new global::BRepLib_MakeShape* NativeInstance { get { return (global::BRepLib_MakeShape*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_MakeShell {
		public new global::BRepLib_MakeShell* NativeInstance { get { return (global::BRepLib_MakeShell*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_MakeSolid {
		public new global::BRepLib_MakeSolid* NativeInstance { get { return (global::BRepLib_MakeSolid*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_MakeVertex {
		public new global::BRepLib_MakeVertex* NativeInstance { get { return (global::BRepLib_MakeVertex*)_NativeInstance; } }
	}
	public unsafe partial class BRepLib_MakeWire {
		public new global::BRepLib_MakeWire* NativeInstance { get { return (global::BRepLib_MakeWire*)_NativeInstance; } }
	}
	public unsafe partial class BRepLProp_CLProps {
		public new global::BRepLProp_CLProps* NativeInstance { get { return (global::BRepLProp_CLProps*)_NativeInstance; } }
	}
	public unsafe partial class BRepLProp_SLProps {
		public new global::BRepLProp_SLProps* NativeInstance { get { return (global::BRepLProp_SLProps*)_NativeInstance; } }
	}
	public unsafe partial class BRepMAT2d_BisectingLocus {
		public new global::BRepMAT2d_BisectingLocus* NativeInstance { get { return (global::BRepMAT2d_BisectingLocus*)_NativeInstance; } }
	}
	public unsafe partial class BRepMAT2d_Explorer {
		public new global::BRepMAT2d_Explorer* NativeInstance { get { return (global::BRepMAT2d_Explorer*)_NativeInstance; } }
	}
	public unsafe partial class BRepMAT2d_LinkTopoBilo {
		public new global::BRepMAT2d_LinkTopoBilo* NativeInstance { get { return (global::BRepMAT2d_LinkTopoBilo*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_Circle {
		public new global::BRepMesh_Circle* NativeInstance { get { return (global::BRepMesh_Circle*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_CircleTool {
		public new global::BRepMesh_CircleTool* NativeInstance { get { return (global::BRepMesh_CircleTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_Classifier {
		public new global::BRepMesh_Classifier* NativeInstance { get { return (global::BRepMesh_Classifier*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_Delaun {
		public new global::BRepMesh_Delaun* NativeInstance { get { return (global::BRepMesh_Delaun*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_Edge {
		public new global::BRepMesh_Edge* NativeInstance { get { return (global::BRepMesh_Edge*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_GeomTool {
		public new global::BRepMesh_GeomTool* NativeInstance { get { return (global::BRepMesh_GeomTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_OrientedEdge {
		public new global::BRepMesh_OrientedEdge* NativeInstance { get { return (global::BRepMesh_OrientedEdge*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_PairOfIndex {
		public new global::BRepMesh_PairOfIndex* NativeInstance { get { return (global::BRepMesh_PairOfIndex*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_SelectorOfDataStructureOfDelaun {
		public new global::BRepMesh_SelectorOfDataStructureOfDelaun* NativeInstance { get { return (global::BRepMesh_SelectorOfDataStructureOfDelaun*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_ShapeTool {
		public new global::BRepMesh_ShapeTool* NativeInstance { get { return (global::BRepMesh_ShapeTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_Triangle {
		public new global::BRepMesh_Triangle* NativeInstance { get { return (global::BRepMesh_Triangle*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_Vertex {
		public new global::BRepMesh_Vertex* NativeInstance { get { return (global::BRepMesh_Vertex*)_NativeInstance; } }
	}
	public unsafe partial class BRepMesh_VertexTool {
		public new global::BRepMesh_VertexTool* NativeInstance { get { return (global::BRepMesh_VertexTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffset_Analyse {
		public new global::BRepOffset_Analyse* NativeInstance { get { return (global::BRepOffset_Analyse*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffset_Inter2d {
		public new global::BRepOffset_Inter2d* NativeInstance { get { return (global::BRepOffset_Inter2d*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffset_Inter3d {
		public new global::BRepOffset_Inter3d* NativeInstance { get { return (global::BRepOffset_Inter3d*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffset_Interval {
		public new global::BRepOffset_Interval* NativeInstance { get { return (global::BRepOffset_Interval*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffset_MakeLoops {
		public new global::BRepOffset_MakeLoops* NativeInstance { get { return (global::BRepOffset_MakeLoops*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffset_MakeOffset {
		public new global::BRepOffset_MakeOffset* NativeInstance { get { return (global::BRepOffset_MakeOffset*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffset_MakeSimpleOffset {
		public new global::BRepOffset_MakeSimpleOffset* NativeInstance { get { return (global::BRepOffset_MakeSimpleOffset*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffset_Offset {
		public new global::BRepOffset_Offset* NativeInstance { get { return (global::BRepOffset_Offset*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffset_Tool {
		public new global::BRepOffset_Tool* NativeInstance { get { return (global::BRepOffset_Tool*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_DraftAngle {
		public new global::BRepOffsetAPI_DraftAngle* NativeInstance { get { return (global::BRepOffsetAPI_DraftAngle*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_FindContigousEdges {
		public new global::BRepOffsetAPI_FindContigousEdges* NativeInstance { get { return (global::BRepOffsetAPI_FindContigousEdges*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_MakeDraft {
		public new global::BRepOffsetAPI_MakeDraft* NativeInstance { get { return (global::BRepOffsetAPI_MakeDraft*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_MakeEvolved {
		public new global::BRepOffsetAPI_MakeEvolved* NativeInstance { get { return (global::BRepOffsetAPI_MakeEvolved*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_MakeFilling {
		public new global::BRepOffsetAPI_MakeFilling* NativeInstance { get { return (global::BRepOffsetAPI_MakeFilling*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_MakeOffset {
		public new global::BRepOffsetAPI_MakeOffset* NativeInstance { get { return (global::BRepOffsetAPI_MakeOffset*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_MakeOffsetShape {
		public new global::BRepOffsetAPI_MakeOffsetShape* NativeInstance { get { return (global::BRepOffsetAPI_MakeOffsetShape*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_MakePipe {
		public new global::BRepOffsetAPI_MakePipe* NativeInstance { get { return (global::BRepOffsetAPI_MakePipe*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_MakePipeShell {
		public new global::BRepOffsetAPI_MakePipeShell* NativeInstance { get { return (global::BRepOffsetAPI_MakePipeShell*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_MakeThickSolid {
		public new global::BRepOffsetAPI_MakeThickSolid* NativeInstance { get { return (global::BRepOffsetAPI_MakeThickSolid*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_MiddlePath {
		public new global::BRepOffsetAPI_MiddlePath* NativeInstance { get { return (global::BRepOffsetAPI_MiddlePath*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_NormalProjection {
		public new global::BRepOffsetAPI_NormalProjection* NativeInstance { get { return (global::BRepOffsetAPI_NormalProjection*)_NativeInstance; } }
	}
	public unsafe partial class BRepOffsetAPI_ThruSections {
		public new global::BRepOffsetAPI_ThruSections* NativeInstance { get { return (global::BRepOffsetAPI_ThruSections*)_NativeInstance; } }
	}
	public unsafe partial class BRepPreviewAPI_MakeBox {
		public new global::BRepPreviewAPI_MakeBox* NativeInstance { get { return (global::BRepPreviewAPI_MakeBox*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrim_Builder {
		public new global::BRepPrim_Builder* NativeInstance { get { return (global::BRepPrim_Builder*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrim_Cone {
		public new global::BRepPrim_Cone* NativeInstance { get { return (global::BRepPrim_Cone*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrim_Cylinder {
		public new global::BRepPrim_Cylinder* NativeInstance { get { return (global::BRepPrim_Cylinder*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrim_FaceBuilder {
		public new global::BRepPrim_FaceBuilder* NativeInstance { get { return (global::BRepPrim_FaceBuilder*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrim_GWedge {
		public new global::BRepPrim_GWedge* NativeInstance { get { return (global::BRepPrim_GWedge*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrim_Revolution {
		public new global::BRepPrim_Revolution* NativeInstance { get { return (global::BRepPrim_Revolution*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrim_Sphere {
		public new global::BRepPrim_Sphere* NativeInstance { get { return (global::BRepPrim_Sphere*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrim_Torus {
		public new global::BRepPrim_Torus* NativeInstance { get { return (global::BRepPrim_Torus*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrim_Wedge {
		public new global::BRepPrim_Wedge* NativeInstance { get { return (global::BRepPrim_Wedge*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrimAPI_MakeBox {
		public new global::BRepPrimAPI_MakeBox* NativeInstance { get { return (global::BRepPrimAPI_MakeBox*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrimAPI_MakeCone {
		public new global::BRepPrimAPI_MakeCone* NativeInstance { get { return (global::BRepPrimAPI_MakeCone*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrimAPI_MakeCylinder {
		public new global::BRepPrimAPI_MakeCylinder* NativeInstance { get { return (global::BRepPrimAPI_MakeCylinder*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrimAPI_MakeHalfSpace {
		public new global::BRepPrimAPI_MakeHalfSpace* NativeInstance { get { return (global::BRepPrimAPI_MakeHalfSpace*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrimAPI_MakeOneAxis {
		public new global::BRepPrimAPI_MakeOneAxis* NativeInstance { get { return (global::BRepPrimAPI_MakeOneAxis*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrimAPI_MakePrism {
		public new global::BRepPrimAPI_MakePrism* NativeInstance { get { return (global::BRepPrimAPI_MakePrism*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrimAPI_MakeRevol {
		public new global::BRepPrimAPI_MakeRevol* NativeInstance { get { return (global::BRepPrimAPI_MakeRevol*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrimAPI_MakeRevolution {
		public new global::BRepPrimAPI_MakeRevolution* NativeInstance { get { return (global::BRepPrimAPI_MakeRevolution*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrimAPI_MakeSphere {
		public new global::BRepPrimAPI_MakeSphere* NativeInstance { get { return (global::BRepPrimAPI_MakeSphere*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrimAPI_MakeTorus {
		public new global::BRepPrimAPI_MakeTorus* NativeInstance { get { return (global::BRepPrimAPI_MakeTorus*)_NativeInstance; } }
	}
	public unsafe partial class BRepPrimAPI_MakeWedge {
		public new global::BRepPrimAPI_MakeWedge* NativeInstance { get { return (global::BRepPrimAPI_MakeWedge*)_NativeInstance; } }
	}
	public unsafe partial class BRepProj_Projection {
		public new global::BRepProj_Projection* NativeInstance { get { return (global::BRepProj_Projection*)_NativeInstance; } }
	}
	public unsafe partial class BRepSweep_Builder {
		public new global::BRepSweep_Builder* NativeInstance { get { return (global::BRepSweep_Builder*)_NativeInstance; } }
	}
	public unsafe partial class BRepSweep_Iterator {
		public new global::BRepSweep_Iterator* NativeInstance { get { return (global::BRepSweep_Iterator*)_NativeInstance; } }
	}
	public unsafe partial class BRepSweep_NumLinearRegularSweep {
		public new global::BRepSweep_NumLinearRegularSweep* NativeInstance { get { return (global::BRepSweep_NumLinearRegularSweep*)_NativeInstance; } }
	}
	public unsafe partial class BRepSweep_Prism {
		public new global::BRepSweep_Prism* NativeInstance { get { return (global::BRepSweep_Prism*)_NativeInstance; } }
	}
	public unsafe partial class BRepSweep_Revol {
		public new global::BRepSweep_Revol* NativeInstance { get { return (global::BRepSweep_Revol*)_NativeInstance; } }
	}
	public unsafe partial class BRepSweep_Rotation {
		public new global::BRepSweep_Rotation* NativeInstance { get { return (global::BRepSweep_Rotation*)_NativeInstance; } }
	}
	public unsafe partial class BRepSweep_Tool {
		public new global::BRepSweep_Tool* NativeInstance { get { return (global::BRepSweep_Tool*)_NativeInstance; } }
	}
	public unsafe partial class BRepSweep_Translation {
		public new global::BRepSweep_Translation* NativeInstance { get { return (global::BRepSweep_Translation*)_NativeInstance; } }
	}
	public unsafe partial class BRepSweep_Trsf {
		public new global::BRepSweep_Trsf* NativeInstance { get { return (global::BRepSweep_Trsf*)_NativeInstance; } }
	}
	public unsafe partial class BRepTools_History {
		public new global::BRepTools_History* Transient { get { return (global::BRepTools_History*)_NativeInstance; } }
		public new global::BRepTools_History* NativeInstance { get { return (global::BRepTools_History*)_NativeInstance; } }
	}
	public unsafe partial class BRepTools_Modifier {
		public new global::BRepTools_Modifier* NativeInstance { get { return (global::BRepTools_Modifier*)_NativeInstance; } }
	}
	public unsafe partial class BRepTools_Quilt {
		public new global::BRepTools_Quilt* NativeInstance { get { return (global::BRepTools_Quilt*)_NativeInstance; } }
	}
	public unsafe partial class BRepTools_ReShape {
		public new global::BRepTools_ReShape* Transient { get { return (global::BRepTools_ReShape*)_NativeInstance; } }
		public new global::BRepTools_ReShape* NativeInstance { get { return (global::BRepTools_ReShape*)_NativeInstance; } }
	}
	public unsafe partial class BRepTools_ShapeSet {
		public new global::BRepTools_ShapeSet* NativeInstance { get { return (global::BRepTools_ShapeSet*)_NativeInstance; } }
	}
	public unsafe partial class BRepTools_Substitution {
		public new global::BRepTools_Substitution* NativeInstance { get { return (global::BRepTools_Substitution*)_NativeInstance; } }
	}
	public unsafe partial class BRepTools_WireExplorer {
		public new global::BRepTools_WireExplorer* NativeInstance { get { return (global::BRepTools_WireExplorer*)_NativeInstance; } }
	}
	public unsafe partial class BRepTopAdaptor_FClass2d {
		public new global::BRepTopAdaptor_FClass2d* NativeInstance { get { return (global::BRepTopAdaptor_FClass2d*)_NativeInstance; } }
	}
	public unsafe partial class BRepTopAdaptor_MapOfShapeTool {
		public new global::NativeMapOfShapeTool* NativeInstance { get { return (global::NativeMapOfShapeTool*)_NativeInstance; } }
	}
	public unsafe partial class BRepTopAdaptor_Tool {
		public new global::BRepTopAdaptor_Tool* NativeInstance { get { return (global::BRepTopAdaptor_Tool*)_NativeInstance; } }
	}
	public unsafe partial class BVH_BinaryTree {
		public new global::BVH_BinaryTree* NativeInstance { get { return (global::BVH_BinaryTree*)_NativeInstance; } }
	}
	public unsafe partial class BVH_QuadTree {
		public new global::BVH_QuadTree* NativeInstance { get { return (global::BVH_QuadTree*)_NativeInstance; } }
	}
	public unsafe partial class CDM_MetaData {
		public new global::CDM_MetaData* Transient { get { return (global::CDM_MetaData*)_NativeInstance; } }
		public new global::CDM_MetaData* NativeInstance { get { return (global::CDM_MetaData*)_NativeInstance; } }
	}
	public unsafe partial class CDM_MetaDataLookUpTable {
		public new global::NativeMetaDataLookUpTable* NativeInstance { get { return (global::NativeMetaDataLookUpTable*)_NativeInstance; } }
	}
	public unsafe partial class ChFi2d_AnaFilletAlgo {
		public new global::ChFi2d_AnaFilletAlgo* NativeInstance { get { return (global::ChFi2d_AnaFilletAlgo*)_NativeInstance; } }
	}
	public unsafe partial class ChFi2d_Builder {
		public new global::ChFi2d_Builder* NativeInstance { get { return (global::ChFi2d_Builder*)_NativeInstance; } }
	}
	public unsafe partial class ChFi2d_ChamferAPI {
		public new global::ChFi2d_ChamferAPI* NativeInstance { get { return (global::ChFi2d_ChamferAPI*)_NativeInstance; } }
	}
	public unsafe partial class ChFi2d_FilletAlgo {
		public new global::ChFi2d_FilletAlgo* NativeInstance { get { return (global::ChFi2d_FilletAlgo*)_NativeInstance; } }
	}
	public unsafe partial class ChFi2d_FilletAPI {
		public new global::ChFi2d_FilletAPI* NativeInstance { get { return (global::ChFi2d_FilletAPI*)_NativeInstance; } }
	}
	public unsafe partial class ChFi3d_Builder {
		public new global::ChFi3d_Builder* NativeInstance { get { return (global::ChFi3d_Builder*)_NativeInstance; } }
	}
	public unsafe partial class ChFi3d_ChBuilder {
		public new global::ChFi3d_ChBuilder* NativeInstance { get { return (global::ChFi3d_ChBuilder*)_NativeInstance; } }
	}
	public unsafe partial class ChFi3d_FilBuilder {
		public new global::ChFi3d_FilBuilder* NativeInstance { get { return (global::ChFi3d_FilBuilder*)_NativeInstance; } }
	}
	public unsafe partial class ChFi3d_SearchSing {
		public new global::ChFi3d_SearchSing* NativeInstance { get { return (global::ChFi3d_SearchSing*)_NativeInstance; } }
	}
	public unsafe partial class ChFiDS_CircSection {
		public new global::ChFiDS_CircSection* NativeInstance { get { return (global::ChFiDS_CircSection*)_NativeInstance; } }
	}
	public unsafe partial class ChFiDS_CommonPoint {
		public new global::ChFiDS_CommonPoint* NativeInstance { get { return (global::ChFiDS_CommonPoint*)_NativeInstance; } }
	}
	public unsafe partial class ChFiDS_FaceInterference {
		public new global::ChFiDS_FaceInterference* NativeInstance { get { return (global::ChFiDS_FaceInterference*)_NativeInstance; } }
	}
	public unsafe partial class ChFiDS_Map {
		public new global::ChFiDS_Map* NativeInstance { get { return (global::ChFiDS_Map*)_NativeInstance; } }
	}
	public unsafe partial class ChFiDS_Regul {
		public new global::ChFiDS_Regul* NativeInstance { get { return (global::ChFiDS_Regul*)_NativeInstance; } }
	}
	public unsafe partial class ChFiDS_SecArray1 {
		public new global::ChFiDS_SecArray1* NativeInstance { get { return (global::ChFiDS_SecArray1*)_NativeInstance; } }
	}
	public unsafe partial class ChFiDS_SequenceOfSurfData {
		public new global::ChFiDS_SequenceOfSurfData* NativeInstance { get { return (global::ChFiDS_SequenceOfSurfData*)_NativeInstance; } }
	}
	public unsafe partial class ChFiDS_StripeMap {
		public new global::ChFiDS_StripeMap* NativeInstance { get { return (global::ChFiDS_StripeMap*)_NativeInstance; } }
	}
	public unsafe partial class ChFiKPart_ComputeData {
		public new global::ChFiKPart_ComputeData* NativeInstance { get { return (global::ChFiKPart_ComputeData*)_NativeInstance; } }
	}
	public unsafe partial class Contap_ArcFunction {
		public new global::Contap_ArcFunction* NativeInstance { get { return (global::Contap_ArcFunction*)_NativeInstance; } }
	}
	public unsafe partial class Contap_ContAna {
		public new global::Contap_ContAna* NativeInstance { get { return (global::Contap_ContAna*)_NativeInstance; } }
	}
	public unsafe partial class Contap_Contour {
		public new global::Contap_Contour* NativeInstance { get { return (global::Contap_Contour*)_NativeInstance; } }
	}
	public unsafe partial class Contap_Line {
		public new global::Contap_Line* NativeInstance { get { return (global::Contap_Line*)_NativeInstance; } }
	}
	public unsafe partial class Contap_Point {
		public new global::Contap_Point* NativeInstance { get { return (global::Contap_Point*)_NativeInstance; } }
	}
	public unsafe partial class Contap_SurfFunction {
		public new global::Contap_SurfFunction* NativeInstance { get { return (global::Contap_SurfFunction*)_NativeInstance; } }
	}
	public unsafe partial class Contap_TheIWalking {
		public new global::Contap_TheIWalking* NativeInstance { get { return (global::Contap_TheIWalking*)_NativeInstance; } }
	}
	public unsafe partial class Contap_ThePathPointOfTheSearch {
		public new global::Contap_ThePathPointOfTheSearch* NativeInstance { get { return (global::Contap_ThePathPointOfTheSearch*)_NativeInstance; } }
	}
	public unsafe partial class Contap_TheSearch {
		public new global::Contap_TheSearch* NativeInstance { get { return (global::Contap_TheSearch*)_NativeInstance; } }
	}
	public unsafe partial class Contap_TheSearchInside {
		public new global::Contap_TheSearchInside* NativeInstance { get { return (global::Contap_TheSearchInside*)_NativeInstance; } }
	}
	public unsafe partial class Contap_TheSegmentOfTheSearch {
		public new global::Contap_TheSegmentOfTheSearch* NativeInstance { get { return (global::Contap_TheSegmentOfTheSearch*)_NativeInstance; } }
	}
	public unsafe partial class Convert_CircleToBSplineCurve {
		public new global::Convert_CircleToBSplineCurve* NativeInstance { get { return (global::Convert_CircleToBSplineCurve*)_NativeInstance; } }
	}
	public unsafe partial class Convert_CompBezierCurves2dToBSplineCurve2d {
		public new global::Convert_CompBezierCurves2dToBSplineCurve2d* NativeInstance { get { return (global::Convert_CompBezierCurves2dToBSplineCurve2d*)_NativeInstance; } }
	}
	public unsafe partial class Convert_CompBezierCurvesToBSplineCurve {
		public new global::Convert_CompBezierCurvesToBSplineCurve* NativeInstance { get { return (global::Convert_CompBezierCurvesToBSplineCurve*)_NativeInstance; } }
	}
	public unsafe partial class Convert_CompPolynomialToPoles {
		public new global::Convert_CompPolynomialToPoles* NativeInstance { get { return (global::Convert_CompPolynomialToPoles*)_NativeInstance; } }
	}
	public unsafe partial class Convert_ConeToBSplineSurface {
		public new global::Convert_ConeToBSplineSurface* NativeInstance { get { return (global::Convert_ConeToBSplineSurface*)_NativeInstance; } }
	}
	public unsafe partial class Convert_ConicToBSplineCurve {
		public new global::Convert_ConicToBSplineCurve* NativeInstance { get { return (global::Convert_ConicToBSplineCurve*)_NativeInstance; } }
	}
	public unsafe partial class Convert_CylinderToBSplineSurface {
		public new global::Convert_CylinderToBSplineSurface* NativeInstance { get { return (global::Convert_CylinderToBSplineSurface*)_NativeInstance; } }
	}
	public unsafe partial class Convert_ElementarySurfaceToBSplineSurface {
		public new global::Convert_ElementarySurfaceToBSplineSurface* NativeInstance { get { return (global::Convert_ElementarySurfaceToBSplineSurface*)_NativeInstance; } }
	}
	public unsafe partial class Convert_EllipseToBSplineCurve {
		public new global::Convert_EllipseToBSplineCurve* NativeInstance { get { return (global::Convert_EllipseToBSplineCurve*)_NativeInstance; } }
	}
	public unsafe partial class Convert_GridPolynomialToPoles {
		public new global::Convert_GridPolynomialToPoles* NativeInstance { get { return (global::Convert_GridPolynomialToPoles*)_NativeInstance; } }
	}
	public unsafe partial class Convert_HyperbolaToBSplineCurve {
		public new global::Convert_HyperbolaToBSplineCurve* NativeInstance { get { return (global::Convert_HyperbolaToBSplineCurve*)_NativeInstance; } }
	}
	public unsafe partial class Convert_ParabolaToBSplineCurve {
		public new global::Convert_ParabolaToBSplineCurve* NativeInstance { get { return (global::Convert_ParabolaToBSplineCurve*)_NativeInstance; } }
	}
	public unsafe partial class Convert_SphereToBSplineSurface {
		public new global::Convert_SphereToBSplineSurface* NativeInstance { get { return (global::Convert_SphereToBSplineSurface*)_NativeInstance; } }
	}
	public unsafe partial class Convert_TorusToBSplineSurface {
		public new global::Convert_TorusToBSplineSurface* NativeInstance { get { return (global::Convert_TorusToBSplineSurface*)_NativeInstance; } }
	}
	public unsafe partial class CPnts_AbscissaPoint {
		public new global::CPnts_AbscissaPoint* NativeInstance { get { return (global::CPnts_AbscissaPoint*)_NativeInstance; } }
	}
	public unsafe partial class CPnts_MyGaussFunction {
		public new global::CPnts_MyGaussFunction* NativeInstance { get { return (global::CPnts_MyGaussFunction*)_NativeInstance; } }
	}
	public unsafe partial class CPnts_MyRootFunction {
		public new global::CPnts_MyRootFunction* NativeInstance { get { return (global::CPnts_MyRootFunction*)_NativeInstance; } }
	}
	public unsafe partial class CPnts_UniformDeflection {
		public new global::CPnts_UniformDeflection* NativeInstance { get { return (global::CPnts_UniformDeflection*)_NativeInstance; } }
	}
	public unsafe partial class CSLib_Class2d {
		public new global::CSLib_Class2d* NativeInstance { get { return (global::CSLib_Class2d*)_NativeInstance; } }
	}
	public unsafe partial class CSLib_NormalPolyDef {
		public new global::CSLib_NormalPolyDef* NativeInstance { get { return (global::CSLib_NormalPolyDef*)_NativeInstance; } }
	}
	public unsafe partial class CurveExplorer {
		public new global::CurveExplorer* NativeInstance { get { return (global::CurveExplorer*)_NativeInstance; } }
	}
	public unsafe partial class CurveTool {
		public new global::CurveTool* NativeInstance { get { return (global::CurveTool*)_NativeInstance; } }
	}
	public unsafe partial class DBRep_Edge {
		public new global::DBRep_Edge* Transient { get { return (global::DBRep_Edge*)_NativeInstance; } }
		public new global::DBRep_Edge* NativeInstance { get { return (global::DBRep_Edge*)_NativeInstance; } }
	}
	public unsafe partial class DBRep_HideData {
		public new global::DBRep_HideData* NativeInstance { get { return (global::DBRep_HideData*)_NativeInstance; } }
	}
	public unsafe partial class DBRep_IsoBuilder {
		public new global::DBRep_IsoBuilder* NativeInstance { get { return (global::DBRep_IsoBuilder*)_NativeInstance; } }
	}
	public unsafe partial class DBRep_Params {
		public new global::DBRep_Params* NativeInstance { get { return (global::DBRep_Params*)_NativeInstance; } }
	}
	public unsafe partial class Draft_EdgeInfo {
		public new global::Draft_EdgeInfo* NativeInstance { get { return (global::Draft_EdgeInfo*)_NativeInstance; } }
	}
	public unsafe partial class Draft_FaceInfo {
		public new global::Draft_FaceInfo* NativeInstance { get { return (global::Draft_FaceInfo*)_NativeInstance; } }
	}
	public unsafe partial class Draft_VertexInfo {
		public new global::Draft_VertexInfo* NativeInstance { get { return (global::Draft_VertexInfo*)_NativeInstance; } }
	}
	public unsafe partial class Draw_Color {
		public new global::Draw_Color* NativeInstance { get { return (global::Draw_Color*)_NativeInstance; } }
	}
	public unsafe partial class Draw_Display {
		public new global::Draw_Display* NativeInstance { get { return (global::Draw_Display*)_NativeInstance; } }
	}
	public unsafe partial class Draw_Drawable3D {
		public new global::Draw_Drawable3D* Transient { get { return (global::Draw_Drawable3D*)_NativeInstance; } }
		public new global::Draw_Drawable3D* NativeInstance { get { return (global::Draw_Drawable3D*)_NativeInstance; } }
	}
	public unsafe partial class Draw_Interpretor {
		public new global::Draw_Interpretor* NativeInstance { get { return (global::Draw_Interpretor*)_NativeInstance; } }
	}
	public unsafe partial class Draw_Text2D {
		public new global::Draw_Text2D* Transient { get { return (global::Draw_Text2D*)_NativeInstance; } }
		public new global::Draw_Text2D* NativeInstance { get { return (global::Draw_Text2D*)_NativeInstance; } }
	}
	public unsafe partial class Draw_Viewer {
		public new global::Draw_Viewer* NativeInstance { get { return (global::Draw_Viewer*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_AnglePresentation {
		public new global::DsgPrs_AnglePresentation* NativeInstance { get { return (global::DsgPrs_AnglePresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_Chamf2dPresentation {
		public new global::DsgPrs_Chamf2dPresentation* NativeInstance { get { return (global::DsgPrs_Chamf2dPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_ConcentricPresentation {
		public new global::DsgPrs_ConcentricPresentation* NativeInstance { get { return (global::DsgPrs_ConcentricPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_DatumPrs {
		public new global::DsgPrs_DatumPrs* NativeInstance { get { return (global::DsgPrs_DatumPrs*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_DiameterPresentation {
		public new global::DsgPrs_DiameterPresentation* NativeInstance { get { return (global::DsgPrs_DiameterPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_EllipseRadiusPresentation {
		public new global::DsgPrs_EllipseRadiusPresentation* NativeInstance { get { return (global::DsgPrs_EllipseRadiusPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_EqualDistancePresentation {
		public new global::DsgPrs_EqualDistancePresentation* NativeInstance { get { return (global::DsgPrs_EqualDistancePresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_EqualRadiusPresentation {
		public new global::DsgPrs_EqualRadiusPresentation* NativeInstance { get { return (global::DsgPrs_EqualRadiusPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_FilletRadiusPresentation {
		public new global::DsgPrs_FilletRadiusPresentation* NativeInstance { get { return (global::DsgPrs_FilletRadiusPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_FixPresentation {
		public new global::DsgPrs_FixPresentation* NativeInstance { get { return (global::DsgPrs_FixPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_IdenticPresentation {
		public new global::DsgPrs_IdenticPresentation* NativeInstance { get { return (global::DsgPrs_IdenticPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_LengthPresentation {
		public new global::DsgPrs_LengthPresentation* NativeInstance { get { return (global::DsgPrs_LengthPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_MidPointPresentation {
		public new global::DsgPrs_MidPointPresentation* NativeInstance { get { return (global::DsgPrs_MidPointPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_OffsetPresentation {
		public new global::DsgPrs_OffsetPresentation* NativeInstance { get { return (global::DsgPrs_OffsetPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_ParalPresentation {
		public new global::DsgPrs_ParalPresentation* NativeInstance { get { return (global::DsgPrs_ParalPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_PerpenPresentation {
		public new global::DsgPrs_PerpenPresentation* NativeInstance { get { return (global::DsgPrs_PerpenPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_RadiusPresentation {
		public new global::DsgPrs_RadiusPresentation* NativeInstance { get { return (global::DsgPrs_RadiusPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_ShadedPlanePresentation {
		public new global::DsgPrs_ShadedPlanePresentation* NativeInstance { get { return (global::DsgPrs_ShadedPlanePresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_ShapeDirPresentation {
		public new global::DsgPrs_ShapeDirPresentation* NativeInstance { get { return (global::DsgPrs_ShapeDirPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_SymbPresentation {
		public new global::DsgPrs_SymbPresentation* NativeInstance { get { return (global::DsgPrs_SymbPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_SymmetricPresentation {
		public new global::DsgPrs_SymmetricPresentation* NativeInstance { get { return (global::DsgPrs_SymmetricPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_TangentPresentation {
		public new global::DsgPrs_TangentPresentation* NativeInstance { get { return (global::DsgPrs_TangentPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_XYZAxisPresentation {
		public new global::DsgPrs_XYZAxisPresentation* NativeInstance { get { return (global::DsgPrs_XYZAxisPresentation*)_NativeInstance; } }
	}
	public unsafe partial class DsgPrs_XYZPlanePresentation {
		public new global::DsgPrs_XYZPlanePresentation* NativeInstance { get { return (global::DsgPrs_XYZPlanePresentation*)_NativeInstance; } }
	}
	public unsafe partial class ElementsOfRefMatrix {
		public new global::ElementsOfRefMatrix* NativeInstance { get { return (global::ElementsOfRefMatrix*)_NativeInstance; } }
	}
	public unsafe partial class Expr_MapOfNamedUnknown {
		public new global::Expr_MapOfNamedUnknown* NativeInstance { get { return (global::Expr_MapOfNamedUnknown*)_NativeInstance; } }
	}
	public unsafe partial class Expr_RelationIterator {
		public new global::Expr_RelationIterator* NativeInstance { get { return (global::Expr_RelationIterator*)_NativeInstance; } }
	}
	public unsafe partial class Expr_RUIterator {
		public new global::Expr_RUIterator* NativeInstance { get { return (global::Expr_RUIterator*)_NativeInstance; } }
	}
	public unsafe partial class Expr_UnknownIterator {
		public new global::Expr_UnknownIterator* NativeInstance { get { return (global::Expr_UnknownIterator*)_NativeInstance; } }
	}
	public unsafe partial class ExprIntrp_Analysis {
		public new global::ExprIntrp_Analysis* NativeInstance { get { return (global::ExprIntrp_Analysis*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_CCLocFOfLocECC {
		public new global::Extrema_CCLocFOfLocECC* NativeInstance { get { return (global::Extrema_CCLocFOfLocECC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_CCLocFOfLocECC2d {
		public new global::Extrema_CCLocFOfLocECC2d* NativeInstance { get { return (global::Extrema_CCLocFOfLocECC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_Curve2dTool {
		public new global::Extrema_Curve2dTool* NativeInstance { get { return (global::Extrema_Curve2dTool*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_CurveTool {
		public new global::Extrema_CurveTool* NativeInstance { get { return (global::Extrema_CurveTool*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ECC {
		public new global::Extrema_ECC* NativeInstance { get { return (global::Extrema_ECC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ECC2d {
		public new global::Extrema_ECC2d* NativeInstance { get { return (global::Extrema_ECC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ELPCOfLocateExtPC {
		public new global::Extrema_ELPCOfLocateExtPC* NativeInstance { get { return (global::Extrema_ELPCOfLocateExtPC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ELPCOfLocateExtPC2d {
		public new global::Extrema_ELPCOfLocateExtPC2d* NativeInstance { get { return (global::Extrema_ELPCOfLocateExtPC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_EPCOfELPCOfLocateExtPC {
		public new global::Extrema_EPCOfELPCOfLocateExtPC* NativeInstance { get { return (global::Extrema_EPCOfELPCOfLocateExtPC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_EPCOfELPCOfLocateExtPC2d {
		public new global::Extrema_EPCOfELPCOfLocateExtPC2d* NativeInstance { get { return (global::Extrema_EPCOfELPCOfLocateExtPC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_EPCOfExtPC {
		public new global::Extrema_EPCOfExtPC* NativeInstance { get { return (global::Extrema_EPCOfExtPC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_EPCOfExtPC2d {
		public new global::Extrema_EPCOfExtPC2d* NativeInstance { get { return (global::Extrema_EPCOfExtPC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ExtCC2d {
		public new global::Extrema_ExtCC2d* NativeInstance { get { return (global::Extrema_ExtCC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ExtElC {
		public new global::Extrema_ExtElC* NativeInstance { get { return (global::Extrema_ExtElC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ExtElC2d {
		public new global::Extrema_ExtElC2d* NativeInstance { get { return (global::Extrema_ExtElC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ExtElCS {
		public new global::Extrema_ExtElCS* NativeInstance { get { return (global::Extrema_ExtElCS*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ExtElSS {
		public new global::Extrema_ExtElSS* NativeInstance { get { return (global::Extrema_ExtElSS*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ExtPC {
		public new global::Extrema_ExtPC* NativeInstance { get { return (global::Extrema_ExtPC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ExtPC2d {
		public new global::Extrema_ExtPC2d* NativeInstance { get { return (global::Extrema_ExtPC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ExtPElC {
		public new global::Extrema_ExtPElC* NativeInstance { get { return (global::Extrema_ExtPElC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ExtPElC2d {
		public new global::Extrema_ExtPElC2d* NativeInstance { get { return (global::Extrema_ExtPElC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_ExtPElS {
		public new global::Extrema_ExtPElS* NativeInstance { get { return (global::Extrema_ExtPElS*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_GenLocateExtSS {
		public new global::Extrema_GenLocateExtSS* NativeInstance { get { return (global::Extrema_GenLocateExtSS*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_LocateExtCC {
		public new global::Extrema_LocateExtCC* NativeInstance { get { return (global::Extrema_LocateExtCC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_LocateExtCC2d {
		public new global::Extrema_LocateExtCC2d* NativeInstance { get { return (global::Extrema_LocateExtCC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_LocateExtPC {
		public new global::Extrema_LocateExtPC* NativeInstance { get { return (global::Extrema_LocateExtPC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_LocateExtPC2d {
		public new global::Extrema_LocateExtPC2d* NativeInstance { get { return (global::Extrema_LocateExtPC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_LocECC {
		public new global::Extrema_LocECC* NativeInstance { get { return (global::Extrema_LocECC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_LocECC2d {
		public new global::Extrema_LocECC2d* NativeInstance { get { return (global::Extrema_LocECC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_LocEPCOfLocateExtPC {
		public new global::Extrema_LocEPCOfLocateExtPC* NativeInstance { get { return (global::Extrema_LocEPCOfLocateExtPC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_LocEPCOfLocateExtPC2d {
		public new global::Extrema_LocEPCOfLocateExtPC2d* NativeInstance { get { return (global::Extrema_LocEPCOfLocateExtPC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_PCFOfEPCOfELPCOfLocateExtPC {
		public new global::Extrema_PCFOfEPCOfELPCOfLocateExtPC* NativeInstance { get { return (global::Extrema_PCFOfEPCOfELPCOfLocateExtPC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_PCFOfEPCOfELPCOfLocateExtPC2d {
		public new global::Extrema_PCFOfEPCOfELPCOfLocateExtPC2d* NativeInstance { get { return (global::Extrema_PCFOfEPCOfELPCOfLocateExtPC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_PCFOfEPCOfExtPC {
		public new global::Extrema_PCFOfEPCOfExtPC* NativeInstance { get { return (global::Extrema_PCFOfEPCOfExtPC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_PCFOfEPCOfExtPC2d {
		public new global::Extrema_PCFOfEPCOfExtPC2d* NativeInstance { get { return (global::Extrema_PCFOfEPCOfExtPC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_PCLocFOfLocEPCOfLocateExtPC {
		public new global::Extrema_PCLocFOfLocEPCOfLocateExtPC* NativeInstance { get { return (global::Extrema_PCLocFOfLocEPCOfLocateExtPC*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_PCLocFOfLocEPCOfLocateExtPC2d {
		public new global::Extrema_PCLocFOfLocEPCOfLocateExtPC2d* NativeInstance { get { return (global::Extrema_PCLocFOfLocEPCOfLocateExtPC2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_POnCurv {
		public new global::Extrema_POnCurv* NativeInstance { get { return (global::Extrema_POnCurv*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_POnCurv2d {
		public new global::Extrema_POnCurv2d* NativeInstance { get { return (global::Extrema_POnCurv2d*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_POnSurf {
		public new global::Extrema_POnSurf* NativeInstance { get { return (global::Extrema_POnSurf*)_NativeInstance; } }
	}
	public unsafe partial class Extrema_POnSurfParams {
		public new global::Extrema_POnSurfParams* NativeInstance { get { return (global::Extrema_POnSurfParams*)_NativeInstance; } }
	}
	public unsafe partial class FairCurve_Batten {
		public new global::FairCurve_Batten* NativeInstance { get { return (global::FairCurve_Batten*)_NativeInstance; } }
	}
	public unsafe partial class FairCurve_DistributionOfJerk {
		public new global::FairCurve_DistributionOfJerk* NativeInstance { get { return (global::FairCurve_DistributionOfJerk*)_NativeInstance; } }
	}
	public unsafe partial class FairCurve_DistributionOfSagging {
		public new global::FairCurve_DistributionOfSagging* NativeInstance { get { return (global::FairCurve_DistributionOfSagging*)_NativeInstance; } }
	}
	public unsafe partial class FairCurve_DistributionOfTension {
		public new global::FairCurve_DistributionOfTension* NativeInstance { get { return (global::FairCurve_DistributionOfTension*)_NativeInstance; } }
	}
	public unsafe partial class FairCurve_EnergyOfBatten {
		public new global::FairCurve_EnergyOfBatten* NativeInstance { get { return (global::FairCurve_EnergyOfBatten*)_NativeInstance; } }
	}
	public unsafe partial class FairCurve_EnergyOfMVC {
		public new global::FairCurve_EnergyOfMVC* NativeInstance { get { return (global::FairCurve_EnergyOfMVC*)_NativeInstance; } }
	}
	public unsafe partial class FairCurve_MinimalVariation {
		public new global::FairCurve_MinimalVariation* NativeInstance { get { return (global::FairCurve_MinimalVariation*)_NativeInstance; } }
	}
	public unsafe partial class FairCurve_Newton {
		public new global::FairCurve_Newton* NativeInstance { get { return (global::FairCurve_Newton*)_NativeInstance; } }
	}
	public unsafe partial class FEmTool_Assembly {
		public new global::FEmTool_Assembly* NativeInstance { get { return (global::FEmTool_Assembly*)_NativeInstance; } }
	}
	public unsafe partial class FilletSurf_Builder {
		public new global::FilletSurf_Builder* NativeInstance { get { return (global::FilletSurf_Builder*)_NativeInstance; } }
	}
	public unsafe partial class FindHasher {
		public new global::FindHasher* NativeInstance { get { return (global::FindHasher*)_NativeInstance; } }
	}
	public unsafe partial class Font_NListOfSystemFont {
		public new global::Font_NListOfSystemFont* NativeInstance { get { return (global::Font_NListOfSystemFont*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeArcOfCircle {
		public new global::GC_MakeArcOfCircle* NativeInstance { get { return (global::GC_MakeArcOfCircle*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeArcOfEllipse {
		public new global::GC_MakeArcOfEllipse* NativeInstance { get { return (global::GC_MakeArcOfEllipse*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeArcOfHyperbola {
		public new global::GC_MakeArcOfHyperbola* NativeInstance { get { return (global::GC_MakeArcOfHyperbola*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeArcOfParabola {
		public new global::GC_MakeArcOfParabola* NativeInstance { get { return (global::GC_MakeArcOfParabola*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeCircle {
		public new global::GC_MakeCircle* NativeInstance { get { return (global::GC_MakeCircle*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeConicalSurface {
		public new global::GC_MakeConicalSurface* NativeInstance { get { return (global::GC_MakeConicalSurface*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeCylindricalSurface {
		public new global::GC_MakeCylindricalSurface* NativeInstance { get { return (global::GC_MakeCylindricalSurface*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeEllipse {
		public new global::GC_MakeEllipse* NativeInstance { get { return (global::GC_MakeEllipse*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeHyperbola {
		public new global::GC_MakeHyperbola* NativeInstance { get { return (global::GC_MakeHyperbola*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeLine {
		public new global::GC_MakeLine* NativeInstance { get { return (global::GC_MakeLine*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeMirror {
		public new global::GC_MakeMirror* NativeInstance { get { return (global::GC_MakeMirror*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakePlane {
		public new global::GC_MakePlane* NativeInstance { get { return (global::GC_MakePlane*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeRotation {
		public new global::GC_MakeRotation* NativeInstance { get { return (global::GC_MakeRotation*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeScale {
		public new global::GC_MakeScale* NativeInstance { get { return (global::GC_MakeScale*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeSegment {
		public new global::GC_MakeSegment* NativeInstance { get { return (global::GC_MakeSegment*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeTranslation {
		public new global::GC_MakeTranslation* NativeInstance { get { return (global::GC_MakeTranslation*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeTrimmedCone {
		public new global::GC_MakeTrimmedCone* NativeInstance { get { return (global::GC_MakeTrimmedCone*)_NativeInstance; } }
	}
	public unsafe partial class GC_MakeTrimmedCylinder {
		public new global::GC_MakeTrimmedCylinder* NativeInstance { get { return (global::GC_MakeTrimmedCylinder*)_NativeInstance; } }
	}
	public unsafe partial class GC_Root {
		public new global::GC_Root* NativeInstance { get { return (global::GC_Root*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_Circ2d3Tan {
		public new global::GccAna_Circ2d3Tan* NativeInstance { get { return (global::GccAna_Circ2d3Tan*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_Circ2dBisec {
		public new global::GccAna_Circ2dBisec* NativeInstance { get { return (global::GccAna_Circ2dBisec*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_Circ2dTanCen {
		public new global::GccAna_Circ2dTanCen* NativeInstance { get { return (global::GccAna_Circ2dTanCen*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_Circ2dTanOnRad {
		public new global::GccAna_Circ2dTanOnRad* NativeInstance { get { return (global::GccAna_Circ2dTanOnRad*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_CircLin2dBisec {
		public new global::GccAna_CircLin2dBisec* NativeInstance { get { return (global::GccAna_CircLin2dBisec*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_CircPnt2dBisec {
		public new global::GccAna_CircPnt2dBisec* NativeInstance { get { return (global::GccAna_CircPnt2dBisec*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_Lin2d2Tan {
		public new global::GccAna_Lin2d2Tan* NativeInstance { get { return (global::GccAna_Lin2d2Tan*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_Lin2dBisec {
		public new global::GccAna_Lin2dBisec* NativeInstance { get { return (global::GccAna_Lin2dBisec*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_Lin2dTanObl {
		public new global::GccAna_Lin2dTanObl* NativeInstance { get { return (global::GccAna_Lin2dTanObl*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_Lin2dTanPar {
		public new global::GccAna_Lin2dTanPar* NativeInstance { get { return (global::GccAna_Lin2dTanPar*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_Lin2dTanPer {
		public new global::GccAna_Lin2dTanPer* NativeInstance { get { return (global::GccAna_Lin2dTanPer*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_LinPnt2dBisec {
		public new global::GccAna_LinPnt2dBisec* NativeInstance { get { return (global::GccAna_LinPnt2dBisec*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_NoSolution {
		public new global::GccAna_NoSolution* NativeInstance { get { return (global::GccAna_NoSolution*)_NativeInstance; } }
	}
	public unsafe partial class GccAna_Pnt2dBisec {
		public new global::GccAna_Pnt2dBisec* NativeInstance { get { return (global::GccAna_Pnt2dBisec*)_NativeInstance; } }
	}
	public unsafe partial class GccEnt_BadQualifier {
		public new global::GccEnt_BadQualifier* NativeInstance { get { return (global::GccEnt_BadQualifier*)_NativeInstance; } }
	}
	public unsafe partial class GccEnt_QualifiedCirc {
		public new global::GccEnt_QualifiedCirc* NativeInstance { get { return (global::GccEnt_QualifiedCirc*)_NativeInstance; } }
	}
	public unsafe partial class GccEnt_QualifiedLin {
		public new global::GccEnt_QualifiedLin* NativeInstance { get { return (global::GccEnt_QualifiedLin*)_NativeInstance; } }
	}
	public unsafe partial class GccInt_BCirc {
		public new global::GccInt_BCirc* NativeInstance { get { return (global::GccInt_BCirc*)_NativeInstance; } }
	}
	public unsafe partial class GccInt_BElips {
		public new global::GccInt_BElips* NativeInstance { get { return (global::GccInt_BElips*)_NativeInstance; } }
	}
	public unsafe partial class GccInt_BHyper {
		public new global::GccInt_BHyper* NativeInstance { get { return (global::GccInt_BHyper*)_NativeInstance; } }
	}
	public unsafe partial class GccInt_BLine {
		public new global::GccInt_BLine* NativeInstance { get { return (global::GccInt_BLine*)_NativeInstance; } }
	}
	public unsafe partial class GccInt_BParab {
		public new global::GccInt_BParab* NativeInstance { get { return (global::GccInt_BParab*)_NativeInstance; } }
	}
	public unsafe partial class GccInt_BPoint {
		public new global::GccInt_BPoint* NativeInstance { get { return (global::GccInt_BPoint*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeCirc {
		public new global::gce_MakeCirc* NativeInstance { get { return (global::gce_MakeCirc*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeCirc2d {
		public new global::gce_MakeCirc2d* NativeInstance { get { return (global::gce_MakeCirc2d*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeCone {
		public new global::gce_MakeCone* NativeInstance { get { return (global::gce_MakeCone*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeCylinder {
		public new global::gce_MakeCylinder* NativeInstance { get { return (global::gce_MakeCylinder*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeDir {
		public new global::gce_MakeDir* NativeInstance { get { return (global::gce_MakeDir*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeDir2d {
		public new global::gce_MakeDir2d* NativeInstance { get { return (global::gce_MakeDir2d*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeElips {
		public new global::gce_MakeElips* NativeInstance { get { return (global::gce_MakeElips*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeElips2d {
		public new global::gce_MakeElips2d* NativeInstance { get { return (global::gce_MakeElips2d*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeHypr {
		public new global::gce_MakeHypr* NativeInstance { get { return (global::gce_MakeHypr*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeHypr2d {
		public new global::gce_MakeHypr2d* NativeInstance { get { return (global::gce_MakeHypr2d*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeLin {
		public new global::gce_MakeLin* NativeInstance { get { return (global::gce_MakeLin*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeLin2d {
		public new global::gce_MakeLin2d* NativeInstance { get { return (global::gce_MakeLin2d*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeMirror {
		public new global::gce_MakeMirror* NativeInstance { get { return (global::gce_MakeMirror*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeMirror2d {
		public new global::gce_MakeMirror2d* NativeInstance { get { return (global::gce_MakeMirror2d*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeParab {
		public new global::gce_MakeParab* NativeInstance { get { return (global::gce_MakeParab*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeParab2d {
		public new global::gce_MakeParab2d* NativeInstance { get { return (global::gce_MakeParab2d*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakePln {
		public new global::gce_MakePln* NativeInstance { get { return (global::gce_MakePln*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeRotation {
		public new global::gce_MakeRotation* NativeInstance { get { return (global::gce_MakeRotation*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeRotation2d {
		public new global::gce_MakeRotation2d* NativeInstance { get { return (global::gce_MakeRotation2d*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeScale {
		public new global::gce_MakeScale* NativeInstance { get { return (global::gce_MakeScale*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeScale2d {
		public new global::gce_MakeScale2d* NativeInstance { get { return (global::gce_MakeScale2d*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeTranslation {
		public new global::gce_MakeTranslation* NativeInstance { get { return (global::gce_MakeTranslation*)_NativeInstance; } }
	}
	public unsafe partial class gce_MakeTranslation2d {
		public new global::gce_MakeTranslation2d* NativeInstance { get { return (global::gce_MakeTranslation2d*)_NativeInstance; } }
	}
	public unsafe partial class gce_Root {
		public new global::gce_Root* NativeInstance { get { return (global::gce_Root*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeArcOfCircle {
		public new global::GCE2d_MakeArcOfCircle* NativeInstance { get { return (global::GCE2d_MakeArcOfCircle*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeArcOfEllipse {
		public new global::GCE2d_MakeArcOfEllipse* NativeInstance { get { return (global::GCE2d_MakeArcOfEllipse*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeArcOfHyperbola {
		public new global::GCE2d_MakeArcOfHyperbola* NativeInstance { get { return (global::GCE2d_MakeArcOfHyperbola*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeArcOfParabola {
		public new global::GCE2d_MakeArcOfParabola* NativeInstance { get { return (global::GCE2d_MakeArcOfParabola*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeCircle {
		public new global::GCE2d_MakeCircle* NativeInstance { get { return (global::GCE2d_MakeCircle*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeEllipse {
		public new global::GCE2d_MakeEllipse* NativeInstance { get { return (global::GCE2d_MakeEllipse*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeHyperbola {
		public new global::GCE2d_MakeHyperbola* NativeInstance { get { return (global::GCE2d_MakeHyperbola*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeLine {
		public new global::GCE2d_MakeLine* NativeInstance { get { return (global::GCE2d_MakeLine*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeMirror {
		public new global::GCE2d_MakeMirror* NativeInstance { get { return (global::GCE2d_MakeMirror*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeParabola {
		public new global::GCE2d_MakeParabola* NativeInstance { get { return (global::GCE2d_MakeParabola*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeRotation {
		public new global::GCE2d_MakeRotation* NativeInstance { get { return (global::GCE2d_MakeRotation*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeScale {
		public new global::GCE2d_MakeScale* NativeInstance { get { return (global::GCE2d_MakeScale*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeSegment {
		public new global::GCE2d_MakeSegment* NativeInstance { get { return (global::GCE2d_MakeSegment*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_MakeTranslation {
		public new global::GCE2d_MakeTranslation* NativeInstance { get { return (global::GCE2d_MakeTranslation*)_NativeInstance; } }
	}
	public unsafe partial class GCE2d_Root {
		public new global::GCE2d_Root* NativeInstance { get { return (global::GCE2d_Root*)_NativeInstance; } }
	}
	public unsafe partial class GCPnts_AbscissaPoint {
		public new global::GCPnts_AbscissaPoint* NativeInstance { get { return (global::GCPnts_AbscissaPoint*)_NativeInstance; } }
	}
	public unsafe partial class GCPnts_QuasiUniformAbscissa {
		public new global::GCPnts_QuasiUniformAbscissa* NativeInstance { get { return (global::GCPnts_QuasiUniformAbscissa*)_NativeInstance; } }
	}
	public unsafe partial class GCPnts_QuasiUniformDeflection {
		public new global::GCPnts_QuasiUniformDeflection* NativeInstance { get { return (global::GCPnts_QuasiUniformDeflection*)_NativeInstance; } }
	}
	public unsafe partial class GCPnts_TangentialDeflection {
		public new global::GCPnts_TangentialDeflection* NativeInstance { get { return (global::GCPnts_TangentialDeflection*)_NativeInstance; } }
	}
	public unsafe partial class GCPnts_UniformAbscissa {
		public new global::GCPnts_UniformAbscissa* NativeInstance { get { return (global::GCPnts_UniformAbscissa*)_NativeInstance; } }
	}
	public unsafe partial class GCPnts_UniformDeflection {
		public new global::GCPnts_UniformDeflection* NativeInstance { get { return (global::GCPnts_UniformDeflection*)_NativeInstance; } }
	}
	public unsafe partial class Geom_CartesianPoint {
		public new global::Geom_CartesianPoint* Transient { get { return (global::Geom_CartesianPoint*)_NativeInstance; } }
		public new global::Geom_CartesianPoint* NativeInstance { get { return (global::Geom_CartesianPoint*)_NativeInstance; } }
	}
	public unsafe partial class Geom_Conic {
		public new global::Geom_Conic* Transient { get { return (global::Geom_Conic*)_NativeInstance; } }
		public new global::Geom_Conic* NativeInstance { get { return (global::Geom_Conic*)_NativeInstance; } }
	}
	public unsafe partial class Geom_Direction {
		public new global::Geom_Direction* Transient { get { return (global::Geom_Direction*)_NativeInstance; } }
		public new global::Geom_Direction* NativeInstance { get { return (global::Geom_Direction*)_NativeInstance; } }
	}
	public unsafe partial class Geom_OffsetCurve {
		public new global::Geom_OffsetCurve* Transient { get { return (global::Geom_OffsetCurve*)_NativeInstance; } }
		public new global::Geom_OffsetCurve* NativeInstance { get { return (global::Geom_OffsetCurve*)_NativeInstance; } }
	}
	public unsafe partial class Geom_Transformation {
		public new global::Geom_Transformation* Transient { get { return (global::Geom_Transformation*)_NativeInstance; } }
		public new global::Geom_Transformation* NativeInstance { get { return (global::Geom_Transformation*)_NativeInstance; } }
	}
	public unsafe partial class Geom_VectorWithMagnitude {
		public new global::Geom_VectorWithMagnitude* Transient { get { return (global::Geom_VectorWithMagnitude*)_NativeInstance; } }
		public new global::Geom_VectorWithMagnitude* NativeInstance { get { return (global::Geom_VectorWithMagnitude*)_NativeInstance; } }
	}
	public unsafe partial class Geom2d_CartesianPoint {
		public new global::Geom2d_CartesianPoint* Transient { get { return (global::Geom2d_CartesianPoint*)_NativeInstance; } }
		public new global::Geom2d_CartesianPoint* NativeInstance { get { return (global::Geom2d_CartesianPoint*)_NativeInstance; } }
	}
	public unsafe partial class Geom2d_Direction {
		public new global::Geom2d_Direction* Transient { get { return (global::Geom2d_Direction*)_NativeInstance; } }
		public new global::Geom2d_Direction* NativeInstance { get { return (global::Geom2d_Direction*)_NativeInstance; } }
	}
	public unsafe partial class Geom2d_Geometry {
		public new global::Geom2d_Geometry* Transient { get { return (global::Geom2d_Geometry*)_NativeInstance; } }
		public new global::Geom2d_Geometry* NativeInstance { get { return (global::Geom2d_Geometry*)_NativeInstance; } }
	}
	public unsafe partial class Geom2d_Line {
		public new global::Geom2d_Line* Transient { get { return (global::Geom2d_Line*)_NativeInstance; } }
		public new global::Geom2d_Line* NativeInstance { get { return (global::Geom2d_Line*)_NativeInstance; } }
	}
	public unsafe partial class Geom2d_Transformation {
		public new global::Geom2d_Transformation* Transient { get { return (global::Geom2d_Transformation*)_NativeInstance; } }
		public new global::Geom2d_Transformation* NativeInstance { get { return (global::Geom2d_Transformation*)_NativeInstance; } }
	}
	public unsafe partial class Geom2d_VectorWithMagnitude {
		public new global::Geom2d_VectorWithMagnitude* Transient { get { return (global::Geom2d_VectorWithMagnitude*)_NativeInstance; } }
		public new global::Geom2d_VectorWithMagnitude* NativeInstance { get { return (global::Geom2d_VectorWithMagnitude*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dAdaptor_Curve {
		public new global::Geom2dAdaptor_Curve* Transient { get { return (global::Geom2dAdaptor_Curve*)_NativeInstance; } }
		public new global::Geom2dAdaptor_Curve* NativeInstance { get { return (global::Geom2dAdaptor_Curve*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dAPI_ExtremaCurveCurve {
		public new global::Geom2dAPI_ExtremaCurveCurve* NativeInstance { get { return (global::Geom2dAPI_ExtremaCurveCurve*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dAPI_InterCurveCurve {
		public new global::Geom2dAPI_InterCurveCurve* NativeInstance { get { return (global::Geom2dAPI_InterCurveCurve*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dAPI_Interpolate {
		public new global::Geom2dAPI_Interpolate* NativeInstance { get { return (global::Geom2dAPI_Interpolate*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dAPI_PointsToBSpline {
		public new global::Geom2dAPI_PointsToBSpline* NativeInstance { get { return (global::Geom2dAPI_PointsToBSpline*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dAPI_ProjectPointOnCurve {
		public new global::Geom2dAPI_ProjectPointOnCurve* NativeInstance { get { return (global::Geom2dAPI_ProjectPointOnCurve*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dConvert_ApproxCurve {
		public new global::Geom2dConvert_ApproxCurve* NativeInstance { get { return (global::Geom2dConvert_ApproxCurve*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dConvert_BSplineCurveKnotSplitting {
		public new global::Geom2dConvert_BSplineCurveKnotSplitting* NativeInstance { get { return (global::Geom2dConvert_BSplineCurveKnotSplitting*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dConvert_BSplineCurveToBezierCurve {
		public new global::Geom2dConvert_BSplineCurveToBezierCurve* NativeInstance { get { return (global::Geom2dConvert_BSplineCurveToBezierCurve*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dConvert_CompCurveToBSplineCurve {
		public new global::Geom2dConvert_CompCurveToBSplineCurve* NativeInstance { get { return (global::Geom2dConvert_CompCurveToBSplineCurve*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Circ2d2TanOn {
		public new global::Geom2dGcc_Circ2d2TanOn* NativeInstance { get { return (global::Geom2dGcc_Circ2d2TanOn*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Circ2d2TanOnGeo {
		public new global::Geom2dGcc_Circ2d2TanOnGeo* NativeInstance { get { return (global::Geom2dGcc_Circ2d2TanOnGeo*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Circ2d2TanOnIter {
		public new global::Geom2dGcc_Circ2d2TanOnIter* NativeInstance { get { return (global::Geom2dGcc_Circ2d2TanOnIter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Circ2d2TanRad {
		public new global::Geom2dGcc_Circ2d2TanRad* NativeInstance { get { return (global::Geom2dGcc_Circ2d2TanRad*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Circ2d2TanRadGeo {
		public new global::Geom2dGcc_Circ2d2TanRadGeo* NativeInstance { get { return (global::Geom2dGcc_Circ2d2TanRadGeo*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Circ2d3Tan {
		public new global::Geom2dGcc_Circ2d3Tan* NativeInstance { get { return (global::Geom2dGcc_Circ2d3Tan*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Circ2d3TanIter {
		public new global::Geom2dGcc_Circ2d3TanIter* NativeInstance { get { return (global::Geom2dGcc_Circ2d3TanIter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Circ2dTanCen {
		public new global::Geom2dGcc_Circ2dTanCen* NativeInstance { get { return (global::Geom2dGcc_Circ2dTanCen*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Circ2dTanCenGeo {
		public new global::Geom2dGcc_Circ2dTanCenGeo* NativeInstance { get { return (global::Geom2dGcc_Circ2dTanCenGeo*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Circ2dTanOnRad {
		public new global::Geom2dGcc_Circ2dTanOnRad* NativeInstance { get { return (global::Geom2dGcc_Circ2dTanOnRad*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Circ2dTanOnRadGeo {
		public new global::Geom2dGcc_Circ2dTanOnRadGeo* NativeInstance { get { return (global::Geom2dGcc_Circ2dTanOnRadGeo*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_CurveTool {
		public new global::Geom2dGcc_CurveTool* NativeInstance { get { return (global::Geom2dGcc_CurveTool*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_FunctionTanCirCu {
		public new global::Geom2dGcc_FunctionTanCirCu* NativeInstance { get { return (global::Geom2dGcc_FunctionTanCirCu*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_FunctionTanCuCu {
		public new global::Geom2dGcc_FunctionTanCuCu* NativeInstance { get { return (global::Geom2dGcc_FunctionTanCuCu*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_FunctionTanCuCuCu {
		public new global::Geom2dGcc_FunctionTanCuCuCu* NativeInstance { get { return (global::Geom2dGcc_FunctionTanCuCuCu*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_FunctionTanCuCuOnCu {
		public new global::Geom2dGcc_FunctionTanCuCuOnCu* NativeInstance { get { return (global::Geom2dGcc_FunctionTanCuCuOnCu*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_FunctionTanCuPnt {
		public new global::Geom2dGcc_FunctionTanCuPnt* NativeInstance { get { return (global::Geom2dGcc_FunctionTanCuPnt*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_FunctionTanObl {
		public new global::Geom2dGcc_FunctionTanObl* NativeInstance { get { return (global::Geom2dGcc_FunctionTanObl*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_IsParallel {
		public new global::Geom2dGcc_IsParallel* NativeInstance { get { return (global::Geom2dGcc_IsParallel*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Lin2d2Tan {
		public new global::Geom2dGcc_Lin2d2Tan* NativeInstance { get { return (global::Geom2dGcc_Lin2d2Tan*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Lin2d2TanIter {
		public new global::Geom2dGcc_Lin2d2TanIter* NativeInstance { get { return (global::Geom2dGcc_Lin2d2TanIter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Lin2dTanObl {
		public new global::Geom2dGcc_Lin2dTanObl* NativeInstance { get { return (global::Geom2dGcc_Lin2dTanObl*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_Lin2dTanOblIter {
		public new global::Geom2dGcc_Lin2dTanOblIter* NativeInstance { get { return (global::Geom2dGcc_Lin2dTanOblIter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_QCurve {
		public new global::Geom2dGcc_QCurve* NativeInstance { get { return (global::Geom2dGcc_QCurve*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dGcc_QualifiedCurve {
		public new global::Geom2dGcc_QualifiedCurve* NativeInstance { get { return (global::Geom2dGcc_QualifiedCurve*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dHatch_Classifier {
		public new global::Geom2dHatch_Classifier* NativeInstance { get { return (global::Geom2dHatch_Classifier*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dHatch_Element {
		public new global::Geom2dHatch_Element* NativeInstance { get { return (global::Geom2dHatch_Element*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dHatch_Elements {
		public new global::Geom2dHatch_Elements* NativeInstance { get { return (global::Geom2dHatch_Elements*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dHatch_FClass2dOfClassifier {
		public new global::Geom2dHatch_FClass2dOfClassifier* NativeInstance { get { return (global::Geom2dHatch_FClass2dOfClassifier*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dHatch_Hatcher {
		public new global::Geom2dHatch_Hatcher* NativeInstance { get { return (global::Geom2dHatch_Hatcher*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dHatch_Hatching {
		public new global::Geom2dHatch_Hatching* NativeInstance { get { return (global::Geom2dHatch_Hatching*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dHatch_Intersector {
		public new global::Geom2dHatch_Intersector* NativeInstance { get { return (global::Geom2dHatch_Intersector*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter {
		public new global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter* NativeInstance { get { return (global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_Geom2dCurveTool {
		public new global::Geom2dInt_Geom2dCurveTool* NativeInstance { get { return (global::Geom2dInt_Geom2dCurveTool*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_GInter {
		public new global::Geom2dInt_GInter* NativeInstance { get { return (global::Geom2dInt_GInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_IntConicCurveOfGInter {
		public new global::Geom2dInt_IntConicCurveOfGInter* NativeInstance { get { return (global::Geom2dInt_IntConicCurveOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter {
		public new global::Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter* NativeInstance { get { return (global::Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter {
		public new global::Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* NativeInstance { get { return (global::Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter {
		public new global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* NativeInstance { get { return (global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter {
		public new global::Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter* NativeInstance { get { return (global::Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_TheIntConicCurveOfGInter {
		public new global::Geom2dInt_TheIntConicCurveOfGInter* NativeInstance { get { return (global::Geom2dInt_TheIntConicCurveOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter {
		public new global::Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter* NativeInstance { get { return (global::Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_TheIntPCurvePCurveOfGInter {
		public new global::Geom2dInt_TheIntPCurvePCurveOfGInter* NativeInstance { get { return (global::Geom2dInt_TheIntPCurvePCurveOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter {
		public new global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* NativeInstance { get { return (global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter {
		public new global::Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter* NativeInstance { get { return (global::Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dInt_TheProjPCurOfGInter {
		public new global::Geom2dInt_TheProjPCurOfGInter* NativeInstance { get { return (global::Geom2dInt_TheProjPCurOfGInter*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dLProp_CLProps2d {
		public new global::Geom2dLProp_CLProps2d* NativeInstance { get { return (global::Geom2dLProp_CLProps2d*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dLProp_CurAndInf2d {
		public new global::Geom2dLProp_CurAndInf2d* NativeInstance { get { return (global::Geom2dLProp_CurAndInf2d*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dLProp_Curve2dTool {
		public new global::Geom2dLProp_Curve2dTool* NativeInstance { get { return (global::Geom2dLProp_Curve2dTool*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dLProp_FuncCurExt {
		public new global::Geom2dLProp_FuncCurExt* NativeInstance { get { return (global::Geom2dLProp_FuncCurExt*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dLProp_FuncCurNul {
		public new global::Geom2dLProp_FuncCurNul* NativeInstance { get { return (global::Geom2dLProp_FuncCurNul*)_NativeInstance; } }
	}
	public unsafe partial class Geom2dLProp_NumericCurInf2d {
		public new global::Geom2dLProp_NumericCurInf2d* NativeInstance { get { return (global::Geom2dLProp_NumericCurInf2d*)_NativeInstance; } }
	}
	public unsafe partial class GeomAdaptor_SurfaceOfLinearExtrusion {
		public new global::GeomAdaptor_SurfaceOfLinearExtrusion* Transient { get { return (global::GeomAdaptor_SurfaceOfLinearExtrusion*)_NativeInstance; } }
		public new global::GeomAdaptor_SurfaceOfLinearExtrusion* NativeInstance { get { return (global::GeomAdaptor_SurfaceOfLinearExtrusion*)_NativeInstance; } }
	}
	public unsafe partial class GeomAdaptor_SurfaceOfRevolution {
		public new global::GeomAdaptor_SurfaceOfRevolution* Transient { get { return (global::GeomAdaptor_SurfaceOfRevolution*)_NativeInstance; } }
		public new global::GeomAdaptor_SurfaceOfRevolution* NativeInstance { get { return (global::GeomAdaptor_SurfaceOfRevolution*)_NativeInstance; } }
	}
	public unsafe partial class GeomAPI_ExtremaCurveCurve {
		public new global::GeomAPI_ExtremaCurveCurve* NativeInstance { get { return (global::GeomAPI_ExtremaCurveCurve*)_NativeInstance; } }
	}
	public unsafe partial class GeomAPI_ExtremaCurveSurface {
		public new global::GeomAPI_ExtremaCurveSurface* NativeInstance { get { return (global::GeomAPI_ExtremaCurveSurface*)_NativeInstance; } }
	}
	public unsafe partial class GeomAPI_ExtremaSurfaceSurface {
		public new global::GeomAPI_ExtremaSurfaceSurface* NativeInstance { get { return (global::GeomAPI_ExtremaSurfaceSurface*)_NativeInstance; } }
	}
	public unsafe partial class GeomAPI_IntCS {
		public new global::GeomAPI_IntCS* NativeInstance { get { return (global::GeomAPI_IntCS*)_NativeInstance; } }
	}
	public unsafe partial class GeomAPI_Interpolate {
		public new global::GeomAPI_Interpolate* NativeInstance { get { return (global::GeomAPI_Interpolate*)_NativeInstance; } }
	}
	public unsafe partial class GeomAPI_IntSS {
		public new global::GeomAPI_IntSS* NativeInstance { get { return (global::GeomAPI_IntSS*)_NativeInstance; } }
	}
	public unsafe partial class GeomAPI_PointsToBSpline {
		public new global::GeomAPI_PointsToBSpline* NativeInstance { get { return (global::GeomAPI_PointsToBSpline*)_NativeInstance; } }
	}
	public unsafe partial class GeomAPI_PointsToBSplineSurface {
		public new global::GeomAPI_PointsToBSplineSurface* NativeInstance { get { return (global::GeomAPI_PointsToBSplineSurface*)_NativeInstance; } }
	}
	public unsafe partial class GeomAPI_ProjectPointOnCurve {
		public new global::GeomAPI_ProjectPointOnCurve* NativeInstance { get { return (global::GeomAPI_ProjectPointOnCurve*)_NativeInstance; } }
	}
	public unsafe partial class GeomAPI_ProjectPointOnSurf {
		public new global::GeomAPI_ProjectPointOnSurf* NativeInstance { get { return (global::GeomAPI_ProjectPointOnSurf*)_NativeInstance; } }
	}
	public unsafe partial class GeomConvert_ApproxCurve {
		public new global::GeomConvert_ApproxCurve* NativeInstance { get { return (global::GeomConvert_ApproxCurve*)_NativeInstance; } }
	}
	public unsafe partial class GeomConvert_ApproxSurface {
		public new global::GeomConvert_ApproxSurface* NativeInstance { get { return (global::GeomConvert_ApproxSurface*)_NativeInstance; } }
	}
	public unsafe partial class GeomConvert_BSplineCurveKnotSplitting {
		public new global::GeomConvert_BSplineCurveKnotSplitting* NativeInstance { get { return (global::GeomConvert_BSplineCurveKnotSplitting*)_NativeInstance; } }
	}
	public unsafe partial class GeomConvert_BSplineCurveToBezierCurve {
		public new global::GeomConvert_BSplineCurveToBezierCurve* NativeInstance { get { return (global::GeomConvert_BSplineCurveToBezierCurve*)_NativeInstance; } }
	}
	public unsafe partial class GeomConvert_BSplineSurfaceKnotSplitting {
		public new global::GeomConvert_BSplineSurfaceKnotSplitting* NativeInstance { get { return (global::GeomConvert_BSplineSurfaceKnotSplitting*)_NativeInstance; } }
	}
	public unsafe partial class GeomConvert_BSplineSurfaceToBezierSurface {
		public new global::GeomConvert_BSplineSurfaceToBezierSurface* NativeInstance { get { return (global::GeomConvert_BSplineSurfaceToBezierSurface*)_NativeInstance; } }
	}
	public unsafe partial class GeomConvert_CompBezierSurfacesToBSplineSurface {
		public new global::GeomConvert_CompBezierSurfacesToBSplineSurface* NativeInstance { get { return (global::GeomConvert_CompBezierSurfacesToBSplineSurface*)_NativeInstance; } }
	}
	public unsafe partial class GeomConvert_CompCurveToBSplineCurve {
		public new global::GeomConvert_CompCurveToBSplineCurve* NativeInstance { get { return (global::GeomConvert_CompCurveToBSplineCurve*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_AppSurf {
		public new global::GeomFill_AppSurf* NativeInstance { get { return (global::GeomFill_AppSurf*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_AppSweep {
		public new global::GeomFill_AppSweep* NativeInstance { get { return (global::GeomFill_AppSweep*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_BezierCurves {
		public new global::GeomFill_BezierCurves* NativeInstance { get { return (global::GeomFill_BezierCurves*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_BSplineCurves {
		public new global::GeomFill_BSplineCurves* NativeInstance { get { return (global::GeomFill_BSplineCurves*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_ConstrainedFilling {
		public new global::GeomFill_ConstrainedFilling* NativeInstance { get { return (global::GeomFill_ConstrainedFilling*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_Coons {
		public new global::GeomFill_Coons* NativeInstance { get { return (global::GeomFill_Coons*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_CornerState {
		public new global::GeomFill_CornerState* NativeInstance { get { return (global::GeomFill_CornerState*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_Curved {
		public new global::GeomFill_Curved* NativeInstance { get { return (global::GeomFill_Curved*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_Filling {
		public new global::GeomFill_Filling* NativeInstance { get { return (global::GeomFill_Filling*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_FunctionDraft {
		public new global::GeomFill_FunctionDraft* NativeInstance { get { return (global::GeomFill_FunctionDraft*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_FunctionGuide {
		public new global::GeomFill_FunctionGuide* NativeInstance { get { return (global::GeomFill_FunctionGuide*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_Generator {
		public new global::GeomFill_Generator* NativeInstance { get { return (global::GeomFill_Generator*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_LocFunction {
		public new global::GeomFill_LocFunction* NativeInstance { get { return (global::GeomFill_LocFunction*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_Pipe {
		public new global::GeomFill_Pipe* NativeInstance { get { return (global::GeomFill_Pipe*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_PlanFunc {
		public new global::GeomFill_PlanFunc* NativeInstance { get { return (global::GeomFill_PlanFunc*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_PolynomialConvertor {
		public new global::GeomFill_PolynomialConvertor* NativeInstance { get { return (global::GeomFill_PolynomialConvertor*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_Profiler {
		public new global::GeomFill_Profiler* NativeInstance { get { return (global::GeomFill_Profiler*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_QuasiAngularConvertor {
		public new global::GeomFill_QuasiAngularConvertor* NativeInstance { get { return (global::GeomFill_QuasiAngularConvertor*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_SectionGenerator {
		public new global::GeomFill_SectionGenerator* NativeInstance { get { return (global::GeomFill_SectionGenerator*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_SectionPlacement {
		public new global::GeomFill_SectionPlacement* NativeInstance { get { return (global::GeomFill_SectionPlacement*)_NativeInstance; } }
	}
	public unsafe partial class GeomFill_SequenceOfTrsf {
		public new global::NativeTrsfSequence* NativeInstance { get { return (global::NativeTrsfSequence*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox {
		public new global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* NativeInstance { get { return (global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox {
		public new global::GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox* NativeInstance { get { return (global::GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox {
		public new global::GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox* NativeInstance { get { return (global::GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_IntSS {
		public new global::GeomInt_IntSS* NativeInstance { get { return (global::GeomInt_IntSS*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_LineConstructor {
		public new global::GeomInt_LineConstructor* NativeInstance { get { return (global::GeomInt_LineConstructor*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox {
		public new global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* NativeInstance { get { return (global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_MyGradientbisOfTheComputeLineOfWLApprox {
		public new global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* NativeInstance { get { return (global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox {
		public new global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* NativeInstance { get { return (global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_ParameterAndOrientation {
		public new global::GeomInt_ParameterAndOrientation* NativeInstance { get { return (global::GeomInt_ParameterAndOrientation*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox {
		public new global::GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox* NativeInstance { get { return (global::GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox {
		public new global::GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox* NativeInstance { get { return (global::GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox {
		public new global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* NativeInstance { get { return (global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox {
		public new global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* NativeInstance { get { return (global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox {
		public new global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* NativeInstance { get { return (global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox {
		public new global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox* NativeInstance { get { return (global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_TheComputeLineBezierOfWLApprox {
		public new global::GeomInt_TheComputeLineBezierOfWLApprox* NativeInstance { get { return (global::GeomInt_TheComputeLineBezierOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_TheComputeLineOfWLApprox {
		public new global::GeomInt_TheComputeLineOfWLApprox* NativeInstance { get { return (global::GeomInt_TheComputeLineOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox {
		public new global::GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox* NativeInstance { get { return (global::GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_TheImpPrmSvSurfacesOfWLApprox {
		public new global::GeomInt_TheImpPrmSvSurfacesOfWLApprox* NativeInstance { get { return (global::GeomInt_TheImpPrmSvSurfacesOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox {
		public new global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* NativeInstance { get { return (global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_TheMultiLineOfWLApprox {
		public new global::GeomInt_TheMultiLineOfWLApprox* NativeInstance { get { return (global::GeomInt_TheMultiLineOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_ThePrmPrmSvSurfacesOfWLApprox {
		public new global::GeomInt_ThePrmPrmSvSurfacesOfWLApprox* NativeInstance { get { return (global::GeomInt_ThePrmPrmSvSurfacesOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox {
		public new global::GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox* NativeInstance { get { return (global::GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomInt_WLApprox {
		public new global::GeomInt_WLApprox* NativeInstance { get { return (global::GeomInt_WLApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomLib_Check2dBSplineCurve {
		public new global::GeomLib_Check2dBSplineCurve* NativeInstance { get { return (global::GeomLib_Check2dBSplineCurve*)_NativeInstance; } }
	}
	public unsafe partial class GeomLib_CheckBSplineCurve {
		public new global::GeomLib_CheckBSplineCurve* NativeInstance { get { return (global::GeomLib_CheckBSplineCurve*)_NativeInstance; } }
	}
	public unsafe partial class GeomLib_CheckCurveOnSurface {
		public new global::GeomLib_CheckCurveOnSurface* NativeInstance { get { return (global::GeomLib_CheckCurveOnSurface*)_NativeInstance; } }
	}
	public unsafe partial class GeomLib_DenominatorMultiplier {
		public new global::GeomLib_DenominatorMultiplier* NativeInstance { get { return (global::GeomLib_DenominatorMultiplier*)_NativeInstance; } }
	}
	public unsafe partial class GeomLib_Interpolate {
		public new global::GeomLib_Interpolate* NativeInstance { get { return (global::GeomLib_Interpolate*)_NativeInstance; } }
	}
	public unsafe partial class GeomLib_IsPlanarSurface {
		public new global::GeomLib_IsPlanarSurface* NativeInstance { get { return (global::GeomLib_IsPlanarSurface*)_NativeInstance; } }
	}
	public unsafe partial class GeomLib_LogSample {
		public new global::GeomLib_LogSample* NativeInstance { get { return (global::GeomLib_LogSample*)_NativeInstance; } }
	}
	public unsafe partial class GeomLib_MakeCurvefromApprox {
		public new global::GeomLib_MakeCurvefromApprox* NativeInstance { get { return (global::GeomLib_MakeCurvefromApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomLib_PolyFunc {
		public new global::GeomLib_PolyFunc* NativeInstance { get { return (global::GeomLib_PolyFunc*)_NativeInstance; } }
	}
	public unsafe partial class GeomLProp_CLProps {
		public new global::GeomLProp_CLProps* NativeInstance { get { return (global::GeomLProp_CLProps*)_NativeInstance; } }
	}
	public unsafe partial class GeomLProp_SLProps {
		public new global::GeomLProp_SLProps* NativeInstance { get { return (global::GeomLProp_SLProps*)_NativeInstance; } }
	}
	public unsafe partial class GeomLProp_SurfaceTool {
		public new global::GeomLProp_SurfaceTool* NativeInstance { get { return (global::GeomLProp_SurfaceTool*)_NativeInstance; } }
	}
	public unsafe partial class GeomPlate_Aij {
		public new global::GeomPlate_Aij* NativeInstance { get { return (global::GeomPlate_Aij*)_NativeInstance; } }
	}
	public unsafe partial class GeomPlate_Array1OfHCurve {
		public new global::GeomPlate_Array1OfHCurve* NativeInstance { get { return (global::GeomPlate_Array1OfHCurve*)_NativeInstance; } }
	}
	public unsafe partial class GeomPlate_BuildAveragePlane {
		public new global::GeomPlate_BuildAveragePlane* NativeInstance { get { return (global::GeomPlate_BuildAveragePlane*)_NativeInstance; } }
	}
	public unsafe partial class GeomPlate_BuildPlateSurface {
		public new global::GeomPlate_BuildPlateSurface* NativeInstance { get { return (global::GeomPlate_BuildPlateSurface*)_NativeInstance; } }
	}
	public unsafe partial class GeomPlate_MakeApprox {
		public new global::GeomPlate_MakeApprox* NativeInstance { get { return (global::GeomPlate_MakeApprox*)_NativeInstance; } }
	}
	public unsafe partial class GeomPlate_PlateG0Criterion {
		public new global::GeomPlate_PlateG0Criterion* NativeInstance { get { return (global::GeomPlate_PlateG0Criterion*)_NativeInstance; } }
	}
	public unsafe partial class GeomPlate_PlateG1Criterion {
		public new global::GeomPlate_PlateG1Criterion* NativeInstance { get { return (global::GeomPlate_PlateG1Criterion*)_NativeInstance; } }
	}
	public unsafe partial class GeomPlate_SequenceOfAij {
		public new global::GeomPlate_SequenceOfAij* NativeInstance { get { return (global::GeomPlate_SequenceOfAij*)_NativeInstance; } }
	}
	public unsafe partial class GeomPlate_Surface {
		public new global::GeomPlate_Surface* Transient { get { return (global::GeomPlate_Surface*)_NativeInstance; } }
		public new global::GeomPlate_Surface* NativeInstance { get { return (global::GeomPlate_Surface*)_NativeInstance; } }
	}
	public unsafe partial class GeomTools_Curve2dSet {
		public new global::GeomTools_Curve2dSet* NativeInstance { get { return (global::GeomTools_Curve2dSet*)_NativeInstance; } }
	}
	public unsafe partial class GeomTools_CurveSet {
		public new global::GeomTools_CurveSet* NativeInstance { get { return (global::GeomTools_CurveSet*)_NativeInstance; } }
	}
	public unsafe partial class GeomTools_SurfaceSet {
		public new global::GeomTools_SurfaceSet* NativeInstance { get { return (global::GeomTools_SurfaceSet*)_NativeInstance; } }
	}
	public unsafe partial class gp_Ax1 {
		public new global::gp_Ax1* NativeInstance { get { return (global::gp_Ax1*)_NativeInstance; } }
	}
	public unsafe partial class gp_Ax2 {
		public new global::gp_Ax2* NativeInstance { get { return (global::gp_Ax2*)_NativeInstance; } }
	}
	public unsafe partial class gp_Ax22d {
		public new global::gp_Ax22d* NativeInstance { get { return (global::gp_Ax22d*)_NativeInstance; } }
	}
	public unsafe partial class gp_Ax2d {
		public new global::gp_Ax2d* NativeInstance { get { return (global::gp_Ax2d*)_NativeInstance; } }
	}
	public unsafe partial class gp_Ax3 {
		public new global::gp_Ax3* NativeInstance { get { return (global::gp_Ax3*)_NativeInstance; } }
	}
	public unsafe partial class gp_Circ {
		public new global::gp_Circ* NativeInstance { get { return (global::gp_Circ*)_NativeInstance; } }
	}
	public unsafe partial class gp_Circ2d {
		public new global::gp_Circ2d* NativeInstance { get { return (global::gp_Circ2d*)_NativeInstance; } }
	}
	public unsafe partial class gp_Cone {
		public new global::gp_Cone* NativeInstance { get { return (global::gp_Cone*)_NativeInstance; } }
	}
	public unsafe partial class gp_Cylinder {
		public new global::gp_Cylinder* NativeInstance { get { return (global::gp_Cylinder*)_NativeInstance; } }
	}
	public unsafe partial class gp_Dir {
		public new global::gp_Dir* NativeInstance { get { return (global::gp_Dir*)_NativeInstance; } }
	}
	public unsafe partial class gp_Elips {
		public new global::gp_Elips* NativeInstance { get { return (global::gp_Elips*)_NativeInstance; } }
	}
	public unsafe partial class gp_Elips2d {
		public new global::gp_Elips2d* NativeInstance { get { return (global::gp_Elips2d*)_NativeInstance; } }
	}
	public unsafe partial class gp_GTrsf {
		public new global::gp_GTrsf* NativeInstance { get { return (global::gp_GTrsf*)_NativeInstance; } }
	}
	public unsafe partial class gp_GTrsf2d {
		public new global::gp_GTrsf2d* NativeInstance { get { return (global::gp_GTrsf2d*)_NativeInstance; } }
	}
	public unsafe partial class gp_Hypr {
		public new global::gp_Hypr* NativeInstance { get { return (global::gp_Hypr*)_NativeInstance; } }
	}
	public unsafe partial class gp_Hypr2d {
		public new global::gp_Hypr2d* NativeInstance { get { return (global::gp_Hypr2d*)_NativeInstance; } }
	}
	public unsafe partial class gp_Lin {
		public new global::gp_Lin* NativeInstance { get { return (global::gp_Lin*)_NativeInstance; } }
	}
	public unsafe partial class gp_Lin2d {
		public new global::gp_Lin2d* NativeInstance { get { return (global::gp_Lin2d*)_NativeInstance; } }
	}
	public unsafe partial class gp_Mat {
		public new global::gp_Mat* NativeInstance { get { return (global::gp_Mat*)_NativeInstance; } }
	}
	public unsafe partial class gp_Mat2d {
		public new global::gp_Mat2d* NativeInstance { get { return (global::gp_Mat2d*)_NativeInstance; } }
	}
	public unsafe partial class gp_Parab {
		public new global::gp_Parab* NativeInstance { get { return (global::gp_Parab*)_NativeInstance; } }
	}
	public unsafe partial class gp_Pln {
		public new global::gp_Pln* NativeInstance { get { return (global::gp_Pln*)_NativeInstance; } }
	}
	public unsafe partial class gp_Pnt {
		public new global::gp_Pnt* NativeInstance { get { return (global::gp_Pnt*)_NativeInstance; } }
	}
	public unsafe partial class gp_Pnt2d {
		public new global::gp_Pnt2d* NativeInstance { get { return (global::gp_Pnt2d*)_NativeInstance; } }
	}
	public unsafe partial class gp_QuaternionNLerp {
		public new global::gp_QuaternionNLerp* NativeInstance { get { return (global::gp_QuaternionNLerp*)_NativeInstance; } }
	}
	public unsafe partial class gp_QuaternionSLerp {
		public new global::gp_QuaternionSLerp* NativeInstance { get { return (global::gp_QuaternionSLerp*)_NativeInstance; } }
	}
	public unsafe partial class gp_Sphere {
		public new global::gp_Sphere* NativeInstance { get { return (global::gp_Sphere*)_NativeInstance; } }
	}
	public unsafe partial class gp_Torus {
		public new global::gp_Torus* NativeInstance { get { return (global::gp_Torus*)_NativeInstance; } }
	}
	public unsafe partial class gp_Trsf2d {
		public new global::gp_Trsf2d* NativeInstance { get { return (global::gp_Trsf2d*)_NativeInstance; } }
	}
	public unsafe partial class gp_Vec {
		public new global::gp_Vec* NativeInstance { get { return (global::gp_Vec*)_NativeInstance; } }
	}
	public unsafe partial class gp_Vec2d {
		public new global::gp_Vec2d* NativeInstance { get { return (global::gp_Vec2d*)_NativeInstance; } }
	}
	public unsafe partial class gp_XY {
		public new global::gp_XY* NativeInstance { get { return (global::gp_XY*)_NativeInstance; } }
	}
	public unsafe partial class gp_XYZ {
		public new global::gp_XYZ* NativeInstance { get { return (global::gp_XYZ*)_NativeInstance; } }
	}
	public unsafe partial class GProp_CelGProps {
		public new global::GProp_CelGProps* NativeInstance { get { return (global::GProp_CelGProps*)_NativeInstance; } }
	}
	public unsafe partial class GProp_GProps {
		public new global::GProp_GProps* NativeInstance { get { return (global::GProp_GProps*)_NativeInstance; } }
	}
	public unsafe partial class GProp_PEquation {
		public new global::GProp_PEquation* NativeInstance { get { return (global::GProp_PEquation*)_NativeInstance; } }
	}
	public unsafe partial class GProp_PGProps {
		public new global::GProp_PGProps* NativeInstance { get { return (global::GProp_PGProps*)_NativeInstance; } }
	}
	public unsafe partial class GProp_PrincipalProps {
		public new global::GProp_PrincipalProps* NativeInstance { get { return (global::GProp_PrincipalProps*)_NativeInstance; } }
	}
	public unsafe partial class GProp_SelGProps {
		public new global::GProp_SelGProps* NativeInstance { get { return (global::GProp_SelGProps*)_NativeInstance; } }
	}
	public unsafe partial class GProp_VelGProps {
		public new global::GProp_VelGProps* NativeInstance { get { return (global::GProp_VelGProps*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Array1OfAttribute {
		public new global::NativeArray1OfAttribute* NativeInstance { get { return (global::NativeArray1OfAttribute*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Aspects {
		public new global::Graphic3d_Aspects* Transient { get { return (global::Graphic3d_Aspects*)_NativeInstance; } }
		public new global::Graphic3d_Aspects* NativeInstance { get { return (global::Graphic3d_Aspects*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Attribute {
		public new global::Graphic3d_Attribute* NativeInstance { get { return (global::Graphic3d_Attribute*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_BndBox3d {
		public new global::Graphic3d_BndBox3d* NativeInstance { get { return (global::Graphic3d_BndBox3d*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_BndBox4f {
		public new global::Graphic3d_BndBox4f* NativeInstance { get { return (global::Graphic3d_BndBox4f*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_BSDF {
		public new global::Graphic3d_BSDF* NativeInstance { get { return (global::Graphic3d_BSDF*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_BufferRange {
		public new global::Graphic3d_BufferRange* NativeInstance { get { return (global::Graphic3d_BufferRange*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Camera {
		public new global::Graphic3d_Camera* Transient { get { return (global::Graphic3d_Camera*)_NativeInstance; } }
		public new global::Graphic3d_Camera* NativeInstance { get { return (global::Graphic3d_Camera*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_CameraTile {
		public new global::Graphic3d_CameraTile* NativeInstance { get { return (global::Graphic3d_CameraTile*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_CLight {
		public new global::Graphic3d_CLight* Transient { get { return (global::Graphic3d_CLight*)_NativeInstance; } }
		public new global::Graphic3d_CLight* NativeInstance { get { return (global::Graphic3d_CLight*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_MapOfAspectsToAspects {
		public new global::Graphic3d_MapOfAspectsToAspects* NativeInstance { get { return (global::Graphic3d_MapOfAspectsToAspects*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Mat4d {
		public new global::Graphic3d_Mat4d* NativeInstance { get { return (global::Graphic3d_Mat4d*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_MaterialAspect {
		public new global::Graphic3d_MaterialAspect* NativeInstance { get { return (global::Graphic3d_MaterialAspect*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_PolygonOffset {
		public new global::Graphic3d_PolygonOffset* NativeInstance { get { return (global::Graphic3d_PolygonOffset*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_RenderingParams {
		public new global::Graphic3d_RenderingParams* NativeInstance { get { return (global::Graphic3d_RenderingParams*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_TransformPers {
		public new global::Graphic3d_TransformPers* Transient { get { return (global::Graphic3d_TransformPers*)_NativeInstance; } }
		public new global::Graphic3d_TransformPers* NativeInstance { get { return (global::Graphic3d_TransformPers*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec2 {
		public new global::Graphic3d_Vec2* NativeInstance { get { return (global::Graphic3d_Vec2*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec2b {
		public new global::Graphic3d_Vec2b* NativeInstance { get { return (global::Graphic3d_Vec2b*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec2d {
		public new global::Graphic3d_Vec2d* NativeInstance { get { return (global::Graphic3d_Vec2d*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec2i {
		public new global::NativeVec2iData* NativeInstance { get { return (global::NativeVec2iData*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec2u {
		public new global::Graphic3d_Vec2u* NativeInstance { get { return (global::Graphic3d_Vec2u*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec2ub {
		public new global::Graphic3d_Vec2ub* NativeInstance { get { return (global::Graphic3d_Vec2ub*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec3 {
		public new global::Graphic3d_Vec3* NativeInstance { get { return (global::Graphic3d_Vec3*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec3b {
		public new global::Graphic3d_Vec3b* NativeInstance { get { return (global::Graphic3d_Vec3b*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec3d {
		public new global::Graphic3d_Vec3d* NativeInstance { get { return (global::Graphic3d_Vec3d*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec3i {
		public new global::Graphic3d_Vec3i* NativeInstance { get { return (global::Graphic3d_Vec3i*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec3u {
		public new global::Graphic3d_Vec3u* NativeInstance { get { return (global::Graphic3d_Vec3u*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec3ub {
		public new global::Graphic3d_Vec3ub* NativeInstance { get { return (global::Graphic3d_Vec3ub*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec4 {
		public new global::Graphic3d_Vec4* NativeInstance { get { return (global::Graphic3d_Vec4*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec4b {
		public new global::Graphic3d_Vec4b* NativeInstance { get { return (global::Graphic3d_Vec4b*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec4d {
		public new global::Graphic3d_Vec4d* NativeInstance { get { return (global::Graphic3d_Vec4d*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec4i {
		public new global::Graphic3d_Vec4i* NativeInstance { get { return (global::Graphic3d_Vec4i*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec4u {
		public new global::Graphic3d_Vec4u* NativeInstance { get { return (global::Graphic3d_Vec4u*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vec4ub {
		public new global::Graphic3d_Vec4ub* NativeInstance { get { return (global::Graphic3d_Vec4ub*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_Vertex {
		public new global::Graphic3d_Vertex* NativeInstance { get { return (global::Graphic3d_Vertex*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_WorldViewProjState {
		public new global::Graphic3d_WorldViewProjState* NativeInstance { get { return (global::Graphic3d_WorldViewProjState*)_NativeInstance; } }
	}
	public unsafe partial class Graphic3d_ZLayerSettings {
		public new global::Graphic3d_ZLayerSettings* NativeInstance { get { return (global::Graphic3d_ZLayerSettings*)_NativeInstance; } }
	}
	public unsafe partial class GTopo {
		public new global::GTopo* NativeInstance { get { return (global::GTopo*)_NativeInstance; } }
	}
	public unsafe partial class Hatch_Hatcher {
		public new global::Hatch_Hatcher* NativeInstance { get { return (global::Hatch_Hatcher*)_NativeInstance; } }
	}
	public unsafe partial class Hatch_Line {
		public new global::Hatch_Line* NativeInstance { get { return (global::Hatch_Line*)_NativeInstance; } }
	}
	public unsafe partial class Hatch_Parameter {
		public new global::Hatch_Parameter* NativeInstance { get { return (global::Hatch_Parameter*)_NativeInstance; } }
	}
	public unsafe partial class HatchGen_Domain {
		public new global::HatchGen_Domain* NativeInstance { get { return (global::HatchGen_Domain*)_NativeInstance; } }
	}
	public unsafe partial class HatchGen_PointOnElement {
		public new global::HatchGen_PointOnElement* NativeInstance { get { return (global::HatchGen_PointOnElement*)_NativeInstance; } }
	}
	public unsafe partial class HatchGen_PointOnHatching {
		public new global::HatchGen_PointOnHatching* NativeInstance { get { return (global::HatchGen_PointOnHatching*)_NativeInstance; } }
	}
	public unsafe partial class HLRAlgo_Interference {
		public new global::HLRAlgo_Interference* NativeInstance { get { return (global::HLRAlgo_Interference*)_NativeInstance; } }
	}
	public unsafe partial class HLRAlgo_InterferenceList {
		public new global::NativeInterferenceList* NativeInstance { get { return (global::NativeInterferenceList*)_NativeInstance; } }
	}
	public unsafe partial class HLRAlgo_PolyAlgo {
		public new global::HLRAlgo_PolyAlgo* Transient { get { return (global::HLRAlgo_PolyAlgo*)_NativeInstance; } }
		public new global::HLRAlgo_PolyAlgo* NativeInstance { get { return (global::HLRAlgo_PolyAlgo*)_NativeInstance; } }
	}
	public unsafe partial class HLRAlgo_Projector {
		public new global::HLRAlgo_Projector* NativeInstance { get { return (global::HLRAlgo_Projector*)_NativeInstance; } }
	}
	public unsafe partial class HLRAppli_ReflectLines {
		public new global::HLRAppli_ReflectLines* NativeInstance { get { return (global::HLRAppli_ReflectLines*)_NativeInstance; } }
	}
	public unsafe partial class HLRBRep_Array1OfEData {
		public new global::NativeEDataArray* NativeInstance { get { return (global::NativeEDataArray*)_NativeInstance; } }
	}
	public unsafe partial class HLRBRep_Array1OfFData {
		public new global::NativeFDataArray* NativeInstance { get { return (global::NativeFDataArray*)_NativeInstance; } }
	}
	public unsafe partial class HLRBRep_Data {
		public new global::HLRBRep_Data* Transient { get { return (global::HLRBRep_Data*)_NativeInstance; } }
		public new global::HLRBRep_Data* NativeInstance { get { return (global::HLRBRep_Data*)_NativeInstance; } }
	}
	public unsafe partial class HLRBRep_EdgeData {
		public new global::HLRBRep_EdgeData* NativeInstance { get { return (global::HLRBRep_EdgeData*)_NativeInstance; } }
	}
	public unsafe partial class HLRBRep_FaceData {
		public new global::HLRBRep_FaceData* NativeInstance { get { return (global::HLRBRep_FaceData*)_NativeInstance; } }
	}
	public unsafe partial class HLRBRep_HLRToShape {
		public new global::HLRBRep_HLRToShape* NativeInstance { get { return (global::HLRBRep_HLRToShape*)_NativeInstance; } }
	}
	public unsafe partial class HLRBRep_InternalAlgo {
		public new global::HLRBRep_InternalAlgo* Transient { get { return (global::HLRBRep_InternalAlgo*)_NativeInstance; } }
		public new global::HLRBRep_InternalAlgo* NativeInstance { get { return (global::HLRBRep_InternalAlgo*)_NativeInstance; } }
	}
	public unsafe partial class HLRBRep_PolyAlgo {
		public new global::HLRBRep_PolyAlgo* Transient { get { return (global::HLRBRep_PolyAlgo*)_NativeInstance; } }
		public new global::HLRBRep_PolyAlgo* NativeInstance { get { return (global::HLRBRep_PolyAlgo*)_NativeInstance; } }
	}
	public unsafe partial class HLRBRep_PolyHLRToShape {
		public new global::HLRBRep_PolyHLRToShape* NativeInstance { get { return (global::HLRBRep_PolyHLRToShape*)_NativeInstance; } }
	}
	public unsafe partial class HLRBRep_SeqOfShapeBounds {
		public new global::NativeShapeBoundsSequence* NativeInstance { get { return (global::NativeShapeBoundsSequence*)_NativeInstance; } }
	}
	public unsafe partial class HLRBRep_ShapeBounds {
		public new global::HLRBRep_ShapeBounds* NativeInstance { get { return (global::HLRBRep_ShapeBounds*)_NativeInstance; } }
	}
	public unsafe partial class HLRTopoBRep_Data {
		public new global::HLRTopoBRep_Data* NativeInstance { get { return (global::HLRTopoBRep_Data*)_NativeInstance; } }
	}
	public unsafe partial class HLRTopoBRep_FaceData {
		public new global::HLRTopoBRep_FaceData* NativeInstance { get { return (global::HLRTopoBRep_FaceData*)_NativeInstance; } }
	}
	public unsafe partial class HLRTopoBRep_OutLiner {
		public new global::HLRTopoBRep_OutLiner* Transient { get { return (global::HLRTopoBRep_OutLiner*)_NativeInstance; } }
		public new global::HLRTopoBRep_OutLiner* NativeInstance { get { return (global::HLRTopoBRep_OutLiner*)_NativeInstance; } }
	}
	public unsafe partial class HLRTopoBRep_VData {
		public new global::HLRTopoBRep_VData* NativeInstance { get { return (global::HLRTopoBRep_VData*)_NativeInstance; } }
	}
	public unsafe partial class IFGraph_AllConnected {
		public new global::IFGraph_AllConnected* NativeInstance { get { return (global::IFGraph_AllConnected*)_NativeInstance; } }
	}
	public unsafe partial class IFGraph_AllShared {
		public new global::IFGraph_AllShared* NativeInstance { get { return (global::IFGraph_AllShared*)_NativeInstance; } }
	}
	public unsafe partial class IFGraph_Articulations {
		public new global::IFGraph_Articulations* NativeInstance { get { return (global::IFGraph_Articulations*)_NativeInstance; } }
	}
	public unsafe partial class IFGraph_Compare {
		public new global::IFGraph_Compare* NativeInstance { get { return (global::IFGraph_Compare*)_NativeInstance; } }
	}
	public unsafe partial class IFGraph_Cumulate {
		public new global::IFGraph_Cumulate* NativeInstance { get { return (global::IFGraph_Cumulate*)_NativeInstance; } }
	}
	public unsafe partial class IFGraph_ExternalSources {
		public new global::IFGraph_ExternalSources* NativeInstance { get { return (global::IFGraph_ExternalSources*)_NativeInstance; } }
	}
	public unsafe partial class IFSelect_ContextModif {
		public new global::IFSelect_ContextModif* NativeInstance { get { return (global::IFSelect_ContextModif*)_NativeInstance; } }
	}
	public unsafe partial class IFSelect_ContextWrite {
		public new global::IFSelect_ContextWrite* NativeInstance { get { return (global::IFSelect_ContextWrite*)_NativeInstance; } }
	}
	public unsafe partial class IFSelect_Functions {
		public new global::IFSelect_Functions* NativeInstance { get { return (global::IFSelect_Functions*)_NativeInstance; } }
	}
	public unsafe partial class IFSelect_SelectionIterator {
		public new global::IFSelect_SelectionIterator* NativeInstance { get { return (global::IFSelect_SelectionIterator*)_NativeInstance; } }
	}
	public unsafe partial class IFSelect_SessionFile {
		public new global::IFSelect_SessionFile* NativeInstance { get { return (global::IFSelect_SessionFile*)_NativeInstance; } }
	}
	public unsafe partial class IGESCAFControl_Reader {
		public new global::IGESCAFControl_Reader* NativeInstance { get { return (global::IGESCAFControl_Reader*)_NativeInstance; } }
	}
	public unsafe partial class IGESCAFControl_Writer {
		public new global::IGESCAFControl_Writer* NativeInstance { get { return (global::IGESCAFControl_Writer*)_NativeInstance; } }
	}
	public unsafe partial class IGESControl_Reader {
		public new global::IGESControl_Reader* NativeInstance { get { return (global::IGESControl_Reader*)_NativeInstance; } }
	}
	public unsafe partial class IGESControl_Writer {
		public new global::IGESControl_Writer* NativeInstance { get { return (global::IGESControl_Writer*)_NativeInstance; } }
	}
	public unsafe partial class Image_ColorBGR {
		public new global::Image_ColorBGR* NativeInstance { get { return (global::Image_ColorBGR*)_NativeInstance; } }
	}
	public unsafe partial class Image_ColorBGR32 {
		public new global::Image_ColorBGR32* NativeInstance { get { return (global::Image_ColorBGR32*)_NativeInstance; } }
	}
	public unsafe partial class Image_ColorBGRA {
		public new global::Image_ColorBGRA* NativeInstance { get { return (global::Image_ColorBGRA*)_NativeInstance; } }
	}
	public unsafe partial class Image_ColorBGRAF {
		public new global::Image_ColorBGRAF* NativeInstance { get { return (global::Image_ColorBGRAF*)_NativeInstance; } }
	}
	public unsafe partial class Image_ColorBGRF {
		public new global::Image_ColorBGRF* NativeInstance { get { return (global::Image_ColorBGRF*)_NativeInstance; } }
	}
	public unsafe partial class Image_ColorRGB {
		public new global::Image_ColorRGB* NativeInstance { get { return (global::Image_ColorRGB*)_NativeInstance; } }
	}
	public unsafe partial class Image_ColorRGB32 {
		public new global::Image_ColorRGB32* NativeInstance { get { return (global::Image_ColorRGB32*)_NativeInstance; } }
	}
	public unsafe partial class Image_ColorRGBA {
		public new global::Image_ColorRGBA* NativeInstance { get { return (global::Image_ColorRGBA*)_NativeInstance; } }
	}
	public unsafe partial class Image_ColorRGBAF {
		public new global::Image_ColorRGBAF* NativeInstance { get { return (global::Image_ColorRGBAF*)_NativeInstance; } }
	}
	public unsafe partial class Image_ColorRGBF {
		public new global::Image_ColorRGBF* NativeInstance { get { return (global::Image_ColorRGBF*)_NativeInstance; } }
	}
	public unsafe partial class Image_CompressedPixMap {
		public new global::Image_CompressedPixMap* Transient { get { return (global::Image_CompressedPixMap*)_NativeInstance; } }
		public new global::Image_CompressedPixMap* NativeInstance { get { return (global::Image_CompressedPixMap*)_NativeInstance; } }
	}
	public unsafe partial class Image_Diff {
		public new global::Image_Diff* Transient { get { return (global::Image_Diff*)_NativeInstance; } }
		public new global::Image_Diff* NativeInstance { get { return (global::Image_Diff*)_NativeInstance; } }
	}
	public unsafe partial class Image_SupportedFormats {
		public new global::Image_SupportedFormats* Transient { get { return (global::Image_SupportedFormats*)_NativeInstance; } }
		public new global::Image_SupportedFormats* NativeInstance { get { return (global::Image_SupportedFormats*)_NativeInstance; } }
	}
	public unsafe partial class IMeshData_Shape {
		public new global::IMeshData_Shape* Transient { get { return (global::IMeshData_Shape*)_NativeInstance; } }
		public new global::IMeshData_Shape* NativeInstance { get { return (global::IMeshData_Shape*)_NativeInstance; } }
	}
	public unsafe partial class IMeshTools_Parameters {
		public new global::IMeshTools_Parameters* NativeInstance { get { return (global::IMeshTools_Parameters*)_NativeInstance; } }
	}
	public unsafe partial class IntAna_Curve {
		public new global::IntAna_Curve* NativeInstance { get { return (global::IntAna_Curve*)_NativeInstance; } }
	}
	public unsafe partial class IntAna_Int3Pln {
		public new global::IntAna_Int3Pln* NativeInstance { get { return (global::IntAna_Int3Pln*)_NativeInstance; } }
	}
	public unsafe partial class IntAna_IntConicQuad {
		public new global::IntAna_IntConicQuad* NativeInstance { get { return (global::IntAna_IntConicQuad*)_NativeInstance; } }
	}
	public unsafe partial class IntAna_IntLinTorus {
		public new global::IntAna_IntLinTorus* NativeInstance { get { return (global::IntAna_IntLinTorus*)_NativeInstance; } }
	}
	public unsafe partial class IntAna_IntQuadQuad {
		public new global::IntAna_IntQuadQuad* NativeInstance { get { return (global::IntAna_IntQuadQuad*)_NativeInstance; } }
	}
	public unsafe partial class IntAna_ListOfPnt {
		public new global::IntAna_ListOfPnt* NativeInstance { get { return (global::IntAna_ListOfPnt*)_NativeInstance; } }
	}
	public unsafe partial class IntAna_QuadQuadGeo {
		public new global::IntAna_QuadQuadGeo* NativeInstance { get { return (global::IntAna_QuadQuadGeo*)_NativeInstance; } }
	}
	public unsafe partial class IntAna_Quadric {
		public new global::IntAna_Quadric* NativeInstance { get { return (global::IntAna_Quadric*)_NativeInstance; } }
	}
	public unsafe partial class IntAna2d_AnaIntersection {
		public new global::IntAna2d_AnaIntersection* NativeInstance { get { return (global::IntAna2d_AnaIntersection*)_NativeInstance; } }
	}
	public unsafe partial class IntAna2d_Conic {
		public new global::IntAna2d_Conic* NativeInstance { get { return (global::IntAna2d_Conic*)_NativeInstance; } }
	}
	public unsafe partial class IntAna2d_IntPoint {
		public new global::IntAna2d_IntPoint* NativeInstance { get { return (global::IntAna2d_IntPoint*)_NativeInstance; } }
	}
	public unsafe partial class IntCurve_IConicTool {
		public new global::IntCurve_IConicTool* NativeInstance { get { return (global::IntCurve_IConicTool*)_NativeInstance; } }
	}
	public unsafe partial class IntCurve_IntConicConic {
		public new global::IntCurve_IntConicConic* NativeInstance { get { return (global::IntCurve_IntConicConic*)_NativeInstance; } }
	}
	public unsafe partial class IntCurve_IntImpConicParConic {
		public new global::IntCurve_IntImpConicParConic* NativeInstance { get { return (global::IntCurve_IntImpConicParConic*)_NativeInstance; } }
	}
	public unsafe partial class IntCurve_MyImpParToolOfIntImpConicParConic {
		public new global::IntCurve_MyImpParToolOfIntImpConicParConic* NativeInstance { get { return (global::IntCurve_MyImpParToolOfIntImpConicParConic*)_NativeInstance; } }
	}
	public unsafe partial class IntCurve_PConic {
		public new global::IntCurve_PConic* NativeInstance { get { return (global::IntCurve_PConic*)_NativeInstance; } }
	}
	public unsafe partial class IntCurvesFace_Intersector {
		public new global::IntCurvesFace_Intersector* NativeInstance { get { return (global::IntCurvesFace_Intersector*)_NativeInstance; } }
	}
	public unsafe partial class IntCurvesFace_ShapeIntersector {
		public new global::IntCurvesFace_ShapeIntersector* NativeInstance { get { return (global::IntCurvesFace_ShapeIntersector*)_NativeInstance; } }
	}
	public unsafe partial class IntCurveSurface_HInter {
		public new global::IntCurveSurface_HInter* NativeInstance { get { return (global::IntCurveSurface_HInter*)_NativeInstance; } }
	}
	public unsafe partial class IntCurveSurface_Intersection {
		public new global::IntCurveSurface_Intersection* NativeInstance { get { return (global::IntCurveSurface_Intersection*)_NativeInstance; } }
	}
	public unsafe partial class IntCurveSurface_IntersectionPoint {
		public new global::IntCurveSurface_IntersectionPoint* NativeInstance { get { return (global::IntCurveSurface_IntersectionPoint*)_NativeInstance; } }
	}
	public unsafe partial class IntCurveSurface_IntersectionSegment {
		public new global::IntCurveSurface_IntersectionSegment* NativeInstance { get { return (global::IntCurveSurface_IntersectionSegment*)_NativeInstance; } }
	}
	public unsafe partial class IntCurveSurface_TheCSFunctionOfHInter {
		public new global::IntCurveSurface_TheCSFunctionOfHInter* NativeInstance { get { return (global::IntCurveSurface_TheCSFunctionOfHInter*)_NativeInstance; } }
	}
	public unsafe partial class IntCurveSurface_TheExactHInter {
		public new global::IntCurveSurface_TheExactHInter* NativeInstance { get { return (global::IntCurveSurface_TheExactHInter*)_NativeInstance; } }
	}
	public unsafe partial class IntCurveSurface_TheInterferenceOfHInter {
		public new global::IntCurveSurface_TheInterferenceOfHInter* NativeInstance { get { return (global::IntCurveSurface_TheInterferenceOfHInter*)_NativeInstance; } }
	}
	public unsafe partial class IntCurveSurface_ThePolygonOfHInter {
		public new global::IntCurveSurface_ThePolygonOfHInter* NativeInstance { get { return (global::IntCurveSurface_ThePolygonOfHInter*)_NativeInstance; } }
	}
	public unsafe partial class IntCurveSurface_ThePolyhedronOfHInter {
		public new global::IntCurveSurface_ThePolyhedronOfHInter* NativeInstance { get { return (global::IntCurveSurface_ThePolyhedronOfHInter*)_NativeInstance; } }
	}
	public unsafe partial class IntCurveSurface_TheQuadCurvExactHInter {
		public new global::IntCurveSurface_TheQuadCurvExactHInter* NativeInstance { get { return (global::IntCurveSurface_TheQuadCurvExactHInter*)_NativeInstance; } }
	}
	public unsafe partial class IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter {
		public new global::IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter* NativeInstance { get { return (global::IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter*)_NativeInstance; } }
	}
	public unsafe partial class Interface_BitMap {
		public new global::Interface_BitMap* NativeInstance { get { return (global::Interface_BitMap*)_NativeInstance; } }
	}
	public unsafe partial class Interface_Category {
		public new global::Interface_Category* NativeInstance { get { return (global::Interface_Category*)_NativeInstance; } }
	}
	public unsafe partial class Interface_Check {
		public new global::Interface_Check* Transient { get { return (global::Interface_Check*)_NativeInstance; } }
		public new global::Interface_Check* NativeInstance { get { return (global::Interface_Check*)_NativeInstance; } }
	}
	public unsafe partial class Interface_CheckIterator {
		public new global::Interface_CheckIterator* NativeInstance { get { return (global::Interface_CheckIterator*)_NativeInstance; } }
	}
	public unsafe partial class Interface_CheckTool {
		public new global::Interface_CheckTool* NativeInstance { get { return (global::Interface_CheckTool*)_NativeInstance; } }
	}
	public unsafe partial class Interface_CopyTool {
		public new global::Interface_CopyTool* NativeInstance { get { return (global::Interface_CopyTool*)_NativeInstance; } }
	}
	public unsafe partial class Interface_EntityIterator {
		public new global::Interface_EntityIterator* NativeInstance { get { return (global::Interface_EntityIterator*)_NativeInstance; } }
	}
	public unsafe partial class Interface_EntityList {
		public new global::Interface_EntityList* NativeInstance { get { return (global::Interface_EntityList*)_NativeInstance; } }
	}
	public unsafe partial class Interface_FileParameter {
		public new global::Interface_FileParameter* NativeInstance { get { return (global::Interface_FileParameter*)_NativeInstance; } }
	}
	public unsafe partial class Interface_FloatWriter {
		public new global::Interface_FloatWriter* NativeInstance { get { return (global::Interface_FloatWriter*)_NativeInstance; } }
	}
	public unsafe partial class Interface_GeneralLib {
		public new global::Interface_GeneralLib* NativeInstance { get { return (global::Interface_GeneralLib*)_NativeInstance; } }
	}
	public unsafe partial class Interface_Graph {
		public new global::Interface_Graph* NativeInstance { get { return (global::Interface_Graph*)_NativeInstance; } }
	}
	public unsafe partial class Interface_GraphContent {
		public new global::Interface_GraphContent* NativeInstance { get { return (global::Interface_GraphContent*)_NativeInstance; } }
	}
	public unsafe partial class Interface_InterfaceModel {
		public new global::Interface_InterfaceModel* Transient { get { return (global::Interface_InterfaceModel*)_NativeInstance; } }
		public new global::Interface_InterfaceModel* NativeInstance { get { return (global::Interface_InterfaceModel*)_NativeInstance; } }
	}
	public unsafe partial class Interface_IntList {
		public new global::Interface_IntList* NativeInstance { get { return (global::Interface_IntList*)_NativeInstance; } }
	}
	public unsafe partial class Interface_LineBuffer {
		public new global::Interface_LineBuffer* NativeInstance { get { return (global::Interface_LineBuffer*)_NativeInstance; } }
	}
	public unsafe partial class Interface_MSG {
		public new global::Interface_MSG* NativeInstance { get { return (global::Interface_MSG*)_NativeInstance; } }
	}
	public unsafe partial class Interface_ReaderLib {
		public new global::Interface_ReaderLib* NativeInstance { get { return (global::Interface_ReaderLib*)_NativeInstance; } }
	}
	public unsafe partial class Interface_ShareFlags {
		public new global::Interface_ShareFlags* NativeInstance { get { return (global::Interface_ShareFlags*)_NativeInstance; } }
	}
	public unsafe partial class Interface_ShareTool {
		public new global::Interface_ShareTool* NativeInstance { get { return (global::Interface_ShareTool*)_NativeInstance; } }
	}
	public unsafe partial class Interface_STAT {
		public new global::Interface_STAT* NativeInstance { get { return (global::Interface_STAT*)_NativeInstance; } }
	}
	public unsafe partial class InternalBuilder {
		public new global::InternalBuilder* NativeInstance { get { return (global::InternalBuilder*)_NativeInstance; } }
	}
	public unsafe partial class Intf_Array1OfLin {
		public new global::NativeArray1OfLin* NativeInstance { get { return (global::NativeArray1OfLin*)_NativeInstance; } }
	}
	public unsafe partial class Intf_Interference {
		public new global::Intf_Interference* NativeInstance { get { return (global::Intf_Interference*)_NativeInstance; } }
	}
	public unsafe partial class Intf_InterferencePolygon2d {
		public new global::Intf_InterferencePolygon2d* NativeInstance { get { return (global::Intf_InterferencePolygon2d*)_NativeInstance; } }
	}
	public unsafe partial class Intf_Polygon2d {
		public new global::Intf_Polygon2d* NativeInstance { get { return (global::Intf_Polygon2d*)_NativeInstance; } }
	}
	public unsafe partial class Intf_SectionLine {
		public new global::Intf_SectionLine* NativeInstance { get { return (global::Intf_SectionLine*)_NativeInstance; } }
	}
	public unsafe partial class Intf_SectionPoint {
		public new global::Intf_SectionPoint* NativeInstance { get { return (global::Intf_SectionPoint*)_NativeInstance; } }
	}
	public unsafe partial class Intf_TangentZone {
		public new global::Intf_TangentZone* NativeInstance { get { return (global::Intf_TangentZone*)_NativeInstance; } }
	}
	public unsafe partial class Intf_Tool {
		public new global::Intf_Tool* NativeInstance { get { return (global::Intf_Tool*)_NativeInstance; } }
	}
	public unsafe partial class IntImpParGen_ImpTool {
		public new global::IntImpParGen_ImpTool* NativeInstance { get { return (global::IntImpParGen_ImpTool*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_ArcFunction {
		public new global::IntPatch_ArcFunction* NativeInstance { get { return (global::IntPatch_ArcFunction*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_ImpImpIntersection {
		public new global::IntPatch_ImpImpIntersection* NativeInstance { get { return (global::IntPatch_ImpImpIntersection*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_ImpPrmIntersection {
		public new global::IntPatch_ImpPrmIntersection* NativeInstance { get { return (global::IntPatch_ImpPrmIntersection*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_InterferencePolyhedron {
		public new global::IntPatch_InterferencePolyhedron* NativeInstance { get { return (global::IntPatch_InterferencePolyhedron*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_Intersection {
		public new global::IntPatch_Intersection* NativeInstance { get { return (global::IntPatch_Intersection*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_Line {
		public new global::IntPatch_Line* Transient { get { return (global::IntPatch_Line*)_NativeInstance; } }
		public new global::IntPatch_Line* NativeInstance { get { return (global::IntPatch_Line*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_LineConstructor {
		public new global::IntPatch_LineConstructor* NativeInstance { get { return (global::IntPatch_LineConstructor*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_Point {
		public new global::IntPatch_Point* NativeInstance { get { return (global::IntPatch_Point*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_PolyArc {
		public new global::IntPatch_PolyArc* NativeInstance { get { return (global::IntPatch_PolyArc*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_Polyhedron {
		public new global::IntPatch_Polyhedron* NativeInstance { get { return (global::IntPatch_Polyhedron*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_PolyhedronTool {
		public new global::IntPatch_PolyhedronTool* NativeInstance { get { return (global::IntPatch_PolyhedronTool*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_PolyLine {
		public new global::IntPatch_PolyLine* NativeInstance { get { return (global::IntPatch_PolyLine*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_PrmPrmIntersection {
		public new global::IntPatch_PrmPrmIntersection* NativeInstance { get { return (global::IntPatch_PrmPrmIntersection*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_PrmPrmIntersection_T3Bits {
		public new global::IntPatch_PrmPrmIntersection_T3Bits* NativeInstance { get { return (global::IntPatch_PrmPrmIntersection_T3Bits*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_RstInt {
		public new global::IntPatch_RstInt* NativeInstance { get { return (global::IntPatch_RstInt*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_SequenceOfLine {
		public new global::ContourNode* NativeInstance { get { return (global::ContourNode*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_SpecialPoints {
		public new global::IntPatch_SpecialPoints* NativeInstance { get { return (global::IntPatch_SpecialPoints*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_TheIWalking {
		public new global::IntPatch_TheIWalking* NativeInstance { get { return (global::IntPatch_TheIWalking*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_ThePathPointOfTheSOnBounds {
		public new global::IntPatch_ThePathPointOfTheSOnBounds* NativeInstance { get { return (global::IntPatch_ThePathPointOfTheSOnBounds*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_TheSearchInside {
		public new global::IntPatch_TheSearchInside* NativeInstance { get { return (global::IntPatch_TheSearchInside*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_TheSegmentOfTheSOnBounds {
		public new global::IntPatch_TheSegmentOfTheSOnBounds* NativeInstance { get { return (global::IntPatch_TheSegmentOfTheSOnBounds*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_TheSOnBounds {
		public new global::IntPatch_TheSOnBounds* NativeInstance { get { return (global::IntPatch_TheSOnBounds*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_TheSurfFunction {
		public new global::IntPatch_TheSurfFunction* NativeInstance { get { return (global::IntPatch_TheSurfFunction*)_NativeInstance; } }
	}
	public unsafe partial class IntPatch_WLineTool {
		public new global::IntPatch_WLineTool* NativeInstance { get { return (global::IntPatch_WLineTool*)_NativeInstance; } }
	}
	public unsafe partial class IntPolyh_Couple {
		public new global::IntPolyh_Couple* NativeInstance { get { return (global::IntPolyh_Couple*)_NativeInstance; } }
	}
	public unsafe partial class IntPolyh_Edge {
		public new global::IntPolyh_Edge* NativeInstance { get { return (global::IntPolyh_Edge*)_NativeInstance; } }
	}
	public unsafe partial class IntPolyh_Intersection {
		public new global::IntPolyh_Intersection* NativeInstance { get { return (global::IntPolyh_Intersection*)_NativeInstance; } }
	}
	public unsafe partial class IntPolyh_MaillageAffinage {
		public new global::IntPolyh_MaillageAffinage* NativeInstance { get { return (global::IntPolyh_MaillageAffinage*)_NativeInstance; } }
	}
	public unsafe partial class IntPolyh_PMaillageAffinage {
		public new global::IntPolyh_PMaillageAffinage* NativeInstance { get { return (global::IntPolyh_PMaillageAffinage*)_NativeInstance; } }
	}
	public unsafe partial class IntPolyh_Point {
		public new global::IntPolyh_Point* NativeInstance { get { return (global::IntPolyh_Point*)_NativeInstance; } }
	}
	public unsafe partial class IntPolyh_SectionLine {
		public new global::IntPolyh_SectionLine* NativeInstance { get { return (global::IntPolyh_SectionLine*)_NativeInstance; } }
	}
	public unsafe partial class IntPolyh_StartPoint {
		public new global::IntPolyh_StartPoint* NativeInstance { get { return (global::IntPolyh_StartPoint*)_NativeInstance; } }
	}
	public unsafe partial class IntPolyh_Tools {
		public new global::IntPolyh_Tools* NativeInstance { get { return (global::IntPolyh_Tools*)_NativeInstance; } }
	}
	public unsafe partial class IntPolyh_Triangle {
		public new global::IntPolyh_Triangle* NativeInstance { get { return (global::IntPolyh_Triangle*)_NativeInstance; } }
	}
	public unsafe partial class IntRes2d_Domain {
		public new global::IntRes2d_Domain* NativeInstance { get { return (global::IntRes2d_Domain*)_NativeInstance; } }
	}
	public unsafe partial class IntRes2d_Intersection {
		public new global::IntRes2d_Intersection* NativeInstance { get { return (global::IntRes2d_Intersection*)_NativeInstance; } }
	}
	public unsafe partial class IntRes2d_IntersectionPoint {
		public new global::IntRes2d_IntersectionPoint* NativeInstance { get { return (global::IntRes2d_IntersectionPoint*)_NativeInstance; } }
	}
	public unsafe partial class IntRes2d_IntersectionSegment {
		public new global::IntRes2d_IntersectionSegment* NativeInstance { get { return (global::IntRes2d_IntersectionSegment*)_NativeInstance; } }
	}
	public unsafe partial class IntRes2d_SequenceOfIntersectionPoint {
		public new global::NativeSequenceOfIntersectionPoint* NativeInstance { get { return (global::NativeSequenceOfIntersectionPoint*)_NativeInstance; } }
	}
	public unsafe partial class IntRes2d_Transition {
		public new global::IntRes2d_Transition* NativeInstance { get { return (global::IntRes2d_Transition*)_NativeInstance; } }
	}
	public unsafe partial class Intrv_Interval {
		public new global::Intrv_Interval* NativeInstance { get { return (global::Intrv_Interval*)_NativeInstance; } }
	}
	public unsafe partial class Intrv_Intervals {
		public new global::Intrv_Intervals* NativeInstance { get { return (global::Intrv_Intervals*)_NativeInstance; } }
	}
	public unsafe partial class Intrv_Position {
		public new global::Intrv_Position* NativeInstance { get { return (global::Intrv_Position*)_NativeInstance; } }
	}
	public unsafe partial class IntSurf_Couple {
		public new global::IntSurf_Couple* NativeInstance { get { return (global::IntSurf_Couple*)_NativeInstance; } }
	}
	public unsafe partial class IntSurf_InteriorPoint {
		public new global::IntSurf_InteriorPoint* NativeInstance { get { return (global::IntSurf_InteriorPoint*)_NativeInstance; } }
	}
	public unsafe partial class IntSurf_InteriorPointTool {
		public new global::IntSurf_InteriorPointTool* NativeInstance { get { return (global::IntSurf_InteriorPointTool*)_NativeInstance; } }
	}
	public unsafe partial class IntSurf_PathPoint {
		public new global::IntSurf_PathPoint* NativeInstance { get { return (global::IntSurf_PathPoint*)_NativeInstance; } }
	}
	public unsafe partial class IntSurf_PathPointTool {
		public new global::IntSurf_PathPointTool* NativeInstance { get { return (global::IntSurf_PathPointTool*)_NativeInstance; } }
	}
	public unsafe partial class IntSurf_PntOn2S {
		public new global::IntSurf_PntOn2S* NativeInstance { get { return (global::IntSurf_PntOn2S*)_NativeInstance; } }
	}
	public unsafe partial class IntSurf_Quadric {
		public new global::IntSurf_Quadric* NativeInstance { get { return (global::IntSurf_Quadric*)_NativeInstance; } }
	}
	public unsafe partial class IntSurf_QuadricTool {
		public new global::IntSurf_QuadricTool* NativeInstance { get { return (global::IntSurf_QuadricTool*)_NativeInstance; } }
	}
	public unsafe partial class IntSurf_Transition {
		public new global::IntSurf_Transition* NativeInstance { get { return (global::IntSurf_Transition*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_BaseRangeSample {
		public new global::IntTools_BaseRangeSample* NativeInstance { get { return (global::IntTools_BaseRangeSample*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_Context {
		public new global::IntTools_Context* Transient { get { return (global::IntTools_Context*)_NativeInstance; } }
		public new global::IntTools_Context* NativeInstance { get { return (global::IntTools_Context*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_Curve {
		public new global::IntTools_Curve* NativeInstance { get { return (global::IntTools_Curve*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_FaceFace {
		public new global::IntTools_FaceFace* NativeInstance { get { return (global::IntTools_FaceFace*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_MarkedRangeSet {
		public new global::IntTools_MarkedRangeSet* NativeInstance { get { return (global::IntTools_MarkedRangeSet*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_PntOn2Faces {
		public new global::IntTools_PntOn2Faces* NativeInstance { get { return (global::IntTools_PntOn2Faces*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_PntOnFace {
		public new global::IntTools_PntOnFace* NativeInstance { get { return (global::IntTools_PntOnFace*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_Range {
		public new global::IntTools_Range* NativeInstance { get { return (global::IntTools_Range*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_Root {
		public new global::IntTools_Root* NativeInstance { get { return (global::IntTools_Root*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_ShrunkRange {
		public new global::IntTools_ShrunkRange* NativeInstance { get { return (global::IntTools_ShrunkRange*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_SurfaceRangeLocalizeData {
		public new global::IntTools_SurfaceRangeLocalizeData* NativeInstance { get { return (global::IntTools_SurfaceRangeLocalizeData*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_SurfaceRangeSample {
		public new global::IntTools_SurfaceRangeSample* NativeInstance { get { return (global::IntTools_SurfaceRangeSample*)_NativeInstance; } }
	}
	public unsafe partial class IntTools_WLineTool {
		public new global::IntTools_WLineTool* NativeInstance { get { return (global::IntTools_WLineTool*)_NativeInstance; } }
	}
	public unsafe partial class IntWalk_PWalking {
		public new global::IntWalk_PWalking* NativeInstance { get { return (global::IntWalk_PWalking*)_NativeInstance; } }
	}
	public unsafe partial class IntWalk_TheFunctionOfTheInt2S {
		public new global::IntWalk_TheFunctionOfTheInt2S* NativeInstance { get { return (global::IntWalk_TheFunctionOfTheInt2S*)_NativeInstance; } }
	}
	public unsafe partial class IntWalk_TheInt2S {
		public new global::IntWalk_TheInt2S* NativeInstance { get { return (global::IntWalk_TheInt2S*)_NativeInstance; } }
	}
	public unsafe partial class Law_BSplineKnotSplitting {
		public new global::Law_BSplineKnotSplitting* NativeInstance { get { return (global::Law_BSplineKnotSplitting*)_NativeInstance; } }
	}
	public unsafe partial class Law_Interpolate {
		public new global::Law_Interpolate* NativeInstance { get { return (global::Law_Interpolate*)_NativeInstance; } }
	}
	public unsafe partial class LocalAnalysis_CurveContinuity {
		public new global::LocalAnalysis_CurveContinuity* NativeInstance { get { return (global::LocalAnalysis_CurveContinuity*)_NativeInstance; } }
	}
	public unsafe partial class LocalAnalysis_SurfaceContinuity {
		public new global::LocalAnalysis_SurfaceContinuity* NativeInstance { get { return (global::LocalAnalysis_SurfaceContinuity*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_BuildShape {
		public new global::LocOpe_BuildShape* NativeInstance { get { return (global::LocOpe_BuildShape*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_BuildWires {
		public new global::LocOpe_BuildWires* NativeInstance { get { return (global::LocOpe_BuildWires*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_CSIntersector {
		public new global::LocOpe_CSIntersector* NativeInstance { get { return (global::LocOpe_CSIntersector*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_CurveShapeIntersector {
		public new global::LocOpe_CurveShapeIntersector* NativeInstance { get { return (global::LocOpe_CurveShapeIntersector*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_DPrism {
		public new global::LocOpe_DPrism* NativeInstance { get { return (global::LocOpe_DPrism*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_FindEdges {
		public new global::LocOpe_FindEdges* NativeInstance { get { return (global::LocOpe_FindEdges*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_FindEdgesInFace {
		public new global::LocOpe_FindEdgesInFace* NativeInstance { get { return (global::LocOpe_FindEdgesInFace*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_Generator {
		public new global::LocOpe_Generator* NativeInstance { get { return (global::LocOpe_Generator*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_Gluer {
		public new global::LocOpe_Gluer* NativeInstance { get { return (global::LocOpe_Gluer*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_LinearForm {
		public new global::LocOpe_LinearForm* NativeInstance { get { return (global::LocOpe_LinearForm*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_Operation {
		public new global::LocOpe_Operation* NativeInstance { get { return (global::LocOpe_Operation*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_Pipe {
		public new global::LocOpe_Pipe* NativeInstance { get { return (global::LocOpe_Pipe*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_PntFace {
		public new global::LocOpe_PntFace* NativeInstance { get { return (global::LocOpe_PntFace*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_Prism {
		public new global::LocOpe_Prism* NativeInstance { get { return (global::LocOpe_Prism*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_Revol {
		public new global::LocOpe_Revol* NativeInstance { get { return (global::LocOpe_Revol*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_RevolutionForm {
		public new global::LocOpe_RevolutionForm* NativeInstance { get { return (global::LocOpe_RevolutionForm*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_SplitDrafts {
		public new global::LocOpe_SplitDrafts* NativeInstance { get { return (global::LocOpe_SplitDrafts*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_Spliter {
		public new global::LocOpe_Spliter* NativeInstance { get { return (global::LocOpe_Spliter*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_SplitShape {
		public new global::LocOpe_SplitShape* NativeInstance { get { return (global::LocOpe_SplitShape*)_NativeInstance; } }
	}
	public unsafe partial class LocOpe_WiresOnShape {
		public new global::LocOpe_WiresOnShape* NativeInstance { get { return (global::LocOpe_WiresOnShape*)_NativeInstance; } }
	}
	public unsafe partial class LProp_AnalyticCurInf {
		public new global::LProp_AnalyticCurInf* NativeInstance { get { return (global::LProp_AnalyticCurInf*)_NativeInstance; } }
	}
	public unsafe partial class LProp_CurAndInf {
		public new global::LProp_CurAndInf* NativeInstance { get { return (global::LProp_CurAndInf*)_NativeInstance; } }
	}
	public unsafe partial class LProp3d_CLProps {
		public new global::LProp3d_CLProps* NativeInstance { get { return (global::LProp3d_CLProps*)_NativeInstance; } }
	}
	public unsafe partial class LProp3d_CurveTool {
		public new global::LProp3d_CurveTool* NativeInstance { get { return (global::LProp3d_CurveTool*)_NativeInstance; } }
	}
	public unsafe partial class LProp3d_SLProps {
		public new global::LProp3d_SLProps* NativeInstance { get { return (global::LProp3d_SLProps*)_NativeInstance; } }
	}
	public unsafe partial class LProp3d_SurfaceTool {
		public new global::LProp3d_SurfaceTool* NativeInstance { get { return (global::LProp3d_SurfaceTool*)_NativeInstance; } }
	}
	public unsafe partial class MAT2d_BiInt {
		public new global::MAT2d_BiInt* NativeInstance { get { return (global::MAT2d_BiInt*)_NativeInstance; } }
	}
	public unsafe partial class MAT2d_CutCurve {
		public new global::MAT2d_CutCurve* NativeInstance { get { return (global::MAT2d_CutCurve*)_NativeInstance; } }
	}
	public unsafe partial class MAT2d_Mat2d {
		public new global::MAT2d_Mat2d* NativeInstance { get { return (global::MAT2d_Mat2d*)_NativeInstance; } }
	}
	public unsafe partial class MAT2d_MiniPath {
		public new global::MAT2d_MiniPath* NativeInstance { get { return (global::MAT2d_MiniPath*)_NativeInstance; } }
	}
	public unsafe partial class MAT2d_Tool2d {
		public new global::MAT2d_Tool2d* NativeInstance { get { return (global::MAT2d_Tool2d*)_NativeInstance; } }
	}
	public unsafe partial class math_BFGS {
		public new global::math_BFGS* NativeInstance { get { return (global::math_BFGS*)_NativeInstance; } }
	}
	public unsafe partial class math_BissecNewton {
		public new global::math_BissecNewton* NativeInstance { get { return (global::math_BissecNewton*)_NativeInstance; } }
	}
	public unsafe partial class math_BracketedRoot {
		public new global::math_BracketedRoot* NativeInstance { get { return (global::math_BracketedRoot*)_NativeInstance; } }
	}
	public unsafe partial class math_BracketMinimum {
		public new global::math_BracketMinimum* NativeInstance { get { return (global::math_BracketMinimum*)_NativeInstance; } }
	}
	public unsafe partial class math_BrentMinimum {
		public new global::math_BrentMinimum* NativeInstance { get { return (global::math_BrentMinimum*)_NativeInstance; } }
	}
	public unsafe partial class math_BullardGenerator {
		public new global::math_BullardGenerator* NativeInstance { get { return (global::math_BullardGenerator*)_NativeInstance; } }
	}
	public unsafe partial class math_ComputeGaussPointsAndWeights {
		public new global::math_ComputeGaussPointsAndWeights* NativeInstance { get { return (global::math_ComputeGaussPointsAndWeights*)_NativeInstance; } }
	}
	public unsafe partial class math_ComputeKronrodPointsAndWeights {
		public new global::math_ComputeKronrodPointsAndWeights* NativeInstance { get { return (global::math_ComputeKronrodPointsAndWeights*)_NativeInstance; } }
	}
	public unsafe partial class math_Crout {
		public new global::math_Crout* NativeInstance { get { return (global::math_Crout*)_NativeInstance; } }
	}
	public unsafe partial class math_DirectPolynomialRoots {
		public new global::math_DirectPolynomialRoots* NativeInstance { get { return (global::math_DirectPolynomialRoots*)_NativeInstance; } }
	}
	public unsafe partial class math_DoubleTab {
		public new global::math_DoubleTab* NativeInstance { get { return (global::math_DoubleTab*)_NativeInstance; } }
	}
	public unsafe partial class math_EigenValuesSearcher {
		public new global::math_EigenValuesSearcher* NativeInstance { get { return (global::math_EigenValuesSearcher*)_NativeInstance; } }
	}
	public unsafe partial class math_FRPR {
		public new global::math_FRPR* NativeInstance { get { return (global::math_FRPR*)_NativeInstance; } }
	}
	public unsafe partial class math_FunctionAllRoots {
		public new global::math_FunctionAllRoots* NativeInstance { get { return (global::math_FunctionAllRoots*)_NativeInstance; } }
	}
	public unsafe partial class math_FunctionRoot {
		public new global::math_FunctionRoot* NativeInstance { get { return (global::math_FunctionRoot*)_NativeInstance; } }
	}
	public unsafe partial class math_FunctionRoots {
		public new global::math_FunctionRoots* NativeInstance { get { return (global::math_FunctionRoots*)_NativeInstance; } }
	}
	public unsafe partial class math_FunctionSample {
		public new global::math_FunctionSample* NativeInstance { get { return (global::math_FunctionSample*)_NativeInstance; } }
	}
	public unsafe partial class math_FunctionSetRoot {
		public new global::math_FunctionSetRoot* NativeInstance { get { return (global::math_FunctionSetRoot*)_NativeInstance; } }
	}
	public unsafe partial class math_Gauss {
		public new global::math_Gauss* NativeInstance { get { return (global::math_Gauss*)_NativeInstance; } }
	}
	public unsafe partial class math_GaussLeastSquare {
		public new global::math_GaussLeastSquare* NativeInstance { get { return (global::math_GaussLeastSquare*)_NativeInstance; } }
	}
	public unsafe partial class math_GaussMultipleIntegration {
		public new global::math_GaussMultipleIntegration* NativeInstance { get { return (global::math_GaussMultipleIntegration*)_NativeInstance; } }
	}
	public unsafe partial class math_GaussSetIntegration {
		public new global::math_GaussSetIntegration* NativeInstance { get { return (global::math_GaussSetIntegration*)_NativeInstance; } }
	}
	public unsafe partial class math_GaussSingleIntegration {
		public new global::math_GaussSingleIntegration* NativeInstance { get { return (global::math_GaussSingleIntegration*)_NativeInstance; } }
	}
	public unsafe partial class math_GlobOptMin {
		public new global::math_GlobOptMin* NativeInstance { get { return (global::math_GlobOptMin*)_NativeInstance; } }
	}
	public unsafe partial class math_Householder {
		public new global::math_Householder* NativeInstance { get { return (global::math_Householder*)_NativeInstance; } }
	}
	public unsafe partial class math_IntegerVector {
		public new global::math_IntegerVector* NativeInstance { get { return (global::math_IntegerVector*)_NativeInstance; } }
	}
	public unsafe partial class math_Jacobi {
		public new global::math_Jacobi* NativeInstance { get { return (global::math_Jacobi*)_NativeInstance; } }
	}
	public unsafe partial class math_KronrodSingleIntegration {
		public new global::math_KronrodSingleIntegration* NativeInstance { get { return (global::math_KronrodSingleIntegration*)_NativeInstance; } }
	}
	public unsafe partial class math_Matrix {
		public new global::math_Matrix* NativeInstance { get { return (global::math_Matrix*)_NativeInstance; } }
	}
	public unsafe partial class math_NewtonFunctionRoot {
		public new global::math_NewtonFunctionRoot* NativeInstance { get { return (global::math_NewtonFunctionRoot*)_NativeInstance; } }
	}
	public unsafe partial class math_NewtonFunctionSetRoot {
		public new global::math_NewtonFunctionSetRoot* NativeInstance { get { return (global::math_NewtonFunctionSetRoot*)_NativeInstance; } }
	}
	public unsafe partial class math_NewtonMinimum {
		public new global::math_NewtonMinimum* NativeInstance { get { return (global::math_NewtonMinimum*)_NativeInstance; } }
	}
	public unsafe partial class math_Powell {
		public new global::math_Powell* NativeInstance { get { return (global::math_Powell*)_NativeInstance; } }
	}
	public unsafe partial class math_PSO {
		public new global::math_PSO* NativeInstance { get { return (global::math_PSO*)_NativeInstance; } }
	}
	public unsafe partial class math_PSOParticlesPool {
		public new global::math_PSOParticlesPool* NativeInstance { get { return (global::math_PSOParticlesPool*)_NativeInstance; } }
	}
	public unsafe partial class math_SVD {
		public new global::math_SVD* NativeInstance { get { return (global::math_SVD*)_NativeInstance; } }
	}
	public unsafe partial class math_TrigonometricEquationFunction {
		public new global::math_TrigonometricEquationFunction* NativeInstance { get { return (global::math_TrigonometricEquationFunction*)_NativeInstance; } }
	}
	public unsafe partial class math_TrigonometricFunctionRoots {
		public new global::math_TrigonometricFunctionRoots* NativeInstance { get { return (global::math_TrigonometricFunctionRoots*)_NativeInstance; } }
	}
	public unsafe partial class math_Uzawa {
		public new global::math_Uzawa* NativeInstance { get { return (global::math_Uzawa*)_NativeInstance; } }
	}
	public unsafe partial class math_ValueAndWeight {
		public new global::math_ValueAndWeight* NativeInstance { get { return (global::math_ValueAndWeight*)_NativeInstance; } }
	}
	public unsafe partial class math_Vector {
		public new global::math_Vector* NativeInstance { get { return (global::math_Vector*)_NativeInstance; } }
	}
	public unsafe partial class Measurement {
		public new global::Measurement* NativeInstance { get { return (global::Measurement*)_NativeInstance; } }
	}
	public unsafe partial class MeshTest_CheckTopology {
		public new global::MeshTest_CheckTopology* NativeInstance { get { return (global::MeshTest_CheckTopology*)_NativeInstance; } }
	}
	public unsafe partial class MeshVS_DataMapOfIntegerOwner {
		public new global::MeshVS_DataMapOfIntegerOwner* NativeInstance { get { return (global::MeshVS_DataMapOfIntegerOwner*)_NativeInstance; } }
	}
	public unsafe partial class MeshVS_SymmetricPairHasher {
		public new global::MeshVS_SymmetricPairHasher* NativeInstance { get { return (global::MeshVS_SymmetricPairHasher*)_NativeInstance; } }
	}
	public unsafe partial class MeshVS_Tool {
		public new global::MeshVS_Tool* NativeInstance { get { return (global::MeshVS_Tool*)_NativeInstance; } }
	}
	public unsafe partial class MeshVS_TwoColors {
		public new global::MeshVS_TwoColors* NativeInstance { get { return (global::MeshVS_TwoColors*)_NativeInstance; } }
	}
	public unsafe partial class MeshVS_TwoNodes {
		public new global::MeshVS_TwoNodes* NativeInstance { get { return (global::MeshVS_TwoNodes*)_NativeInstance; } }
	}
	public unsafe partial class Message_ExecStatus {
		public new global::Message_ExecStatus* NativeInstance { get { return (global::Message_ExecStatus*)_NativeInstance; } }
	}
	public unsafe partial class Message_ListOfAlert {
		public new global::Message_ListOfAlert* NativeInstance { get { return (global::Message_ListOfAlert*)_NativeInstance; } }
	}
	public unsafe partial class Message_ListOfMsg {
		public new global::Message_ListOfMsg* NativeInstance { get { return (global::Message_ListOfMsg*)_NativeInstance; } }
	}
	public unsafe partial class Message_Msg {
		public new global::Message_Msg* NativeInstance { get { return (global::Message_Msg*)_NativeInstance; } }
	}
	public unsafe partial class Message_ProgressRange {
		public new global::Message_ProgressRange* NativeInstance { get { return (global::Message_ProgressRange*)_NativeInstance; } }
	}
	public unsafe partial class Message_ProgressScope {
		public new global::Message_ProgressScope* NativeInstance { get { return (global::Message_ProgressScope*)_NativeInstance; } }
	}
	public unsafe partial class MoniTool_AttrList {
		public new global::MoniTool_AttrList* NativeInstance { get { return (global::MoniTool_AttrList*)_NativeInstance; } }
	}
	public unsafe partial class MoniTool_DataInfo {
		public new global::MoniTool_DataInfo* NativeInstance { get { return (global::MoniTool_DataInfo*)_NativeInstance; } }
	}
	public unsafe partial class MoniTool_Stat {
		public new global::MoniTool_Stat* NativeInstance { get { return (global::MoniTool_Stat*)_NativeInstance; } }
	}
	public unsafe partial class MoniTool_TimerSentry {
		public new global::MoniTool_TimerSentry* NativeInstance { get { return (global::MoniTool_TimerSentry*)_NativeInstance; } }
	}
	public unsafe partial class NamingTool {
		public new global::NamingTool* NativeInstance { get { return (global::NamingTool*)_NativeInstance; } }
	}
	public unsafe partial class NCollection_BaseList {
		public new global::NCollection_BaseList* NativeInstance { get { return (global::NCollection_BaseList*)_NativeInstance; } }
	}
	public unsafe partial class NCollection_BaseMap {
		public new global::NCollection_BaseMap* NativeInstance { get { return (global::NCollection_BaseMap*)_NativeInstance; } }
	}
	public unsafe partial class NCollection_BaseSequence {
		public new global::NCollection_BaseSequence* NativeInstance { get { return (global::NCollection_BaseSequence*)_NativeInstance; } }
	}
	public unsafe partial class NCollection_CellFilter_InspectorXY {
		public new global::NCollection_CellFilter_InspectorXY* NativeInstance { get { return (global::NCollection_CellFilter_InspectorXY*)_NativeInstance; } }
	}
	public unsafe partial class NCollection_CellFilter_InspectorXYZ {
		public new global::NCollection_CellFilter_InspectorXYZ* NativeInstance { get { return (global::NCollection_CellFilter_InspectorXYZ*)_NativeInstance; } }
	}
	public unsafe partial class NLPlate {
		public new global::NLPlate* NativeInstance { get { return (global::NLPlate*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_CappingAlgo {
		public new global::OpenGl_CappingAlgo* NativeInstance { get { return (global::OpenGl_CappingAlgo*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_ClippingState {
		public new global::OpenGl_ClippingState* NativeInstance { get { return (global::OpenGl_ClippingState*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_HaltonSampler {
		public new global::OpenGl_HaltonSampler* NativeInstance { get { return (global::OpenGl_HaltonSampler*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_LightSourceState {
		public new global::OpenGl_LightSourceState* NativeInstance { get { return (global::OpenGl_LightSourceState*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_Material {
		public new global::OpenGl_Material* NativeInstance { get { return (global::OpenGl_Material*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_MaterialState {
		public new global::OpenGl_MaterialState* NativeInstance { get { return (global::OpenGl_MaterialState*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_ModelWorldState {
		public new global::OpenGl_ModelWorldState* NativeInstance { get { return (global::OpenGl_ModelWorldState*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_OitState {
		public new global::OpenGl_OitState* NativeInstance { get { return (global::OpenGl_OitState*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_ProjectionState {
		public new global::OpenGl_ProjectionState* NativeInstance { get { return (global::OpenGl_ProjectionState*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_RaytraceLight {
		public new global::OpenGl_RaytraceLight* NativeInstance { get { return (global::OpenGl_RaytraceLight*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_RaytraceMaterial {
		public new global::OpenGl_RaytraceMaterial* NativeInstance { get { return (global::OpenGl_RaytraceMaterial*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_StateCounter {
		public new global::OpenGl_StateCounter* NativeInstance { get { return (global::OpenGl_StateCounter*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_StateInterface {
		public new global::OpenGl_StateInterface* NativeInstance { get { return (global::OpenGl_StateInterface*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_TextBuilder {
		public new global::OpenGl_TextBuilder* NativeInstance { get { return (global::OpenGl_TextBuilder*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_TileSampler {
		public new global::OpenGl_TileSampler* NativeInstance { get { return (global::OpenGl_TileSampler*)_NativeInstance; } }
	}
	public unsafe partial class OpenGl_WorldViewState {
		public new global::OpenGl_WorldViewState* NativeInstance { get { return (global::OpenGl_WorldViewState*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Chronometer {
		public new global::OSD_Chronometer* NativeInstance { get { return (global::OSD_Chronometer*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Directory {
		public new global::OSD_Directory* NativeInstance { get { return (global::OSD_Directory*)_NativeInstance; } }
	}
	public unsafe partial class OSD_DirectoryIterator {
		public new global::OSD_DirectoryIterator* NativeInstance { get { return (global::OSD_DirectoryIterator*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Disk {
		public new global::OSD_Disk* NativeInstance { get { return (global::OSD_Disk*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Environment {
		public new global::OSD_Environment* NativeInstance { get { return (global::OSD_Environment*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Error {
		public new global::OSD_Error* NativeInstance { get { return (global::OSD_Error*)_NativeInstance; } }
	}
	public unsafe partial class OSD_File {
		public new global::OSD_File* NativeInstance { get { return (global::OSD_File*)_NativeInstance; } }
	}
	public unsafe partial class OSD_FileIterator {
		public new global::OSD_FileIterator* NativeInstance { get { return (global::OSD_FileIterator*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Host {
		public new global::OSD_Host* NativeInstance { get { return (global::OSD_Host*)_NativeInstance; } }
	}
	public unsafe partial class OSD_MAllocHook {
		public new global::OSD_MAllocHook* NativeInstance { get { return (global::OSD_MAllocHook*)_NativeInstance; } }
	}
	public unsafe partial class OSD_MemInfo {
		public new global::OSD_MemInfo* NativeInstance { get { return (global::OSD_MemInfo*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Parallel {
		public new global::OSD_Parallel* NativeInstance { get { return (global::OSD_Parallel*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Path {
		public new global::OSD_Path* NativeInstance { get { return (global::OSD_Path*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Process {
		public new global::OSD_Process* NativeInstance { get { return (global::OSD_Process*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Protection {
		public new global::OSD_Protection* NativeInstance { get { return (global::OSD_Protection*)_NativeInstance; } }
	}
	public unsafe partial class OSD_SharedLibrary {
		public new global::OSD_SharedLibrary* NativeInstance { get { return (global::OSD_SharedLibrary*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Thread {
		public new global::OSD_Thread* NativeInstance { get { return (global::OSD_Thread*)_NativeInstance; } }
	}
	public unsafe partial class OSD_Timer {
		public new global::OSD_Timer* NativeInstance { get { return (global::OSD_Timer*)_NativeInstance; } }
	}
	public unsafe partial class Plate_Array1OfPinpointConstraint {
		public new global::NativePinpointArray* NativeInstance { get { return (global::NativePinpointArray*)_NativeInstance; } }
	}
	public unsafe partial class Plate_D1 {
		public new global::Plate_D1* NativeInstance { get { return (global::Plate_D1*)_NativeInstance; } }
	}
	public unsafe partial class Plate_D2 {
		public new global::Plate_D2* NativeInstance { get { return (global::Plate_D2*)_NativeInstance; } }
	}
	public unsafe partial class Plate_D3 {
		public new global::Plate_D3* NativeInstance { get { return (global::Plate_D3*)_NativeInstance; } }
	}
	public unsafe partial class Plate_FreeGtoCConstraint {
		public new global::Plate_FreeGtoCConstraint* NativeInstance { get { return (global::Plate_FreeGtoCConstraint*)_NativeInstance; } }
	}
	public unsafe partial class Plate_GlobalTranslationConstraint {
		public new global::Plate_GlobalTranslationConstraint* NativeInstance { get { return (global::Plate_GlobalTranslationConstraint*)_NativeInstance; } }
	}
	public unsafe partial class Plate_GtoCConstraint {
		public new global::Plate_GtoCConstraint* NativeInstance { get { return (global::Plate_GtoCConstraint*)_NativeInstance; } }
	}
	public unsafe partial class Plate_LinearScalarConstraint {
		public new global::Plate_LinearScalarConstraint* NativeInstance { get { return (global::Plate_LinearScalarConstraint*)_NativeInstance; } }
	}
	public unsafe partial class Plate_LinearXYZConstraint {
		public new global::Plate_LinearXYZConstraint* NativeInstance { get { return (global::Plate_LinearXYZConstraint*)_NativeInstance; } }
	}
	public unsafe partial class Plate_LineConstraint {
		public new global::Plate_LineConstraint* NativeInstance { get { return (global::Plate_LineConstraint*)_NativeInstance; } }
	}
	public unsafe partial class Plate_PinpointConstraint {
		public new global::Plate_PinpointConstraint* NativeInstance { get { return (global::Plate_PinpointConstraint*)_NativeInstance; } }
	}
	public unsafe partial class Plate_PlaneConstraint {
		public new global::Plate_PlaneConstraint* NativeInstance { get { return (global::Plate_PlaneConstraint*)_NativeInstance; } }
	}
	public unsafe partial class Plate_Plate {
		public new global::Plate_Plate* NativeInstance { get { return (global::Plate_Plate*)_NativeInstance; } }
	}
	public unsafe partial class Plate_SampledCurveConstraint {
		public new global::Plate_SampledCurveConstraint* NativeInstance { get { return (global::Plate_SampledCurveConstraint*)_NativeInstance; } }
	}
	public unsafe partial class Plate_SequenceOfPinpointConstraint {
		public new global::Plate_SequenceOfPinpointConstraint* NativeInstance { get { return (global::Plate_SequenceOfPinpointConstraint*)_NativeInstance; } }
	}
	public unsafe partial class PLib_DoubleJacobiPolynomial {
		public new global::PLib_DoubleJacobiPolynomial* NativeInstance { get { return (global::PLib_DoubleJacobiPolynomial*)_NativeInstance; } }
	}
	public unsafe partial class Poly_Array1OfTriangle {
		public new global::NativeArray1OfTriangle* NativeInstance { get { return (global::NativeArray1OfTriangle*)_NativeInstance; } }
	}
	public unsafe partial class Poly_CoherentLink {
		public new global::Poly_CoherentLink* NativeInstance { get { return (global::Poly_CoherentLink*)_NativeInstance; } }
	}
	public unsafe partial class Poly_CoherentNode {
		public new global::Poly_CoherentNode* NativeInstance { get { return (global::Poly_CoherentNode*)_NativeInstance; } }
	}
	public unsafe partial class Poly_CoherentTriangle {
		public new global::Poly_CoherentTriangle* NativeInstance { get { return (global::Poly_CoherentTriangle*)_NativeInstance; } }
	}
	public unsafe partial class Poly_Connect {
		public new global::Poly_Connect* NativeInstance { get { return (global::Poly_Connect*)_NativeInstance; } }
	}
	public unsafe partial class Poly_ListOfTriangulation {
		public new global::Poly_ListOfTriangulation* NativeInstance { get { return (global::Poly_ListOfTriangulation*)_NativeInstance; } }
	}
	public unsafe partial class Poly_Triangle {
		public new global::Poly_Triangle* NativeInstance { get { return (global::Poly_Triangle*)_NativeInstance; } }
	}
	public unsafe partial class ProjLib_ComputeApprox {
		public new global::ProjLib_ComputeApprox* NativeInstance { get { return (global::ProjLib_ComputeApprox*)_NativeInstance; } }
	}
	public unsafe partial class ProjLib_ComputeApproxOnPolarSurface {
		public new global::ProjLib_ComputeApproxOnPolarSurface* NativeInstance { get { return (global::ProjLib_ComputeApproxOnPolarSurface*)_NativeInstance; } }
	}
	public unsafe partial class ProjLib_Cone {
		public new global::ProjLib_Cone* NativeInstance { get { return (global::ProjLib_Cone*)_NativeInstance; } }
	}
	public unsafe partial class ProjLib_Cylinder {
		public new global::ProjLib_Cylinder* NativeInstance { get { return (global::ProjLib_Cylinder*)_NativeInstance; } }
	}
	public unsafe partial class ProjLib_Plane {
		public new global::ProjLib_Plane* NativeInstance { get { return (global::ProjLib_Plane*)_NativeInstance; } }
	}
	public unsafe partial class ProjLib_PrjFunc {
		public new global::ProjLib_PrjFunc* NativeInstance { get { return (global::ProjLib_PrjFunc*)_NativeInstance; } }
	}
	public unsafe partial class ProjLib_PrjResolve {
		public new global::ProjLib_PrjResolve* NativeInstance { get { return (global::ProjLib_PrjResolve*)_NativeInstance; } }
	}
	public unsafe partial class ProjLib_ProjectOnSurface {
		public new global::ProjLib_ProjectOnSurface* NativeInstance { get { return (global::ProjLib_ProjectOnSurface*)_NativeInstance; } }
	}
	public unsafe partial class ProjLib_Projector {
		public new global::ProjLib_Projector* NativeInstance { get { return (global::ProjLib_Projector*)_NativeInstance; } }
	}
	public unsafe partial class ProjLib_Sphere {
		public new global::ProjLib_Sphere* NativeInstance { get { return (global::ProjLib_Sphere*)_NativeInstance; } }
	}
	public unsafe partial class ProjLib_Torus {
		public new global::ProjLib_Torus* NativeInstance { get { return (global::ProjLib_Torus*)_NativeInstance; } }
	}
	public unsafe partial class Prs3d_DimensionUnits {
		public new global::Prs3d_DimensionUnits* NativeInstance { get { return (global::Prs3d_DimensionUnits*)_NativeInstance; } }
	}
	public unsafe partial class Prs3d_Root {
		public new global::Prs3d_Root* NativeInstance { get { return (global::Prs3d_Root*)_NativeInstance; } }
	}
	public unsafe partial class Prs3d_Text {
		public new global::Prs3d_Text* NativeInstance { get { return (global::Prs3d_Text*)_NativeInstance; } }
	}
	public unsafe partial class Prs3d_ToolCylinder {
		public new global::Prs3d_ToolCylinder* NativeInstance { get { return (global::Prs3d_ToolCylinder*)_NativeInstance; } }
	}
	public unsafe partial class Prs3d_ToolDisk {
		public new global::Prs3d_ToolDisk* NativeInstance { get { return (global::Prs3d_ToolDisk*)_NativeInstance; } }
	}
	public unsafe partial class Prs3d_ToolSphere {
		public new global::Prs3d_ToolSphere* NativeInstance { get { return (global::Prs3d_ToolSphere*)_NativeInstance; } }
	}
	public unsafe partial class PrsMgr_ListOfPresentableObjects {
		public new global::PrsMgr_ListOfPresentableObjects* NativeInstance { get { return (global::PrsMgr_ListOfPresentableObjects*)_NativeInstance; } }
	}
	public unsafe partial class PrsMgr_Presentations {
		public new global::NativePresentationList* NativeInstance { get { return (global::NativePresentationList*)_NativeInstance; } }
	}
	public unsafe partial class Quantity_Array1OfColor {
		public new global::NativeObjectHandle* NativeInstance { get { return (global::NativeObjectHandle*)_NativeInstance; } }
	}
	public unsafe partial class Quantity_Color {
		public new global::Quantity_Color* NativeInstance { get { return (global::Quantity_Color*)_NativeInstance; } }
	}
	public unsafe partial class Quantity_ColorRGBA {
		public new global::Quantity_ColorRGBA* NativeInstance { get { return (global::Quantity_ColorRGBA*)_NativeInstance; } }
	}
	public unsafe partial class Resource_DataMapOfAsciiStringAsciiString {
		public new global::NativeDataMapOfAsciiStringAsciiString* NativeInstance { get { return (global::NativeDataMapOfAsciiStringAsciiString*)_NativeInstance; } }
	}
	public unsafe partial class Resource_LexicalCompare {
		public new global::Resource_LexicalCompare* NativeInstance { get { return (global::Resource_LexicalCompare*)_NativeInstance; } }
	}
	public unsafe partial class Resource_Manager {
		public new global::Resource_Manager* Transient { get { return (global::Resource_Manager*)_NativeInstance; } }
		public new global::Resource_Manager* NativeInstance { get { return (global::Resource_Manager*)_NativeInstance; } }
	}
	public unsafe partial class RWGltf_DracoParameters {
		public new global::RWGltf_DracoParameters* NativeInstance { get { return (global::RWGltf_DracoParameters*)_NativeInstance; } }
	}
	public unsafe partial class RWMesh_CoordinateSystemConverter {
		public new global::RWMesh_CoordinateSystemConverter* NativeInstance { get { return (global::RWMesh_CoordinateSystemConverter*)_NativeInstance; } }
	}
	public unsafe partial class Select3D_Pnt {
		public new global::Select3D_Pnt* NativeInstance { get { return (global::Select3D_Pnt*)_NativeInstance; } }
	}
	public unsafe partial class Select3D_TypeOfSensitivity {
		public new global::Select3D_TypeOfSensitivity* NativeInstance { get { return (global::Select3D_TypeOfSensitivity*)_NativeInstance; } }
	}
	public unsafe partial class SelectBasics_PickResult {
		public new global::SelectBasics_PickResult* NativeInstance { get { return (global::SelectBasics_PickResult*)_NativeInstance; } }
	}
	public unsafe partial class SelectMgr_ListOfFilter {
		public new global::SelectMgr_ListOfFilter* NativeInstance { get { return (global::SelectMgr_ListOfFilter*)_NativeInstance; } }
	}
	public unsafe partial class SelectMgr_SelectableObjectSet {
		public new global::SelectMgr_SelectableObjectSet* NativeInstance { get { return (global::SelectMgr_SelectableObjectSet*)_NativeInstance; } }
	}
	public unsafe partial class SelectMgr_SelectingVolumeManager {
		public new global::SelectMgr_SelectingVolumeManager* NativeInstance { get { return (global::SelectMgr_SelectingVolumeManager*)_NativeInstance; } }
	}
	public unsafe partial class SelectMgr_SensitiveEntitySet {
		public new global::SelectMgr_SensitiveEntitySet* NativeInstance { get { return (global::SelectMgr_SensitiveEntitySet*)_NativeInstance; } }
	}
	public unsafe partial class SelectMgr_SequenceOfOwner {
		public new global::SelectMgr_SequenceOfOwner* NativeInstance { get { return (global::SelectMgr_SequenceOfOwner*)_NativeInstance; } }
	}
	public unsafe partial class SelectMgr_SequenceOfSelection {
		public new global::SelectMgr_SequenceOfSelection* NativeInstance { get { return (global::SelectMgr_SequenceOfSelection*)_NativeInstance; } }
	}
	public unsafe partial class SelectMgr_SortCriterion {
		public new global::SelectMgr_SortCriterion* NativeInstance { get { return (global::SelectMgr_SortCriterion*)_NativeInstance; } }
	}
	public unsafe partial class SelectMgr_ViewClipRange {
		public new global::SelectMgr_ViewClipRange* NativeInstance { get { return (global::SelectMgr_ViewClipRange*)_NativeInstance; } }
	}
	public unsafe partial class SelectMgr_ViewerSelector {
		public new global::SelectMgr_ViewerSelector* Transient { get { return (global::SelectMgr_ViewerSelector*)_NativeInstance; } }
		public new global::SelectMgr_ViewerSelector* NativeInstance { get { return (global::SelectMgr_ViewerSelector*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_CheckSmallFace {
		public new global::ShapeAnalysis_CheckSmallFace* NativeInstance { get { return (global::ShapeAnalysis_CheckSmallFace*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_Curve {
		public new global::ShapeAnalysis_Curve* NativeInstance { get { return (global::ShapeAnalysis_Curve*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_DataMapOfShapeListOfReal {
		public new global::NativeDataMapOfShapeListOfReal* NativeInstance { get { return (global::NativeDataMapOfShapeListOfReal*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_Edge {
		public new global::ShapeAnalysis_Edge* NativeInstance { get { return (global::ShapeAnalysis_Edge*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_FreeBoundData {
		public new global::ShapeAnalysis_FreeBoundData* Transient { get { return (global::ShapeAnalysis_FreeBoundData*)_NativeInstance; } }
		public new global::ShapeAnalysis_FreeBoundData* NativeInstance { get { return (global::ShapeAnalysis_FreeBoundData*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_FreeBounds {
		public new global::ShapeAnalysis_FreeBounds* NativeInstance { get { return (global::ShapeAnalysis_FreeBounds*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_FreeBoundsProperties {
		public new global::ShapeAnalysis_FreeBoundsProperties* NativeInstance { get { return (global::ShapeAnalysis_FreeBoundsProperties*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_SequenceOfFreeBounds {
		public new global::ShapeAnalysis_SequenceOfFreeBounds* NativeInstance { get { return (global::ShapeAnalysis_SequenceOfFreeBounds*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_ShapeContents {
		public new global::ShapeAnalysis_ShapeContents* NativeInstance { get { return (global::ShapeAnalysis_ShapeContents*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_ShapeTolerance {
		public new global::ShapeAnalysis_ShapeTolerance* NativeInstance { get { return (global::ShapeAnalysis_ShapeTolerance*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_Shell {
		public new global::ShapeAnalysis_Shell* NativeInstance { get { return (global::ShapeAnalysis_Shell*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_Surface {
		public new global::ShapeAnalysis_Surface* Transient { get { return (global::ShapeAnalysis_Surface*)_NativeInstance; } }
		public new global::ShapeAnalysis_Surface* NativeInstance { get { return (global::ShapeAnalysis_Surface*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_WireOrder {
		public new global::ShapeAnalysis_WireOrder* NativeInstance { get { return (global::ShapeAnalysis_WireOrder*)_NativeInstance; } }
	}
	public unsafe partial class ShapeAnalysis_WireVertex {
		public new global::ShapeAnalysis_WireVertex* NativeInstance { get { return (global::ShapeAnalysis_WireVertex*)_NativeInstance; } }
	}
	public unsafe partial class ShapeBuild_Edge {
		public new global::ShapeBuild_Edge* NativeInstance { get { return (global::ShapeBuild_Edge*)_NativeInstance; } }
	}
	public unsafe partial class ShapeBuild_Vertex {
		public new global::ShapeBuild_Vertex* NativeInstance { get { return (global::ShapeBuild_Vertex*)_NativeInstance; } }
	}
	public unsafe partial class ShapeConstruct_Curve {
		public new global::ShapeConstruct_Curve* NativeInstance { get { return (global::ShapeConstruct_Curve*)_NativeInstance; } }
	}
	public unsafe partial class ShapeConstruct_MakeTriangulation {
		public new global::ShapeConstruct_MakeTriangulation* NativeInstance { get { return (global::ShapeConstruct_MakeTriangulation*)_NativeInstance; } }
	}
	public unsafe partial class ShapeCustom_Curve {
		public new global::ShapeCustom_Curve* NativeInstance { get { return (global::ShapeCustom_Curve*)_NativeInstance; } }
	}
	public unsafe partial class ShapeCustom_Surface {
		public new global::ShapeCustom_Surface* NativeInstance { get { return (global::ShapeCustom_Surface*)_NativeInstance; } }
	}
	public unsafe partial class ShapeDefinition {
		public new global::ShapeDefinition* NativeInstance { get { return (global::ShapeDefinition*)_NativeInstance; } }
	}
	public unsafe partial class ShapeExtend_DataMapOfShapeListOfMsg {
		public new global::ShapeExtend_DataMapOfShapeListOfMsg* NativeInstance { get { return (global::ShapeExtend_DataMapOfShapeListOfMsg*)_NativeInstance; } }
	}
	public unsafe partial class ShapeExtend_DataMapOfTransientListOfMsg {
		public new global::ShapeExtend_DataMapOfTransientListOfMsg* NativeInstance { get { return (global::ShapeExtend_DataMapOfTransientListOfMsg*)_NativeInstance; } }
	}
	public unsafe partial class ShapeExtend_Explorer {
		public new global::ShapeExtend_Explorer* NativeInstance { get { return (global::ShapeExtend_Explorer*)_NativeInstance; } }
	}
	public unsafe partial class ShapeExtend_MsgRegistrator {
		public new global::ShapeExtend_MsgRegistrator* Transient { get { return (global::ShapeExtend_MsgRegistrator*)_NativeInstance; } }
		public new global::ShapeExtend_MsgRegistrator* NativeInstance { get { return (global::ShapeExtend_MsgRegistrator*)_NativeInstance; } }
	}
	public unsafe partial class ShapeFix_EdgeConnect {
		public new global::ShapeFix_EdgeConnect* NativeInstance { get { return (global::ShapeFix_EdgeConnect*)_NativeInstance; } }
	}
	public unsafe partial class ShapeFix_EdgeProjAux {
		public new global::ShapeFix_EdgeProjAux* Transient { get { return (global::ShapeFix_EdgeProjAux*)_NativeInstance; } }
		public new global::ShapeFix_EdgeProjAux* NativeInstance { get { return (global::ShapeFix_EdgeProjAux*)_NativeInstance; } }
	}
	public unsafe partial class ShapeFix_FaceConnect {
		public new global::ShapeFix_FaceConnect* NativeInstance { get { return (global::ShapeFix_FaceConnect*)_NativeInstance; } }
	}
	public unsafe partial class ShapeFix_FreeBounds {
		public new global::ShapeFix_FreeBounds* NativeInstance { get { return (global::ShapeFix_FreeBounds*)_NativeInstance; } }
	}
	public unsafe partial class ShapeFix_IntersectionTool {
		public new global::ShapeFix_IntersectionTool* NativeInstance { get { return (global::ShapeFix_IntersectionTool*)_NativeInstance; } }
	}
	public unsafe partial class ShapeFix_Root {
		public new global::ShapeFix_Root* Transient { get { return (global::ShapeFix_Root*)_NativeInstance; } }
		public new global::ShapeFix_Root* NativeInstance { get { return (global::ShapeFix_Root*)_NativeInstance; } }
	}
	public unsafe partial class ShapeFix_SequenceOfWireSegment {
		public new global::WireSegmentSequenceNative* NativeInstance { get { return (global::WireSegmentSequenceNative*)_NativeInstance; } }
	}
	public unsafe partial class ShapeFix_ShapeTolerance {
		public new global::ShapeFix_ShapeTolerance* NativeInstance { get { return (global::ShapeFix_ShapeTolerance*)_NativeInstance; } }
	}
	public unsafe partial class ShapeFix_SplitTool {
		public new global::ShapeFix_SplitTool* NativeInstance { get { return (global::ShapeFix_SplitTool*)_NativeInstance; } }
	}
	public unsafe partial class ShapeFix_WireSegment {
		public new global::ShapeFix_WireSegment* NativeInstance { get { return (global::ShapeFix_WireSegment*)_NativeInstance; } }
	}
	public unsafe partial class ShapeFix_WireVertex {
		public new global::ShapeFix_WireVertex* NativeInstance { get { return (global::ShapeFix_WireVertex*)_NativeInstance; } }
	}
	public unsafe partial class ShapeProcess_OperLibrary {
		public new global::ShapeProcess_OperLibrary* NativeInstance { get { return (global::ShapeProcess_OperLibrary*)_NativeInstance; } }
	}
	public unsafe partial class ShapeProcessAPI_ApplySequence {
		public new global::ShapeProcessAPI_ApplySequence* NativeInstance { get { return (global::ShapeProcessAPI_ApplySequence*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_EdgeDivide {
		public new global::ShapeUpgrade_EdgeDivide* Transient { get { return (global::ShapeUpgrade_EdgeDivide*)_NativeInstance; } }
		public new global::ShapeUpgrade_EdgeDivide* NativeInstance { get { return (global::ShapeUpgrade_EdgeDivide*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_FixSmallCurves {
		public new global::ShapeUpgrade_FixSmallCurves* Transient { get { return (global::ShapeUpgrade_FixSmallCurves*)_NativeInstance; } }
		public new global::ShapeUpgrade_FixSmallCurves* NativeInstance { get { return (global::ShapeUpgrade_FixSmallCurves*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_ShapeConvertToBezier {
		public new global::ShapeUpgrade_ShapeConvertToBezier* NativeInstance { get { return (global::ShapeUpgrade_ShapeConvertToBezier*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivide {
		public new global::ShapeUpgrade_ShapeDivide* NativeInstance { get { return (global::ShapeUpgrade_ShapeDivide*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivideAngle {
		public new global::ShapeUpgrade_ShapeDivideAngle* NativeInstance { get { return (global::ShapeUpgrade_ShapeDivideAngle*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivideArea {
		public new global::ShapeUpgrade_ShapeDivideArea* NativeInstance { get { return (global::ShapeUpgrade_ShapeDivideArea*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivideClosed {
		public new global::ShapeUpgrade_ShapeDivideClosed* NativeInstance { get { return (global::ShapeUpgrade_ShapeDivideClosed*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivideClosedEdges {
		public new global::ShapeUpgrade_ShapeDivideClosedEdges* NativeInstance { get { return (global::ShapeUpgrade_ShapeDivideClosedEdges*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivideContinuity {
		public new global::ShapeUpgrade_ShapeDivideContinuity* NativeInstance { get { return (global::ShapeUpgrade_ShapeDivideContinuity*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_ShellSewing {
		public new global::ShapeUpgrade_ShellSewing* NativeInstance { get { return (global::ShapeUpgrade_ShellSewing*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_SplitCurve2d {
		public new global::ShapeUpgrade_SplitCurve2d* Transient { get { return (global::ShapeUpgrade_SplitCurve2d*)_NativeInstance; } }
		public new global::ShapeUpgrade_SplitCurve2d* NativeInstance { get { return (global::ShapeUpgrade_SplitCurve2d*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_SplitCurve3d {
		public new global::ShapeUpgrade_SplitCurve3d* Transient { get { return (global::ShapeUpgrade_SplitCurve3d*)_NativeInstance; } }
		public new global::ShapeUpgrade_SplitCurve3d* NativeInstance { get { return (global::ShapeUpgrade_SplitCurve3d*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_Tool {
		public new global::ShapeUpgrade_Tool* Transient { get { return (global::ShapeUpgrade_Tool*)_NativeInstance; } }
		public new global::ShapeUpgrade_Tool* NativeInstance { get { return (global::ShapeUpgrade_Tool*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_UnifySameDomain {
		public new global::ShapeUpgrade_UnifySameDomain* Transient { get { return (global::ShapeUpgrade_UnifySameDomain*)_NativeInstance; } }
		public new global::ShapeUpgrade_UnifySameDomain* NativeInstance { get { return (global::ShapeUpgrade_UnifySameDomain*)_NativeInstance; } }
	}
	public unsafe partial class ShapeUpgrade_WireDivide {
		public new global::ShapeUpgrade_WireDivide* Transient { get { return (global::ShapeUpgrade_WireDivide*)_NativeInstance; } }
		public new global::ShapeUpgrade_WireDivide* NativeInstance { get { return (global::ShapeUpgrade_WireDivide*)_NativeInstance; } }
	}
	public unsafe partial class Standard_ErrorHandler {
		public new global::Standard_ErrorHandler* NativeInstance { get { return (global::Standard_ErrorHandler*)_NativeInstance; } }
	}
	public unsafe partial class Standard_GUID {
		public new global::Standard_GUID* NativeInstance { get { return (global::Standard_GUID*)_NativeInstance; } }
	}
	public unsafe partial class StdPrs_HLRToolShape {
		public new global::StdPrs_HLRToolShape* NativeInstance { get { return (global::StdPrs_HLRToolShape*)_NativeInstance; } }
	}
	public unsafe partial class StdPrs_Isolines {
		public new global::StdPrs_Isolines* NativeInstance { get { return (global::StdPrs_Isolines*)_NativeInstance; } }
	}
	public unsafe partial class StdPrs_Plane {
		public new global::StdPrs_Plane* NativeInstance { get { return (global::StdPrs_Plane*)_NativeInstance; } }
	}
	public unsafe partial class StdPrs_PoleCurve {
		public new global::StdPrs_PoleCurve* NativeInstance { get { return (global::StdPrs_PoleCurve*)_NativeInstance; } }
	}
	public unsafe partial class StdPrs_ShadedShape {
		public new global::StdPrs_ShadedShape* NativeInstance { get { return (global::StdPrs_ShadedShape*)_NativeInstance; } }
	}
	public unsafe partial class StdPrs_ShadedSurface {
		public new global::StdPrs_ShadedSurface* NativeInstance { get { return (global::StdPrs_ShadedSurface*)_NativeInstance; } }
	}
	public unsafe partial class StdPrs_ToolPoint {
		public new global::StdPrs_ToolPoint* NativeInstance { get { return (global::StdPrs_ToolPoint*)_NativeInstance; } }
	}
	public unsafe partial class StdPrs_ToolRFace {
		public new global::StdPrs_ToolRFace* NativeInstance { get { return (global::StdPrs_ToolRFace*)_NativeInstance; } }
	}
	public unsafe partial class StdPrs_ToolTriangulatedShape {
		public new global::StdPrs_ToolTriangulatedShape* NativeInstance { get { return (global::StdPrs_ToolTriangulatedShape*)_NativeInstance; } }
	}
	public unsafe partial class StdPrs_ToolVertex {
		public new global::StdPrs_ToolVertex* NativeInstance { get { return (global::StdPrs_ToolVertex*)_NativeInstance; } }
	}
	public unsafe partial class StdSelect_BRepSelectionTool {
		public new global::StdSelect_BRepSelectionTool* NativeInstance { get { return (global::StdSelect_BRepSelectionTool*)_NativeInstance; } }
	}
	public unsafe partial class STEPCAFControl_Reader {
		public new global::STEPCAFControl_Reader* NativeInstance { get { return (global::STEPCAFControl_Reader*)_NativeInstance; } }
	}
	public unsafe partial class STEPCAFControl_Writer {
		public new global::STEPCAFControl_Writer* NativeInstance { get { return (global::STEPCAFControl_Writer*)_NativeInstance; } }
	}
	public unsafe partial class STEPControl_Reader {
		public new global::STEPControl_Reader* NativeInstance { get { return (global::STEPControl_Reader*)_NativeInstance; } }
	}
	public unsafe partial class STEPControl_Writer {
		public new global::STEPControl_Writer* NativeInstance { get { return (global::STEPControl_Writer*)_NativeInstance; } }
	}
	public unsafe partial class StepRepr_CharacterizedDefinition {
		public new global::StepRepr_CharacterizedDefinition* NativeInstance { get { return (global::StepRepr_CharacterizedDefinition*)_NativeInstance; } }
	}
	public unsafe partial class StepRepr_ConfigurationDesignItem {
		public new global::StepRepr_ConfigurationDesignItem* NativeInstance { get { return (global::StepRepr_ConfigurationDesignItem*)_NativeInstance; } }
	}
	public unsafe partial class StepRepr_MaterialDesignation {
		public new global::StepRepr_MaterialDesignation* Transient { get { return (global::StepRepr_MaterialDesignation*)_NativeInstance; } }
		public new global::StepRepr_MaterialDesignation* NativeInstance { get { return (global::StepRepr_MaterialDesignation*)_NativeInstance; } }
	}
	public unsafe partial class StepRepr_PropertyDefinition {
		public new global::StepRepr_PropertyDefinition* Transient { get { return (global::StepRepr_PropertyDefinition*)_NativeInstance; } }
		public new global::StepRepr_PropertyDefinition* NativeInstance { get { return (global::StepRepr_PropertyDefinition*)_NativeInstance; } }
	}
	public unsafe partial class StepRepr_RepresentedDefinition {
		public new global::StepRepr_RepresentedDefinition* NativeInstance { get { return (global::StepRepr_RepresentedDefinition*)_NativeInstance; } }
	}
	public unsafe partial class StepRepr_Transformation {
		public new global::StepRepr_Transformation* NativeInstance { get { return (global::StepRepr_Transformation*)_NativeInstance; } }
	}
	public unsafe partial class StlAPI_Reader {
		public new global::StlAPI_Reader* NativeInstance { get { return (global::StlAPI_Reader*)_NativeInstance; } }
	}
	public unsafe partial class StlAPI_Writer {
		public new global::StlAPI_Writer* NativeInstance { get { return (global::StlAPI_Writer*)_NativeInstance; } }
	}
	public unsafe partial class SWDRAW_ShapeAnalysis {
		public new global::SWDRAW_ShapeAnalysis* NativeInstance { get { return (global::SWDRAW_ShapeAnalysis*)_NativeInstance; } }
	}
	public unsafe partial class SWDRAW_ShapeCustom {
		public new global::SWDRAW_ShapeCustom* NativeInstance { get { return (global::SWDRAW_ShapeCustom*)_NativeInstance; } }
	}
	public unsafe partial class SWDRAW_ShapeExtend {
		public new global::SWDRAW_ShapeExtend* NativeInstance { get { return (global::SWDRAW_ShapeExtend*)_NativeInstance; } }
	}
	public unsafe partial class SWDRAW_ShapeFix {
		public new global::SWDRAW_ShapeFix* NativeInstance { get { return (global::SWDRAW_ShapeFix*)_NativeInstance; } }
	}
	public unsafe partial class SWDRAW_ShapeProcess {
		public new global::SWDRAW_ShapeProcess* NativeInstance { get { return (global::SWDRAW_ShapeProcess*)_NativeInstance; } }
	}
	public unsafe partial class SWDRAW_ShapeProcessAPI {
		public new global::SWDRAW_ShapeProcessAPI* NativeInstance { get { return (global::SWDRAW_ShapeProcessAPI*)_NativeInstance; } }
	}
	public unsafe partial class SWDRAW_ShapeTool {
		public new global::SWDRAW_ShapeTool* NativeInstance { get { return (global::SWDRAW_ShapeTool*)_NativeInstance; } }
	}
	public unsafe partial class SWDRAW_ShapeUpgrade {
		public new global::SWDRAW_ShapeUpgrade* NativeInstance { get { return (global::SWDRAW_ShapeUpgrade*)_NativeInstance; } }
	}
	public unsafe partial class Sweep_NumShape {
		public new global::Sweep_NumShape* NativeInstance { get { return (global::Sweep_NumShape*)_NativeInstance; } }
	}
	public unsafe partial class Sweep_NumShapeIterator {
		public new global::Sweep_NumShapeIterator* NativeInstance { get { return (global::Sweep_NumShapeIterator*)_NativeInstance; } }
	}
	public unsafe partial class Sweep_NumShapeTool {
		public new global::Sweep_NumShapeTool* NativeInstance { get { return (global::Sweep_NumShapeTool*)_NativeInstance; } }
	}
	public unsafe partial class TColGeom_Array1OfBSplineCurve {
		public new global::NativeArray1OfBSplineCurve* NativeInstance { get { return (global::NativeArray1OfBSplineCurve*)_NativeInstance; } }
	}
	public unsafe partial class TColGeom_Array1OfCurve {
		public new global::NativeArray1Struct* NativeInstance { get { return (global::NativeArray1Struct*)_NativeInstance; } }
	}
	public unsafe partial class TColGeom_Array2OfSurface {
		public new global::NativeArray2Data* NativeInstance { get { return (global::NativeArray2Data*)_NativeInstance; } }
	}
	public unsafe partial class TColGeom_HSequenceOfBoundedCurve {
		public new global::TColGeom_HSequenceOfBoundedCurve* Transient { get { return (global::TColGeom_HSequenceOfBoundedCurve*)_NativeInstance; } }
		public new global::TColGeom_HSequenceOfBoundedCurve* NativeInstance { get { return (global::TColGeom_HSequenceOfBoundedCurve*)_NativeInstance; } }
	}
	public unsafe partial class TColGeom_SequenceOfBoundedCurve {
		public new global::NativeBoundedCurveSequence* NativeInstance { get { return (global::NativeBoundedCurveSequence*)_NativeInstance; } }
	}
	public unsafe partial class TColGeom_SequenceOfCurve {
		public new global::NativeCurveSequence* NativeInstance { get { return (global::NativeCurveSequence*)_NativeInstance; } }
	}
	public unsafe partial class TColGeom2d_Array1OfBSplineCurve {
		public new global::NativeArray1OfBSplineCurve2d* NativeInstance { get { return (global::NativeArray1OfBSplineCurve2d*)_NativeInstance; } }
	}
	public unsafe partial class TColGeom2d_Array1OfCurve {
		public new global::TColGeom2d_Array1OfCurve* NativeInstance { get { return (global::TColGeom2d_Array1OfCurve*)_NativeInstance; } }
	}
	public unsafe partial class TColGeom2d_HSequenceOfBoundedCurve {
		public new global::TColGeom2d_HSequenceOfBoundedCurve* Transient { get { return (global::TColGeom2d_HSequenceOfBoundedCurve*)_NativeInstance; } }
		public new global::TColGeom2d_HSequenceOfBoundedCurve* NativeInstance { get { return (global::TColGeom2d_HSequenceOfBoundedCurve*)_NativeInstance; } }
	}
	public unsafe partial class TColGeom2d_SequenceOfBoundedCurve {
		public new global::NativeBoundedCurve2dSequence* NativeInstance { get { return (global::NativeBoundedCurve2dSequence*)_NativeInstance; } }
	}
	public unsafe partial class TColGeom2d_SequenceOfCurve {
		public new global::NativeCurve2dSequence* NativeInstance { get { return (global::NativeCurve2dSequence*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_Array1OfDir {
		public new global::NativeArrayHandle* NativeInstance { get { return (global::NativeArrayHandle*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_Array1OfPnt {
		public new global::NativeArrayElement* NativeInstance { get { return (global::NativeArrayElement*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_Array1OfPnt2d {
		public new global::NativeArray1Header* NativeInstance { get { return (global::NativeArray1Header*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_Array1OfVec {
		public new global::NativeArray1VecPtr* NativeInstance { get { return (global::NativeArray1VecPtr*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_Array1OfVec2d {
		public new global::NativeCollectionData* NativeInstance { get { return (global::NativeCollectionData*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_Array1OfXYZ {
		public new global::XyzArray1Native* NativeInstance { get { return (global::XyzArray1Native*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_Array2OfPnt {
		public new global::NativePntArray2Data* NativeInstance { get { return (global::NativePntArray2Data*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_Array2OfXYZ {
		public new global::XyzArray2Native* NativeInstance { get { return (global::XyzArray2Native*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_HArray2OfXYZ {
		public new global::TColgp_HArray2OfXYZ* Transient { get { return (global::TColgp_HArray2OfXYZ*)_NativeInstance; } }
		public new global::TColgp_HArray2OfXYZ* NativeInstance { get { return (global::TColgp_HArray2OfXYZ*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_SequenceOfPnt {
		public new global::NativePointSequence* NativeInstance { get { return (global::NativePointSequence*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_SequenceOfPnt2d {
		public new global::NativeSequenceHandle* NativeInstance { get { return (global::NativeSequenceHandle*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_SequenceOfVec {
		public new global::TColgp_SequenceOfVec* NativeInstance { get { return (global::TColgp_SequenceOfVec*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_SequenceOfXY {
		public new global::NativeXYSequence* NativeInstance { get { return (global::NativeXYSequence*)_NativeInstance; } }
	}
	public unsafe partial class TColgp_SequenceOfXYZ {
		public new global::NativeXYZSequence* NativeInstance { get { return (global::NativeXYZSequence*)_NativeInstance; } }
	}
	public unsafe partial class TCollection_AsciiString {
		public new global::TCollection_AsciiString* NativeInstance { get { return (global::TCollection_AsciiString*)_NativeInstance; } }
	}
	public unsafe partial class TCollection_ExtendedString {
		public new global::TCollection_ExtendedString* NativeInstance { get { return (global::TCollection_ExtendedString*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_Array1OfBoolean {
		public new global::TColStd_Array1OfBoolean* NativeInstance { get { return (global::TColStd_Array1OfBoolean*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_Array1OfByte {
		public new global::NativeArrayData* NativeInstance { get { return (global::NativeArrayData*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_Array1OfExtendedString {
		public new global::ExtStringBlock* NativeInstance { get { return (global::ExtStringBlock*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_Array1OfInteger {
		public new global::IntBuffer* NativeInstance { get { return (global::IntBuffer*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_Array1OfReal {
		public new global::NativeRealArray* NativeInstance { get { return (global::NativeRealArray*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_Array2OfInteger {
		public new global::TColStd_Array2OfInteger* NativeInstance { get { return (global::TColStd_Array2OfInteger*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_Array2OfReal {
		public new global::NativeArray2* NativeInstance { get { return (global::NativeArray2*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_DataMapOfIntegerInteger {
		public new global::NativeDataMapOfIntegerInteger* NativeInstance { get { return (global::NativeDataMapOfIntegerInteger*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_DataMapOfStringInteger {
		public new global::TColStd_DataMapOfStringInteger* NativeInstance { get { return (global::TColStd_DataMapOfStringInteger*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_HArray2OfReal {
		public new global::TColStd_HArray2OfReal* Transient { get { return (global::TColStd_HArray2OfReal*)_NativeInstance; } }
		public new global::TColStd_HArray2OfReal* NativeInstance { get { return (global::TColStd_HArray2OfReal*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_HSequenceOfAsciiString {
		public new global::TColStd_HSequenceOfAsciiString* Transient { get { return (global::TColStd_HSequenceOfAsciiString*)_NativeInstance; } }
		public new global::TColStd_HSequenceOfAsciiString* NativeInstance { get { return (global::TColStd_HSequenceOfAsciiString*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_HSequenceOfHAsciiString {
		public new global::TColStd_HSequenceOfHAsciiString* Transient { get { return (global::TColStd_HSequenceOfHAsciiString*)_NativeInstance; } }
		public new global::TColStd_HSequenceOfHAsciiString* NativeInstance { get { return (global::TColStd_HSequenceOfHAsciiString*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_HSequenceOfInteger {
		public new global::TColStd_HSequenceOfInteger* Transient { get { return (global::TColStd_HSequenceOfInteger*)_NativeInstance; } }
		public new global::TColStd_HSequenceOfInteger* NativeInstance { get { return (global::TColStd_HSequenceOfInteger*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_HSequenceOfTransient {
		public new global::TColStd_HSequenceOfTransient* Transient { get { return (global::TColStd_HSequenceOfTransient*)_NativeInstance; } }
		public new global::TColStd_HSequenceOfTransient* NativeInstance { get { return (global::TColStd_HSequenceOfTransient*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_IndexedDataMapOfStringString {
		public new global::IndexedMapNative* NativeInstance { get { return (global::IndexedMapNative*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_ListOfAsciiString {
		public new global::NativeList* NativeInstance { get { return (global::NativeList*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_ListOfInteger {
		public new global::NativeListOfInteger* NativeInstance { get { return (global::NativeListOfInteger*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_ListOfReal {
		public new global::NativeListOfReal* NativeInstance { get { return (global::NativeListOfReal*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_ListOfTransient {
		public new global::TColStd_ListOfTransient* NativeInstance { get { return (global::TColStd_ListOfTransient*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_MapOfAsciiString {
		public new global::NativeMap* NativeInstance { get { return (global::NativeMap*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_MapOfInteger {
		public new global::NativeMapHandle* NativeInstance { get { return (global::NativeMapHandle*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_PackedMapOfInteger {
		public new global::TColStd_PackedMapOfInteger* NativeInstance { get { return (global::TColStd_PackedMapOfInteger*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_SequenceOfAsciiString {
		public new global::NativeSequenceOfAsciiString* NativeInstance { get { return (global::NativeSequenceOfAsciiString*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_SequenceOfBoolean {
		public new global::TColStd_SequenceOfBoolean* NativeInstance { get { return (global::TColStd_SequenceOfBoolean*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_SequenceOfExtendedString {
		public new global::TColStd_SequenceOfExtendedString* NativeInstance { get { return (global::TColStd_SequenceOfExtendedString*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_SequenceOfHAsciiString {
		public new global::TColStd_SequenceOfHAsciiString* NativeInstance { get { return (global::TColStd_SequenceOfHAsciiString*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_SequenceOfHExtendedString {
		public new global::NativeHExtendedStringSequence* NativeInstance { get { return (global::NativeHExtendedStringSequence*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_SequenceOfInteger {
		public new global::IndexArray* NativeInstance { get { return (global::IndexArray*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_SequenceOfReal {
		public new global::NativeDistanceArray* NativeInstance { get { return (global::NativeDistanceArray*)_NativeInstance; } }
	}
	public unsafe partial class TColStd_SequenceOfTransient {
		public new global::TColStd_SequenceOfTransient* NativeInstance { get { return (global::TColStd_SequenceOfTransient*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_ChildNodeIterator {
		public new global::TDataStd_ChildNodeIterator* NativeInstance { get { return (global::TDataStd_ChildNodeIterator*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_DataMapOfStringByte {
		public new global::StringKeyMapA* NativeInstance { get { return (global::StringKeyMapA*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_DataMapOfStringHArray1OfInteger {
		public new global::StringKeyMapB* NativeInstance { get { return (global::StringKeyMapB*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_DataMapOfStringHArray1OfReal {
		public new global::StringKeyMapC* NativeInstance { get { return (global::StringKeyMapC*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_DataMapOfStringReal {
		public new global::TDataStd_DataMapOfStringReal* NativeInstance { get { return (global::TDataStd_DataMapOfStringReal*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_DataMapOfStringString {
		public new global::StringKeyMapZ* NativeInstance { get { return (global::StringKeyMapZ*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_Integer {
		public new global::TDataStd_Integer* Transient { get { return (global::TDataStd_Integer*)_NativeInstance; } }
		public new global::TDataStd_Integer* NativeInstance { get { return (global::TDataStd_Integer*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_LabelArray1 {
		public new global::TDataStd_LabelArray1* NativeInstance { get { return (global::TDataStd_LabelArray1*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_ListOfByte {
		public new global::TDataStd_ListOfByte* NativeInstance { get { return (global::TDataStd_ListOfByte*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_ListOfExtendedString {
		public new global::TDataStd_ListOfExtendedString* NativeInstance { get { return (global::TDataStd_ListOfExtendedString*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_Real {
		public new global::TDataStd_Real* Transient { get { return (global::TDataStd_Real*)_NativeInstance; } }
		public new global::TDataStd_Real* NativeInstance { get { return (global::TDataStd_Real*)_NativeInstance; } }
	}
	public unsafe partial class TDataStd_TreeNode {
		public new global::TDataStd_TreeNode* Transient { get { return (global::TDataStd_TreeNode*)_NativeInstance; } }
		public new global::TDataStd_TreeNode* NativeInstance { get { return (global::TDataStd_TreeNode*)_NativeInstance; } }
	}
	public unsafe partial class TDataXtd_Array1OfTrsf {
		public new global::NativeArray1OfTrsf* NativeInstance { get { return (global::NativeArray1OfTrsf*)_NativeInstance; } }
	}
	public unsafe partial class TDF_Attribute {
		public new global::TDF_Attribute* Transient { get { return (global::TDF_Attribute*)_NativeInstance; } }
		public new global::TDF_Attribute* NativeInstance { get { return (global::TDF_Attribute*)_NativeInstance; } }
	}
	public unsafe partial class TDF_AttributeList {
		public new global::TDF_AttributeList* NativeInstance { get { return (global::TDF_AttributeList*)_NativeInstance; } }
	}
	public unsafe partial class TDF_AttributeMap {
		public new global::NativeAttributeMap* NativeInstance { get { return (global::NativeAttributeMap*)_NativeInstance; } }
	}
	public unsafe partial class TDF_AttributeSequence {
		public new global::TDF_AttributeSequence* NativeInstance { get { return (global::TDF_AttributeSequence*)_NativeInstance; } }
	}
	public unsafe partial class TDF_ChildIterator {
		public new global::TDF_ChildIterator* NativeInstance { get { return (global::TDF_ChildIterator*)_NativeInstance; } }
	}
	public unsafe partial class TDF_ClosureTool {
		public new global::TDF_ClosureTool* NativeInstance { get { return (global::TDF_ClosureTool*)_NativeInstance; } }
	}
	public unsafe partial class TDF_ComparisonTool {
		public new global::TDF_ComparisonTool* NativeInstance { get { return (global::TDF_ComparisonTool*)_NativeInstance; } }
	}
	public unsafe partial class TDF_CopyTool {
		public new global::TDF_CopyTool* NativeInstance { get { return (global::TDF_CopyTool*)_NativeInstance; } }
	}
	public unsafe partial class TDF_DeltaList {
		public new global::TDF_DeltaList* NativeInstance { get { return (global::TDF_DeltaList*)_NativeInstance; } }
	}
	public unsafe partial class TDF_DeltaOnModification {
		public new global::TDF_DeltaOnModification* Transient { get { return (global::TDF_DeltaOnModification*)_NativeInstance; } }
		public new global::TDF_DeltaOnModification* NativeInstance { get { return (global::TDF_DeltaOnModification*)_NativeInstance; } }
	}
	public unsafe partial class TDF_IDFilter {
		public new global::TDF_IDFilter* NativeInstance { get { return (global::TDF_IDFilter*)_NativeInstance; } }
	}
	public unsafe partial class TDF_Label {
		public new global::TDF_Label* NativeInstance { get { return (global::TDF_Label*)_NativeInstance; } }
	}
	public unsafe partial class TDF_LabelIntegerMap {
		public new global::NativeLabelIntegerMap* NativeInstance { get { return (global::NativeLabelIntegerMap*)_NativeInstance; } }
	}
	public unsafe partial class TDF_LabelList {
		public new global::TDF_LabelList* NativeInstance { get { return (global::TDF_LabelList*)_NativeInstance; } }
	}
	public unsafe partial class TDF_LabelSequence {
		public new global::TDF_LabelSequence* NativeInstance { get { return (global::TDF_LabelSequence*)_NativeInstance; } }
	}
	public unsafe partial class TheImpPrmSvSurfacesOfApprox {
		public new global::TheImpPrmSvSurfacesOfApprox* NativeInstance { get { return (global::TheImpPrmSvSurfacesOfApprox*)_NativeInstance; } }
	}
	public unsafe partial class TListNodeOfListOfBisector {
		public new global::TListNodeOfListOfBisector* NativeInstance { get { return (global::TListNodeOfListOfBisector*)_NativeInstance; } }
	}
	public unsafe partial class TListNodeOfListOfEdge {
		public new global::TListNodeOfListOfEdge* NativeInstance { get { return (global::TListNodeOfListOfEdge*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_CopyShape {
		public new global::TNaming_CopyShape* NativeInstance { get { return (global::TNaming_CopyShape*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_DeltaOnModification {
		public new global::TNaming_DeltaOnModification* NativeInstance { get { return (global::TNaming_DeltaOnModification*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_DeltaOnRemoval {
		public new global::TNaming_DeltaOnRemoval* NativeInstance { get { return (global::TNaming_DeltaOnRemoval*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_Evolution {
		public new global::TNaming_Evolution* NativeInstance { get { return (global::TNaming_Evolution*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_Identifier {
		public new global::TNaming_Identifier* NativeInstance { get { return (global::TNaming_Identifier*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_Iterator {
		public new global::TNaming_Iterator* NativeInstance { get { return (global::TNaming_Iterator*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_IteratorOnShapesSet {
		public new global::TNaming_IteratorOnShapesSet* NativeInstance { get { return (global::TNaming_IteratorOnShapesSet*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_Localizer {
		public new global::TNaming_Localizer* NativeInstance { get { return (global::TNaming_Localizer*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_Name {
		public new global::TNaming_Name* NativeInstance { get { return (global::TNaming_Name*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_NamedShape {
		public new global::TNaming_NamedShape* Transient { get { return (global::TNaming_NamedShape*)_NativeInstance; } }
		public new global::TNaming_NamedShape* NativeInstance { get { return (global::TNaming_NamedShape*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_NewShapeIterator {
		public new global::TNaming_NewShapeIterator* NativeInstance { get { return (global::TNaming_NewShapeIterator*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_OldShapeIterator {
		public new global::TNaming_OldShapeIterator* NativeInstance { get { return (global::TNaming_OldShapeIterator*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_RefShape {
		public new global::TNaming_RefShape* NativeInstance { get { return (global::TNaming_RefShape*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_SameShapeIterator {
		public new global::TNaming_SameShapeIterator* NativeInstance { get { return (global::TNaming_SameShapeIterator*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_Scope {
		public new global::TNaming_Scope* NativeInstance { get { return (global::TNaming_Scope*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_Selector {
		public new global::TNaming_Selector* NativeInstance { get { return (global::TNaming_Selector*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_ShapesSet {
		public new global::TNaming_ShapesSet* NativeInstance { get { return (global::TNaming_ShapesSet*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_Tool {
		public new global::TNaming_Tool* NativeInstance { get { return (global::TNaming_Tool*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_TranslateTool {
		public new global::TNaming_TranslateTool* NativeInstance { get { return (global::TNaming_TranslateTool*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_Translator {
		public new global::TNaming_Translator* NativeInstance { get { return (global::TNaming_Translator*)_NativeInstance; } }
	}
	public unsafe partial class TNaming_UsedShapes {
		public new global::TNaming_UsedShapes* NativeInstance { get { return (global::TNaming_UsedShapes*)_NativeInstance; } }
	}
	public unsafe partial class TopCnx_EdgeFaceTransition {
		public new global::TopCnx_EdgeFaceTransition* NativeInstance { get { return (global::TopCnx_EdgeFaceTransition*)_NativeInstance; } }
	}
	public unsafe partial class TopExp_Explorer {
		public new global::TopExp_Explorer* NativeInstance { get { return (global::TopExp_Explorer*)_NativeInstance; } }
	}
	public unsafe partial class TopLoc_Location {
		public new global::TopLoc_Location* NativeInstance { get { return (global::TopLoc_Location*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_Builder {
		public new global::TopoDS_Builder* NativeInstance { get { return (global::TopoDS_Builder*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_Compound {
		public new global::TopoDS_Compound* NativeInstance { get { return (global::TopoDS_Compound*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_CompSolid {
		public new global::TopoDS_CompSolid* NativeInstance { get { return (global::TopoDS_CompSolid*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_Edge {
		public new global::TopoDS_Edge* NativeInstance { get { return (global::TopoDS_Edge*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_Face {
		public new global::TopoDS_Face* NativeInstance { get { return (global::TopoDS_Face*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_Iterator {
		public new global::TopoDS_Iterator* NativeInstance { get { return (global::TopoDS_Iterator*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_Shape {
		public new global::TopoDS_Shape* NativeInstance { get { return (global::TopoDS_Shape*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_Shell {
		public new global::TopoDS_Shell* NativeInstance { get { return (global::TopoDS_Shell*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_Solid {
		public new global::TopoDS_Solid* NativeInstance { get { return (global::TopoDS_Solid*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_TShape {
		public new global::TopoDS_TShape* Transient { get { return (global::TopoDS_TShape*)_NativeInstance; } }
		public new global::TopoDS_TShape* NativeInstance { get { return (global::TopoDS_TShape*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_Vertex {
		public new global::TopoDS_Vertex* NativeInstance { get { return (global::TopoDS_Vertex*)_NativeInstance; } }
	}
	public unsafe partial class TopoDS_Wire {
		public new global::TopoDS_Wire* NativeInstance { get { return (global::TopoDS_Wire*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_Bipoint {
		public new global::TopOpeBRep_Bipoint* NativeInstance { get { return (global::TopOpeBRep_Bipoint*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_DSFiller {
		public new global::TopOpeBRep_DSFiller* NativeInstance { get { return (global::TopOpeBRep_DSFiller*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_EdgesFiller {
		public new global::TopOpeBRep_EdgesFiller* NativeInstance { get { return (global::TopOpeBRep_EdgesFiller*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_EdgesIntersector {
		public new global::TopOpeBRep_EdgesIntersector* NativeInstance { get { return (global::TopOpeBRep_EdgesIntersector*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_FaceEdgeFiller {
		public new global::TopOpeBRep_FaceEdgeFiller* NativeInstance { get { return (global::TopOpeBRep_FaceEdgeFiller*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_FaceEdgeIntersector {
		public new global::TopOpeBRep_FaceEdgeIntersector* NativeInstance { get { return (global::TopOpeBRep_FaceEdgeIntersector*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_FacesFiller {
		public new global::TopOpeBRep_FacesFiller* NativeInstance { get { return (global::TopOpeBRep_FacesFiller*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_FacesIntersector {
		public new global::TopOpeBRep_FacesIntersector* NativeInstance { get { return (global::TopOpeBRep_FacesIntersector*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_FFTransitionTool {
		public new global::TopOpeBRep_FFTransitionTool* NativeInstance { get { return (global::TopOpeBRep_FFTransitionTool*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_GeomTool {
		public new global::TopOpeBRep_GeomTool* NativeInstance { get { return (global::TopOpeBRep_GeomTool*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_LineInter {
		public new global::TopOpeBRep_LineInter* NativeInstance { get { return (global::TopOpeBRep_LineInter*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_Point2d {
		public new global::TopOpeBRep_Point2d* NativeInstance { get { return (global::TopOpeBRep_Point2d*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_PointClassifier {
		public new global::TopOpeBRep_PointClassifier* NativeInstance { get { return (global::TopOpeBRep_PointClassifier*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_PointGeomTool {
		public new global::TopOpeBRep_PointGeomTool* NativeInstance { get { return (global::TopOpeBRep_PointGeomTool*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_SequenceOfPoint2d {
		public new global::TopOpeBRep_SequenceOfPoint2d* NativeInstance { get { return (global::TopOpeBRep_SequenceOfPoint2d*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_ShapeIntersector {
		public new global::TopOpeBRep_ShapeIntersector* NativeInstance { get { return (global::TopOpeBRep_ShapeIntersector*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_ShapeIntersector2d {
		public new global::TopOpeBRep_ShapeIntersector2d* NativeInstance { get { return (global::TopOpeBRep_ShapeIntersector2d*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_ShapeScanner {
		public new global::TopOpeBRep_ShapeScanner* NativeInstance { get { return (global::TopOpeBRep_ShapeScanner*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_VPointInter {
		public new global::TopOpeBRep_VPointInter* NativeInstance { get { return (global::TopOpeBRep_VPointInter*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_VPointInterClassifier {
		public new global::TopOpeBRep_VPointInterClassifier* NativeInstance { get { return (global::TopOpeBRep_VPointInterClassifier*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_VPointInterIterator {
		public new global::TopOpeBRep_VPointInterIterator* NativeInstance { get { return (global::TopOpeBRep_VPointInterIterator*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_WPointInter {
		public new global::TopOpeBRep_WPointInter* NativeInstance { get { return (global::TopOpeBRep_WPointInter*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRep_WPointInterIterator {
		public new global::TopOpeBRep_WPointInterIterator* NativeInstance { get { return (global::TopOpeBRep_WPointInterIterator*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_Area1dBuilder {
		public new global::TopOpeBRepBuild_Area1dBuilder* NativeInstance { get { return (global::TopOpeBRepBuild_Area1dBuilder*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_Area2dBuilder {
		public new global::TopOpeBRepBuild_Area2dBuilder* NativeInstance { get { return (global::TopOpeBRepBuild_Area2dBuilder*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_Area3dBuilder {
		public new global::TopOpeBRepBuild_Area3dBuilder* NativeInstance { get { return (global::TopOpeBRepBuild_Area3dBuilder*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_AreaBuilder {
		public new global::TopOpeBRepBuild_AreaBuilder* NativeInstance { get { return (global::TopOpeBRepBuild_AreaBuilder*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_BlockBuilder {
		public new global::TopOpeBRepBuild_BlockBuilder* NativeInstance { get { return (global::TopOpeBRepBuild_BlockBuilder*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_BlockIterator {
		public new global::TopOpeBRepBuild_BlockIterator* NativeInstance { get { return (global::TopOpeBRepBuild_BlockIterator*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_Builder {
		public new global::TopOpeBRepBuild_Builder* NativeInstance { get { return (global::TopOpeBRepBuild_Builder*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_Builder1 {
		public new global::TopOpeBRepBuild_Builder1* NativeInstance { get { return (global::TopOpeBRepBuild_Builder1*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_BuilderON {
		public new global::TopOpeBRepBuild_BuilderON* NativeInstance { get { return (global::TopOpeBRepBuild_BuilderON*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_CorrectFace2d {
		public new global::TopOpeBRepBuild_CorrectFace2d* NativeInstance { get { return (global::TopOpeBRepBuild_CorrectFace2d*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_EdgeBuilder {
		public new global::TopOpeBRepBuild_EdgeBuilder* NativeInstance { get { return (global::TopOpeBRepBuild_EdgeBuilder*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_FaceAreaBuilder {
		public new global::TopOpeBRepBuild_FaceAreaBuilder* NativeInstance { get { return (global::TopOpeBRepBuild_FaceAreaBuilder*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_FaceBuilder {
		public new global::TopOpeBRepBuild_FaceBuilder* NativeInstance { get { return (global::TopOpeBRepBuild_FaceBuilder*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_FuseFace {
		public new global::TopOpeBRepBuild_FuseFace* NativeInstance { get { return (global::TopOpeBRepBuild_FuseFace*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_GIter {
		public new global::TopOpeBRepBuild_GIter* NativeInstance { get { return (global::TopOpeBRepBuild_GIter*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_GTool {
		public new global::TopOpeBRepBuild_GTool* NativeInstance { get { return (global::TopOpeBRepBuild_GTool*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_ListOfLoop {
		public new global::TopOpeBRepBuild_ListOfLoop* NativeInstance { get { return (global::TopOpeBRepBuild_ListOfLoop*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_LoopSet {
		public new global::TopOpeBRepBuild_LoopSet* NativeInstance { get { return (global::TopOpeBRepBuild_LoopSet*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_PaveClassifier {
		public new global::TopOpeBRepBuild_PaveClassifier* NativeInstance { get { return (global::TopOpeBRepBuild_PaveClassifier*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_PaveSet {
		public new global::TopOpeBRepBuild_PaveSet* NativeInstance { get { return (global::TopOpeBRepBuild_PaveSet*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_ShapeListOfShape {
		public new global::TopOpeBRepBuild_ShapeListOfShape* NativeInstance { get { return (global::TopOpeBRepBuild_ShapeListOfShape*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_ShapeSet {
		public new global::TopOpeBRepBuild_ShapeSet* NativeInstance { get { return (global::TopOpeBRepBuild_ShapeSet*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_ShellFaceClassifier {
		public new global::TopOpeBRepBuild_ShellFaceClassifier* NativeInstance { get { return (global::TopOpeBRepBuild_ShellFaceClassifier*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_ShellFaceSet {
		public new global::TopOpeBRepBuild_ShellFaceSet* NativeInstance { get { return (global::TopOpeBRepBuild_ShellFaceSet*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_ShellToSolid {
		public new global::TopOpeBRepBuild_ShellToSolid* NativeInstance { get { return (global::TopOpeBRepBuild_ShellToSolid*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_SolidAreaBuilder {
		public new global::TopOpeBRepBuild_SolidAreaBuilder* NativeInstance { get { return (global::TopOpeBRepBuild_SolidAreaBuilder*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_SolidBuilder {
		public new global::TopOpeBRepBuild_SolidBuilder* NativeInstance { get { return (global::TopOpeBRepBuild_SolidBuilder*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_Tools {
		public new global::TopOpeBRepBuild_Tools* NativeInstance { get { return (global::TopOpeBRepBuild_Tools*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_Tools2d {
		public new global::TopOpeBRepBuild_Tools2d* NativeInstance { get { return (global::TopOpeBRepBuild_Tools2d*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_VertexInfo {
		public new global::TopOpeBRepBuild_VertexInfo* NativeInstance { get { return (global::TopOpeBRepBuild_VertexInfo*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_WireEdgeClassifier {
		public new global::TopOpeBRepBuild_WireEdgeClassifier* NativeInstance { get { return (global::TopOpeBRepBuild_WireEdgeClassifier*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_WireEdgeSet {
		public new global::TopOpeBRepBuild_WireEdgeSet* NativeInstance { get { return (global::TopOpeBRepBuild_WireEdgeSet*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepBuild_WireToFace {
		public new global::TopOpeBRepBuild_WireToFace* NativeInstance { get { return (global::TopOpeBRepBuild_WireToFace*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_BuildTool {
		public new global::TopOpeBRepDS_BuildTool* NativeInstance { get { return (global::TopOpeBRepDS_BuildTool*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_Check {
		public new global::TopOpeBRepDS_Check* NativeInstance { get { return (global::TopOpeBRepDS_Check*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_Curve {
		public new global::TopOpeBRepDS_Curve* NativeInstance { get { return (global::TopOpeBRepDS_Curve*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_CurveData {
		public new global::TopOpeBRepDS_CurveData* NativeInstance { get { return (global::TopOpeBRepDS_CurveData*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_CurveIterator {
		public new global::TopOpeBRepDS_CurveIterator* NativeInstance { get { return (global::TopOpeBRepDS_CurveIterator*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_DataStructure {
		public new global::TopOpeBRepDS_DataStructure* NativeInstance { get { return (global::TopOpeBRepDS_DataStructure*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_EdgeVertexInterference {
		public new global::TopOpeBRepDS_EdgeVertexInterference* NativeInstance { get { return (global::TopOpeBRepDS_EdgeVertexInterference*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_EIR {
		public new global::TopOpeBRepDS_EIR* NativeInstance { get { return (global::TopOpeBRepDS_EIR*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_Explorer {
		public new global::TopOpeBRepDS_Explorer* NativeInstance { get { return (global::TopOpeBRepDS_Explorer*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_FaceEdgeInterference {
		public new global::TopOpeBRepDS_FaceEdgeInterference* NativeInstance { get { return (global::TopOpeBRepDS_FaceEdgeInterference*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_FaceInterferenceTool {
		public new global::TopOpeBRepDS_FaceInterferenceTool* NativeInstance { get { return (global::TopOpeBRepDS_FaceInterferenceTool*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_Filter {
		public new global::TopOpeBRepDS_Filter* NativeInstance { get { return (global::TopOpeBRepDS_Filter*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_FIR {
		public new global::TopOpeBRepDS_FIR* NativeInstance { get { return (global::TopOpeBRepDS_FIR*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_GapFiller {
		public new global::TopOpeBRepDS_GapFiller* NativeInstance { get { return (global::TopOpeBRepDS_GapFiller*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_GeometryData {
		public new global::TopOpeBRepDS_GeometryData* NativeInstance { get { return (global::TopOpeBRepDS_GeometryData*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_InterferenceTool {
		public new global::TopOpeBRepDS_InterferenceTool* NativeInstance { get { return (global::TopOpeBRepDS_InterferenceTool*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_Point {
		public new global::TopOpeBRepDS_Point* NativeInstance { get { return (global::TopOpeBRepDS_Point*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_PointData {
		public new global::TopOpeBRepDS_PointData* NativeInstance { get { return (global::TopOpeBRepDS_PointData*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_PointExplorer {
		public new global::TopOpeBRepDS_PointExplorer* NativeInstance { get { return (global::TopOpeBRepDS_PointExplorer*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_PointIterator {
		public new global::TopOpeBRepDS_PointIterator* NativeInstance { get { return (global::TopOpeBRepDS_PointIterator*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_Reducer {
		public new global::TopOpeBRepDS_Reducer* NativeInstance { get { return (global::TopOpeBRepDS_Reducer*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_ShapeData {
		public new global::TopOpeBRepDS_ShapeData* NativeInstance { get { return (global::TopOpeBRepDS_ShapeData*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_ShapeShapeInterference {
		public new global::TopOpeBRepDS_ShapeShapeInterference* NativeInstance { get { return (global::TopOpeBRepDS_ShapeShapeInterference*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_ShapeWithState {
		public new global::TopOpeBRepDS_ShapeWithState* NativeInstance { get { return (global::TopOpeBRepDS_ShapeWithState*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_Surface {
		public new global::TopOpeBRepDS_Surface* NativeInstance { get { return (global::TopOpeBRepDS_Surface*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_SurfaceData {
		public new global::TopOpeBRepDS_SurfaceData* NativeInstance { get { return (global::TopOpeBRepDS_SurfaceData*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_SurfaceExplorer {
		public new global::TopOpeBRepDS_SurfaceExplorer* NativeInstance { get { return (global::TopOpeBRepDS_SurfaceExplorer*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_SurfaceIterator {
		public new global::TopOpeBRepDS_SurfaceIterator* NativeInstance { get { return (global::TopOpeBRepDS_SurfaceIterator*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_TKI {
		public new global::TopOpeBRepDS_TKI* NativeInstance { get { return (global::TopOpeBRepDS_TKI*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_TOOL {
		public new global::TopOpeBRepDS_TOOL* NativeInstance { get { return (global::TopOpeBRepDS_TOOL*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepDS_Transition {
		public new global::TopOpeBRepDS_Transition* NativeInstance { get { return (global::TopOpeBRepDS_Transition*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_AncestorsTool {
		public new global::TopOpeBRepTool_AncestorsTool* NativeInstance { get { return (global::TopOpeBRepTool_AncestorsTool*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_BoxSort {
		public new global::TopOpeBRepTool_BoxSort* NativeInstance { get { return (global::TopOpeBRepTool_BoxSort*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_C2DF {
		public new global::TopOpeBRepTool_C2DF* NativeInstance { get { return (global::TopOpeBRepTool_C2DF*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_CLASSI {
		public new global::TopOpeBRepTool_CLASSI* NativeInstance { get { return (global::TopOpeBRepTool_CLASSI*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_connexity {
		public new global::TopOpeBRepTool_connexity* NativeInstance { get { return (global::TopOpeBRepTool_connexity*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_CORRISO {
		public new global::TopOpeBRepTool_CORRISO* NativeInstance { get { return (global::TopOpeBRepTool_CORRISO*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_CurveTool {
		public new global::TopOpeBRepTool_CurveTool* NativeInstance { get { return (global::TopOpeBRepTool_CurveTool*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_face {
		public new global::TopOpeBRepTool_face* NativeInstance { get { return (global::TopOpeBRepTool_face*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_FuseEdges {
		public new global::TopOpeBRepTool_FuseEdges* NativeInstance { get { return (global::TopOpeBRepTool_FuseEdges*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_GeomTool {
		public new global::TopOpeBRepTool_GeomTool* NativeInstance { get { return (global::TopOpeBRepTool_GeomTool*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_makeTransition {
		public new global::TopOpeBRepTool_makeTransition* NativeInstance { get { return (global::TopOpeBRepTool_makeTransition*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_mkTondgE {
		public new global::TopOpeBRepTool_mkTondgE* NativeInstance { get { return (global::TopOpeBRepTool_mkTondgE*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_PurgeInternalEdges {
		public new global::TopOpeBRepTool_PurgeInternalEdges* NativeInstance { get { return (global::TopOpeBRepTool_PurgeInternalEdges*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_REGUS {
		public new global::TopOpeBRepTool_REGUS* NativeInstance { get { return (global::TopOpeBRepTool_REGUS*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_REGUW {
		public new global::TopOpeBRepTool_REGUW* NativeInstance { get { return (global::TopOpeBRepTool_REGUW*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_ShapeClassifier {
		public new global::TopOpeBRepTool_ShapeClassifier* NativeInstance { get { return (global::TopOpeBRepTool_ShapeClassifier*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_ShapeExplorer {
		public new global::TopOpeBRepTool_ShapeExplorer* NativeInstance { get { return (global::TopOpeBRepTool_ShapeExplorer*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_ShapeTool {
		public new global::TopOpeBRepTool_ShapeTool* NativeInstance { get { return (global::TopOpeBRepTool_ShapeTool*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_SolidClassifier {
		public new global::TopOpeBRepTool_SolidClassifier* NativeInstance { get { return (global::TopOpeBRepTool_SolidClassifier*)_NativeInstance; } }
	}
	public unsafe partial class TopOpeBRepTool_TOOL {
		public new global::TopOpeBRepTool_TOOL* NativeInstance { get { return (global::TopOpeBRepTool_TOOL*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_Array2OfShape {
		public new global::NativeArray2Struct* NativeInstance { get { return (global::NativeArray2Struct*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_DataMapOfIntegerListOfShape {
		public new global::NativeIntListMap* NativeInstance { get { return (global::NativeIntListMap*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_DataMapOfIntegerShape {
		public new global::NativeIntShapeMap* NativeInstance { get { return (global::NativeIntShapeMap*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_DataMapOfShapeShape {
		public new global::NativeDataMapOfShapeShape* NativeInstance { get { return (global::NativeDataMapOfShapeShape*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_HSequenceOfShape {
		public new global::TopTools_HSequenceOfShape* Transient { get { return (global::TopTools_HSequenceOfShape*)_NativeInstance; } }
		public new global::TopTools_HSequenceOfShape* NativeInstance { get { return (global::TopTools_HSequenceOfShape*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_IndexedDataMapOfShapeListOfShape {
		public new global::IndexedShapeMapNative* NativeInstance { get { return (global::IndexedShapeMapNative*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_IndexedDataMapOfShapeShape {
		public new global::TopTools_IndexedDataMapOfShapeShape* NativeInstance { get { return (global::TopTools_IndexedDataMapOfShapeShape*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_IndexedMapOfShape {
		public new global::NativeIndexedMapOfShape* NativeInstance { get { return (global::NativeIndexedMapOfShape*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_ListOfListOfShape {
		public new global::NativeListOfListOfShape* NativeInstance { get { return (global::NativeListOfListOfShape*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_ListOfShape {
		public new global::NativeListOfShape* NativeInstance { get { return (global::NativeListOfShape*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_LocationSet {
		public new global::TopTools_LocationSet* NativeInstance { get { return (global::TopTools_LocationSet*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_MapOfShape {
		public new global::NativeMapOfShape* NativeInstance { get { return (global::NativeMapOfShape*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_MutexForShapeProvider {
		public new global::TopTools_MutexForShapeProvider* NativeInstance { get { return (global::TopTools_MutexForShapeProvider*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_SequenceOfShape {
		public new global::NativeSequence* NativeInstance { get { return (global::NativeSequence*)_NativeInstance; } }
	}
	public unsafe partial class TopTools_ShapeSet {
		public new global::TopTools_ShapeSet* NativeInstance { get { return (global::TopTools_ShapeSet*)_NativeInstance; } }
	}
	public unsafe partial class TopTrans_CurveTransition {
		public new global::TopTrans_CurveTransition* NativeInstance { get { return (global::TopTrans_CurveTransition*)_NativeInstance; } }
	}
	public unsafe partial class TopTrans_SurfaceTransition {
		public new global::TopTrans_SurfaceTransition* NativeInstance { get { return (global::TopTrans_SurfaceTransition*)_NativeInstance; } }
	}
	public unsafe partial class TPrsStd_ConstraintTools {
		public new global::TPrsStd_ConstraintTools* NativeInstance { get { return (global::TPrsStd_ConstraintTools*)_NativeInstance; } }
	}
	public unsafe partial class Transfer_DataInfo {
		public new global::Transfer_DataInfo* NativeInstance { get { return (global::Transfer_DataInfo*)_NativeInstance; } }
	}
	public unsafe partial class Transfer_FinderProcess {
		public new global::Transfer_FinderProcess* Transient { get { return (global::Transfer_FinderProcess*)_NativeInstance; } }
		public new global::Transfer_FinderProcess* NativeInstance { get { return (global::Transfer_FinderProcess*)_NativeInstance; } }
	}
	public unsafe partial class Transfer_IteratorOfProcessForFinder {
		public new global::Transfer_IteratorOfProcessForFinder* NativeInstance { get { return (global::Transfer_IteratorOfProcessForFinder*)_NativeInstance; } }
	}
	public unsafe partial class Transfer_IteratorOfProcessForTransient {
		public new global::Transfer_IteratorOfProcessForTransient* NativeInstance { get { return (global::Transfer_IteratorOfProcessForTransient*)_NativeInstance; } }
	}
	public unsafe partial class Transfer_TransferDispatch {
		public new global::Transfer_TransferDispatch* NativeInstance { get { return (global::Transfer_TransferDispatch*)_NativeInstance; } }
	}
	public unsafe partial class Transfer_TransferInput {
		public new global::Transfer_TransferInput* NativeInstance { get { return (global::Transfer_TransferInput*)_NativeInstance; } }
	}
	public unsafe partial class Transfer_TransferIterator {
		public new global::Transfer_TransferIterator* NativeInstance { get { return (global::Transfer_TransferIterator*)_NativeInstance; } }
	}
	public unsafe partial class Transfer_TransferOutput {
		public new global::Transfer_TransferOutput* NativeInstance { get { return (global::Transfer_TransferOutput*)_NativeInstance; } }
	}
	public unsafe partial class TransferBRep_Reader {
		public new global::TransferBRep_Reader* NativeInstance { get { return (global::TransferBRep_Reader*)_NativeInstance; } }
	}
	public unsafe partial class TransferBRep_ShapeInfo {
		public new global::TransferBRep_ShapeInfo* NativeInstance { get { return (global::TransferBRep_ShapeInfo*)_NativeInstance; } }
	}
	public unsafe partial class TShort_Array1OfShortReal {
		public new global::NativeArray1OfShortReal* NativeInstance { get { return (global::NativeArray1OfShortReal*)_NativeInstance; } }
	}
	public unsafe partial class Units_Explorer {
		public new global::Units_Explorer* NativeInstance { get { return (global::Units_Explorer*)_NativeInstance; } }
	}
	public unsafe partial class Units_MathSentence {
		public new global::Units_MathSentence* NativeInstance { get { return (global::Units_MathSentence*)_NativeInstance; } }
	}
	public unsafe partial class Units_Sentence {
		public new global::Units_Sentence* NativeInstance { get { return (global::Units_Sentence*)_NativeInstance; } }
	}
	public unsafe partial class Units_UnitSentence {
		public new global::Units_UnitSentence* NativeInstance { get { return (global::Units_UnitSentence*)_NativeInstance; } }
	}
	public unsafe partial class V3d_ImageDumpOptions {
		public new global::V3d_ImageDumpOptions* NativeInstance { get { return (global::V3d_ImageDumpOptions*)_NativeInstance; } }
	}
	public unsafe partial class V3d_ListOfLight {
		public new global::V3d_ListOfLight* NativeInstance { get { return (global::V3d_ListOfLight*)_NativeInstance; } }
	}
	public unsafe partial class V3d_ListOfView {
		public new global::V3d_ListOfView* NativeInstance { get { return (global::V3d_ListOfView*)_NativeInstance; } }
	}
	public unsafe partial class V3d_View {
		public new global::V3d_View* Transient { get { return (global::V3d_View*)_NativeInstance; } }
		public new global::V3d_View* NativeInstance { get { return (global::V3d_View*)_NativeInstance; } }
	}
	public unsafe partial class V3d_Viewer {
		public new global::V3d_Viewer* Transient { get { return (global::V3d_Viewer*)_NativeInstance; } }
		public new global::V3d_Viewer* NativeInstance { get { return (global::V3d_Viewer*)_NativeInstance; } }
	}
	public unsafe partial class VrmlAPI_Writer {
		public new global::VrmlAPI_Writer* NativeInstance { get { return (global::VrmlAPI_Writer*)_NativeInstance; } }
	}
	public unsafe partial class XCAFDimTolObjects_DataMapOfToleranceDatum {
		public new global::NativeToleranceDatumMap* NativeInstance { get { return (global::NativeToleranceDatumMap*)_NativeInstance; } }
	}
	public unsafe partial class XCAFDimTolObjects_DatumModifiersSequence {
		public new global::XCAFDimTolObjects_DatumModifiersSequence* NativeInstance { get { return (global::XCAFDimTolObjects_DatumModifiersSequence*)_NativeInstance; } }
	}
	public unsafe partial class XCAFDimTolObjects_DatumObjectSequence {
		public new global::NativeDatumSequence* NativeInstance { get { return (global::NativeDatumSequence*)_NativeInstance; } }
	}
	public unsafe partial class XCAFDimTolObjects_DimensionModifiersSequence {
		public new global::NativeModifierSequence* NativeInstance { get { return (global::NativeModifierSequence*)_NativeInstance; } }
	}
	public unsafe partial class XCAFDimTolObjects_DimensionObjectSequence {
		public new global::NativeDimensionSequence* NativeInstance { get { return (global::NativeDimensionSequence*)_NativeInstance; } }
	}
	public unsafe partial class XCAFDimTolObjects_GeomToleranceObjectSequence {
		public new global::NativeGeomToleranceSequence* NativeInstance { get { return (global::NativeGeomToleranceSequence*)_NativeInstance; } }
	}
	public unsafe partial class XCAFDimTolObjects_Tool {
		public new global::XCAFDimTolObjects_Tool* NativeInstance { get { return (global::XCAFDimTolObjects_Tool*)_NativeInstance; } }
	}
	public unsafe partial class XCAFDoc_AssemblyItemId {
		public new global::XCAFDoc_AssemblyItemId* NativeInstance { get { return (global::XCAFDoc_AssemblyItemId*)_NativeInstance; } }
	}
	public unsafe partial class XCAFDoc_Editor {
		public new global::XCAFDoc_Editor* NativeInstance { get { return (global::XCAFDoc_Editor*)_NativeInstance; } }
	}
	public unsafe partial class XCAFDoc_VisMaterialCommon {
		public new global::XCAFDoc_VisMaterialCommon* NativeInstance { get { return (global::XCAFDoc_VisMaterialCommon*)_NativeInstance; } }
	}
	public unsafe partial class XCAFDoc_VisMaterialPBR {
		public new global::XCAFDoc_VisMaterialPBR* NativeInstance { get { return (global::XCAFDoc_VisMaterialPBR*)_NativeInstance; } }
	}
	public unsafe partial class XCAFPrs_Style {
		public new global::XCAFPrs_Style* NativeInstance { get { return (global::XCAFPrs_Style*)_NativeInstance; } }
	}
	public unsafe partial class XCAFView_Object {
		public new global::XCAFView_Object* Transient { get { return (global::XCAFView_Object*)_NativeInstance; } }
		public new global::XCAFView_Object* NativeInstance { get { return (global::XCAFView_Object*)_NativeInstance; } }
	}
	public unsafe partial class XSControl_Controller {
		public new global::XSControl_Controller* Transient { get { return (global::XSControl_Controller*)_NativeInstance; } }
		public new global::XSControl_Controller* NativeInstance { get { return (global::XSControl_Controller*)_NativeInstance; } }
	}
	public unsafe partial class XSControl_FuncShape {
		public new global::XSControl_FuncShape* NativeInstance { get { return (global::XSControl_FuncShape*)_NativeInstance; } }
	}
	public unsafe partial class XSControl_Reader {
		public new global::XSControl_Reader* NativeInstance { get { return (global::XSControl_Reader*)_NativeInstance; } }
	}
	public unsafe partial class XSControl_Utils {
		public new global::XSControl_Utils* NativeInstance { get { return (global::XSControl_Utils*)_NativeInstance; } }
	}
	public unsafe partial class XSControl_Writer {
		public new global::XSControl_Writer* NativeInstance { get { return (global::XSControl_Writer*)_NativeInstance; } }
	}
}
