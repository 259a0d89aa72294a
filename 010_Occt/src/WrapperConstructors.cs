// The wrappers' constructors over a native pointer (owned or not) and for InitMode, as each
// wrapper class has them: the pointer is handed down to the base that holds it.
namespace NativeHandles
{
	public unsafe partial class AbscissaPointObjectBase {
		public AbscissaPointObjectBase(global::CPnts_AbscissaPoint* instance) : base((global::CPnts_AbscissaPoint*)instance) { }
		public AbscissaPointObjectBase(global::CPnts_AbscissaPoint* instance, bool deleteOnFinalize) : base((global::CPnts_AbscissaPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AbscissaPointOwner {
		public AbscissaPointOwner(global::GCPnts_AbscissaPoint* instance) : base((global::GCPnts_AbscissaPoint*)instance) { }
		public AbscissaPointOwner(global::GCPnts_AbscissaPoint* instance, bool deleteOnFinalize) : base((global::GCPnts_AbscissaPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdaptorCurveHandle {
		public AdaptorCurveHandle(global::Geom2dHatch_Element* instance) : base((global::Geom2dHatch_Element*)instance) { }
		public AdaptorCurveHandle(global::Geom2dHatch_Element* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_Element*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ALineToWLineBase {
		public ALineToWLineBase(global::IntPatch_ALineToWLine* instance) : base((global::IntPatch_ALineToWLine*)instance) { }
		public ALineToWLineBase(global::IntPatch_ALineToWLine* instance, bool deleteOnFinalize) : base((global::IntPatch_ALineToWLine*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AllocHookDisposer {
		public AllocHookDisposer(global::OSD_MAllocHook* instance) : base((global::OSD_MAllocHook*)instance) { }
		public AllocHookDisposer(global::OSD_MAllocHook* instance, bool deleteOnFinalize) : base((global::OSD_MAllocHook*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AnaFilletNative {
		public AnaFilletNative(global::ChFi2d_AnaFilletAlgo* instance) : base((global::ChFi2d_AnaFilletAlgo*)instance) { }
		public AnaFilletNative(global::ChFi2d_AnaFilletAlgo* instance, bool deleteOnFinalize) : base((global::ChFi2d_AnaFilletAlgo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AnalysisHandle {
		public AnalysisHandle(global::ExprIntrp_Analysis* instance) : base((global::ExprIntrp_Analysis*)instance) { }
		public AnalysisHandle(global::ExprIntrp_Analysis* instance, bool deleteOnFinalize) : base((global::ExprIntrp_Analysis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AnalyticCurInfNativeHandle {
		public AnalyticCurInfNativeHandle(global::LProp_AnalyticCurInf* instance) : base((global::LProp_AnalyticCurInf*)instance) { }
		public AnalyticCurInfNativeHandle(global::LProp_AnalyticCurInf* instance, bool deleteOnFinalize) : base((global::LProp_AnalyticCurInf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDefVariationalOwner {
		public AppDefVariationalOwner(global::AppDef_Variational* instance) : base((global::AppDef_Variational*)instance) { }
		public AppDefVariationalOwner(global::AppDef_Variational* instance, bool deleteOnFinalize) : base((global::AppDef_Variational*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ApproxAFunc2VarHandle {
		public ApproxAFunc2VarHandle(global::AdvApp2Var_ApproxAFunc2Var* instance) : base((global::AdvApp2Var_ApproxAFunc2Var*)instance) { }
		public ApproxAFunc2VarHandle(global::AdvApp2Var_ApproxAFunc2Var* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_ApproxAFunc2Var*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ApproxCurveBase {
		public ApproxCurveBase(global::Geom2dConvert_ApproxCurve* instance) : base((global::Geom2dConvert_ApproxCurve*)instance) { }
		public ApproxCurveBase(global::Geom2dConvert_ApproxCurve* instance, bool deleteOnFinalize) : base((global::Geom2dConvert_ApproxCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomConvertApproxCurveHandle {
		public GeomConvertApproxCurveHandle(global::GeomConvert_ApproxCurve* instance) : base((global::GeomConvert_ApproxCurve*)instance) { }
		public GeomConvertApproxCurveHandle(global::GeomConvert_ApproxCurve* instance, bool deleteOnFinalize) : base((global::GeomConvert_ApproxCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ApproxF2varHandle {
		public ApproxF2varHandle(global::AdvApp2Var_ApproxF2var* instance) : base((global::AdvApp2Var_ApproxF2var*)instance) { }
		public ApproxF2varHandle(global::AdvApp2Var_ApproxF2var* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_ApproxF2var*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ApproxHandleBase {
		public ApproxHandleBase(global::BRepApprox_Approx* instance) : base((global::BRepApprox_Approx*)instance) { }
		public ApproxHandleBase(global::BRepApprox_Approx* instance, bool deleteOnFinalize) : base((global::BRepApprox_Approx*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ApproxSurfaceHandle {
		public ApproxSurfaceHandle(global::GeomConvert_ApproxSurface* instance) : base((global::GeomConvert_ApproxSurface*)instance) { }
		public ApproxSurfaceHandle(global::GeomConvert_ApproxSurface* instance, bool deleteOnFinalize) : base((global::GeomConvert_ApproxSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AsciiStringBase {
		public AsciiStringBase(global::TCollection_AsciiString* instance) : base((global::TCollection_AsciiString*)instance) { }
		public AsciiStringBase(global::TCollection_AsciiString* instance, bool deleteOnFinalize) : base((global::TCollection_AsciiString*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AssemblyNativeOwner {
		public AssemblyNativeOwner(global::FEmTool_Assembly* instance) : base((global::FEmTool_Assembly*)instance) { }
		public AssemblyNativeOwner(global::FEmTool_Assembly* instance, bool deleteOnFinalize) : base((global::FEmTool_Assembly*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AttrListWrapper {
		public AttrListWrapper(global::MoniTool_AttrList* instance) : base((global::MoniTool_AttrList*)instance) { }
		public AttrListWrapper(global::MoniTool_AttrList* instance, bool deleteOnFinalize) : base((global::MoniTool_AttrList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Ax3Wrapper {
		public Ax3Wrapper(global::gp_Ax3* instance) : base((global::gp_Ax3*)instance) { }
		public Ax3Wrapper(global::gp_Ax3* instance, bool deleteOnFinalize) : base((global::gp_Ax3*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Axis1NativeHandle {
		public Axis1NativeHandle(global::gp_Ax1* instance) : base((global::gp_Ax1*)instance) { }
		public Axis1NativeHandle(global::gp_Ax1* instance, bool deleteOnFinalize) : base((global::gp_Ax1*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AxisHandle {
		public AxisHandle(global::gp_Ax2d* instance) : base((global::gp_Ax2d*)instance) { }
		public AxisHandle(global::gp_Ax2d* instance, bool deleteOnFinalize) : base((global::gp_Ax2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AxisPresentationHandle {
		public AxisPresentationHandle(global::DsgPrs_XYZAxisPresentation* instance) : base((global::DsgPrs_XYZAxisPresentation*)instance) { }
		public AxisPresentationHandle(global::DsgPrs_XYZAxisPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_XYZAxisPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bezier2dCurvesBase {
		public Bezier2dCurvesBase(global::Convert_CompBezierCurves2dToBSplineCurve2d* instance) : base((global::Convert_CompBezierCurves2dToBSplineCurve2d*)instance) { }
		public Bezier2dCurvesBase(global::Convert_CompBezierCurves2dToBSplineCurve2d* instance, bool deleteOnFinalize) : base((global::Convert_CompBezierCurves2dToBSplineCurve2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BezierConversionBase {
		public BezierConversionBase(global::Geom2dConvert_BSplineCurveToBezierCurve* instance) : base((global::Geom2dConvert_BSplineCurveToBezierCurve*)instance) { }
		public BezierConversionBase(global::Geom2dConvert_BSplineCurveToBezierCurve* instance, bool deleteOnFinalize) : base((global::Geom2dConvert_BSplineCurveToBezierCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BezierCurveHandle {
		public BezierCurveHandle(global::GeomConvert_BSplineCurveToBezierCurve* instance) : base((global::GeomConvert_BSplineCurveToBezierCurve*)instance) { }
		public BezierCurveHandle(global::GeomConvert_BSplineCurveToBezierCurve* instance, bool deleteOnFinalize) : base((global::GeomConvert_BSplineCurveToBezierCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BezierLeastSquareNativeObject {
		public BezierLeastSquareNativeObject(global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* instance) : base((global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance) { }
		public BezierLeastSquareNativeObject(global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BgrafNativeHandle {
		public BgrafNativeHandle(global::Image_ColorBGRAF* instance) : base((global::Image_ColorBGRAF*)instance) { }
		public BgrafNativeHandle(global::Image_ColorBGRAF* instance, bool deleteOnFinalize) : base((global::Image_ColorBGRAF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BgrfNativeHandle {
		public BgrfNativeHandle(global::Image_ColorBGRF* instance) : base((global::Image_ColorBGRF*)instance) { }
		public BgrfNativeHandle(global::Image_ColorBGRF* instance, bool deleteOnFinalize) : base((global::Image_ColorBGRF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BiIntNativeHandle {
		public BiIntNativeHandle(global::MAT2d_BiInt* instance) : base((global::MAT2d_BiInt*)instance) { }
		public BiIntNativeHandle(global::MAT2d_BiInt* instance, bool deleteOnFinalize) : base((global::MAT2d_BiInt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BinaryTreeNative {
		public BinaryTreeNative(global::BVH_BinaryTree* instance) : base((global::BVH_BinaryTree*)instance) { }
		public BinaryTreeNative(global::BVH_BinaryTree* instance, bool deleteOnFinalize) : base((global::BVH_BinaryTree*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BipointWrapper {
		public BipointWrapper(global::TopOpeBRep_Bipoint* instance) : base((global::TopOpeBRep_Bipoint*)instance) { }
		public BipointWrapper(global::TopOpeBRep_Bipoint* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_Bipoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BisectingLocusHandle {
		public BisectingLocusHandle(global::BRepMAT2d_BisectingLocus* instance) : base((global::BRepMAT2d_BisectingLocus*)instance) { }
		public BisectingLocusHandle(global::BRepMAT2d_BisectingLocus* instance, bool deleteOnFinalize) : base((global::BRepMAT2d_BisectingLocus*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BisectorDeletableBase {
		public BisectorDeletableBase(global::Bisector_PointOnBis* instance) : base((global::Bisector_PointOnBis*)instance) { }
		public BisectorDeletableBase(global::Bisector_PointOnBis* instance, bool deleteOnFinalize) : base((global::Bisector_PointOnBis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BisectorNativeDeleter {
		public BisectorNativeDeleter(global::Bisector_Bisec* instance) : base((global::Bisector_Bisec*)instance) { }
		public BisectorNativeDeleter(global::Bisector_Bisec* instance, bool deleteOnFinalize) : base((global::Bisector_Bisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BisectorPolyBisHandle {
		public BisectorPolyBisHandle(global::Bisector_PolyBis* instance) : base((global::Bisector_PolyBis*)instance) { }
		public BisectorPolyBisHandle(global::Bisector_PolyBis* instance, bool deleteOnFinalize) : base((global::Bisector_PolyBis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BitMapHandle {
		public BitMapHandle(global::Interface_BitMap* instance) : base((global::Interface_BitMap*)instance) { }
		public BitMapHandle(global::Interface_BitMap* instance, bool deleteOnFinalize) : base((global::Interface_BitMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendNativeHandle {
		public BlendNativeHandle(global::BiTgte_Blend* instance) : base((global::BiTgte_Blend*)instance) { }
		public BlendNativeHandle(global::BiTgte_Blend* instance, bool deleteOnFinalize) : base((global::BiTgte_Blend*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendToolOwnedHandle {
		public BlendToolOwnedHandle(global::BRepBlend_BlendTool* instance) : base((global::BRepBlend_BlendTool*)instance) { }
		public BlendToolOwnedHandle(global::BRepBlend_BlendTool* instance, bool deleteOnFinalize) : base((global::BRepBlend_BlendTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BoundSortBoxBase {
		public BoundSortBoxBase(global::Bnd_BoundSortBox* instance) : base((global::Bnd_BoundSortBox*)instance) { }
		public BoundSortBoxBase(global::Bnd_BoundSortBox* instance, bool deleteOnFinalize) : base((global::Bnd_BoundSortBox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Box2dHandleBase {
		public Box2dHandleBase(global::Bnd_Box2d* instance) : base((global::Bnd_Box2d*)instance) { }
		public Box2dHandleBase(global::Bnd_Box2d* instance, bool deleteOnFinalize) : base((global::Bnd_Box2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BracketedRootBase {
		public BracketedRootBase(global::math_BracketedRoot* instance) : base((global::math_BracketedRoot*)instance) { }
		public BracketedRootBase(global::math_BracketedRoot* instance, bool deleteOnFinalize) : base((global::math_BracketedRoot*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BracketMinimumBase {
		public BracketMinimumBase(global::math_BracketMinimum* instance) : base((global::math_BracketMinimum*)instance) { }
		public BracketMinimumBase(global::math_BracketMinimum* instance, bool deleteOnFinalize) : base((global::math_BracketMinimum*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFillPipeBase {
		public BRepFillPipeBase(global::BRepFill_Pipe* instance) : base((global::BRepFill_Pipe*)instance) { }
		public BRepFillPipeBase(global::BRepFill_Pipe* instance, bool deleteOnFinalize) : base((global::BRepFill_Pipe*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFillSectionBase {
		public BRepFillSectionBase(global::BRepFill_Section* instance) : base((global::BRepFill_Section*)instance) { }
		public BRepFillSectionBase(global::BRepFill_Section* instance, bool deleteOnFinalize) : base((global::BRepFill_Section*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BSplGradientHandle {
		public BSplGradientHandle(global::AppDef_MyBSplGradientOfBSplineCompute* instance) : base((global::AppDef_MyBSplGradientOfBSplineCompute*)instance) { }
		public BSplGradientHandle(global::AppDef_MyBSplGradientOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_MyBSplGradientOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApproxBSplGradientHandle {
		public BRepApproxBSplGradientHandle(global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox* instance) : base((global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox*)instance) { }
		public BRepApproxBSplGradientHandle(global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BSplGradientOwner {
		public BSplGradientOwner(global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* instance) : base((global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox*)instance) { }
		public BSplGradientOwner(global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BSplineToBezierSurfaceBase {
		public BSplineToBezierSurfaceBase(global::GeomConvert_BSplineSurfaceToBezierSurface* instance) : base((global::GeomConvert_BSplineSurfaceToBezierSurface*)instance) { }
		public BSplineToBezierSurfaceBase(global::GeomConvert_BSplineSurfaceToBezierSurface* instance, bool deleteOnFinalize) : base((global::GeomConvert_BSplineSurfaceToBezierSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BuilderHandle {
		public BuilderHandle(global::TopoDS_Builder* instance) : base((global::TopoDS_Builder*)instance) { }
		public BuilderHandle(global::TopoDS_Builder* instance, bool deleteOnFinalize) : base((global::TopoDS_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNamingBuilderHandleBase {
		public TNamingBuilderHandleBase(global::TNaming_Builder* instance) : base((global::TNaming_Builder*)instance) { }
		public TNamingBuilderHandleBase(global::TNaming_Builder* instance, bool deleteOnFinalize) : base((global::TNaming_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BuilderNative {
		public BuilderNative(global::ChFi2d_Builder* instance) : base((global::ChFi2d_Builder*)instance) { }
		public BuilderNative(global::ChFi2d_Builder* instance, bool deleteOnFinalize) : base((global::ChFi2d_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BuildShapeBase {
		public BuildShapeBase(global::LocOpe_BuildShape* instance) : base((global::LocOpe_BuildShape*)instance) { }
		public BuildShapeBase(global::LocOpe_BuildShape* instance, bool deleteOnFinalize) : base((global::LocOpe_BuildShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BuildWiresBase {
		public BuildWiresBase(global::LocOpe_BuildWires* instance) : base((global::LocOpe_BuildWires*)instance) { }
		public BuildWiresBase(global::LocOpe_BuildWires* instance, bool deleteOnFinalize) : base((global::LocOpe_BuildWires*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BullardGeneratorHandle {
		public BullardGeneratorHandle(global::math_BullardGenerator* instance) : base((global::math_BullardGenerator*)instance) { }
		public BullardGeneratorHandle(global::math_BullardGenerator* instance, bool deleteOnFinalize) : base((global::math_BullardGenerator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CafWriterBase {
		public CafWriterBase(global::STEPCAFControl_Writer* instance) : base((global::STEPCAFControl_Writer*)instance) { }
		public CafWriterBase(global::STEPCAFControl_Writer* instance, bool deleteOnFinalize) : base((global::STEPCAFControl_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CategoryHandle {
		public CategoryHandle(global::Interface_Category* instance) : base((global::Interface_Category*)instance) { }
		public CategoryHandle(global::Interface_Category* instance, bool deleteOnFinalize) : base((global::Interface_Category*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CC2dDeletableBase {
		public CC2dDeletableBase(global::Extrema_ExtCC2d* instance) : base((global::Extrema_ExtCC2d*)instance) { }
		public CC2dDeletableBase(global::Extrema_ExtCC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ExtCC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CC2dOwningHandle {
		public CC2dOwningHandle(global::Extrema_LocateExtCC2d* instance) : base((global::Extrema_LocateExtCC2d*)instance) { }
		public CC2dOwningHandle(global::Extrema_LocateExtCC2d* instance, bool deleteOnFinalize) : base((global::Extrema_LocateExtCC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CCOwningHandle {
		public CCOwningHandle(global::Extrema_LocateExtCC* instance) : base((global::Extrema_LocateExtCC*)instance) { }
		public CCOwningHandle(global::Extrema_LocateExtCC* instance, bool deleteOnFinalize) : base((global::Extrema_LocateExtCC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChamferApiHandle {
		public ChamferApiHandle(global::ChFi2d_ChamferAPI* instance) : base((global::ChFi2d_ChamferAPI*)instance) { }
		public ChamferApiHandle(global::ChFi2d_ChamferAPI* instance, bool deleteOnFinalize) : base((global::ChFi2d_ChamferAPI*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Check2dCurveObjectWrapper {
		public Check2dCurveObjectWrapper(global::GeomLib_Check2dBSplineCurve* instance) : base((global::GeomLib_Check2dBSplineCurve*)instance) { }
		public Check2dCurveObjectWrapper(global::GeomLib_Check2dBSplineCurve* instance, bool deleteOnFinalize) : base((global::GeomLib_Check2dBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CheckBSplineObjectWrapper {
		public CheckBSplineObjectWrapper(global::GeomLib_CheckBSplineCurve* instance) : base((global::GeomLib_CheckBSplineCurve*)instance) { }
		public CheckBSplineObjectWrapper(global::GeomLib_CheckBSplineCurve* instance, bool deleteOnFinalize) : base((global::GeomLib_CheckBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CheckCurveOnSurfaceObjectWrapper {
		public CheckCurveOnSurfaceObjectWrapper(global::GeomLib_CheckCurveOnSurface* instance) : base((global::GeomLib_CheckCurveOnSurface*)instance) { }
		public CheckCurveOnSurfaceObjectWrapper(global::GeomLib_CheckCurveOnSurface* instance, bool deleteOnFinalize) : base((global::GeomLib_CheckCurveOnSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CheckToolHandle {
		public CheckToolHandle(global::Interface_CheckTool* instance) : base((global::Interface_CheckTool*)instance) { }
		public CheckToolHandle(global::Interface_CheckTool* instance, bool deleteOnFinalize) : base((global::Interface_CheckTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChildIteratorHandle {
		public ChildIteratorHandle(global::TDF_ChildIterator* instance) : base((global::TDF_ChildIterator*)instance) { }
		public ChildIteratorHandle(global::TDF_ChildIterator* instance, bool deleteOnFinalize) : base((global::TDF_ChildIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Circ2d2TanOnGeoHandle {
		public Circ2d2TanOnGeoHandle(global::Geom2dGcc_Circ2d2TanOnGeo* instance) : base((global::Geom2dGcc_Circ2d2TanOnGeo*)instance) { }
		public Circ2d2TanOnGeoHandle(global::Geom2dGcc_Circ2d2TanOnGeo* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d2TanOnGeo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Circ2d2TanOnHandle {
		public Circ2d2TanOnHandle(global::Geom2dGcc_Circ2d2TanOn* instance) : base((global::Geom2dGcc_Circ2d2TanOn*)instance) { }
		public Circ2d2TanOnHandle(global::Geom2dGcc_Circ2d2TanOn* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d2TanOn*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Circ2d2TanOnIterHandle {
		public Circ2d2TanOnIterHandle(global::Geom2dGcc_Circ2d2TanOnIter* instance) : base((global::Geom2dGcc_Circ2d2TanOnIter*)instance) { }
		public Circ2d2TanOnIterHandle(global::Geom2dGcc_Circ2d2TanOnIter* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d2TanOnIter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Circ2d2TanRadGeoWrapperBase {
		public Circ2d2TanRadGeoWrapperBase(global::Geom2dGcc_Circ2d2TanRadGeo* instance) : base((global::Geom2dGcc_Circ2d2TanRadGeo*)instance) { }
		public Circ2d2TanRadGeoWrapperBase(global::Geom2dGcc_Circ2d2TanRadGeo* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d2TanRadGeo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Circ2d2TanRadWrapperBase {
		public Circ2d2TanRadWrapperBase(global::Geom2dGcc_Circ2d2TanRad* instance) : base((global::Geom2dGcc_Circ2d2TanRad*)instance) { }
		public Circ2d2TanRadWrapperBase(global::Geom2dGcc_Circ2d2TanRad* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d2TanRad*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Circ2d3TanHandleBase {
		public Circ2d3TanHandleBase(global::GccAna_Circ2d3Tan* instance) : base((global::GccAna_Circ2d3Tan*)instance) { }
		public Circ2d3TanHandleBase(global::GccAna_Circ2d3Tan* instance, bool deleteOnFinalize) : base((global::GccAna_Circ2d3Tan*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Circ2d3TanIterWrapperBase {
		public Circ2d3TanIterWrapperBase(global::Geom2dGcc_Circ2d3TanIter* instance) : base((global::Geom2dGcc_Circ2d3TanIter*)instance) { }
		public Circ2d3TanIterWrapperBase(global::Geom2dGcc_Circ2d3TanIter* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d3TanIter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Circ2d3TanWrapperBase {
		public Circ2d3TanWrapperBase(global::Geom2dGcc_Circ2d3Tan* instance) : base((global::Geom2dGcc_Circ2d3Tan*)instance) { }
		public Circ2d3TanWrapperBase(global::Geom2dGcc_Circ2d3Tan* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d3Tan*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Circ2dBisecHandleBase {
		public Circ2dBisecHandleBase(global::GccAna_Circ2dBisec* instance) : base((global::GccAna_Circ2dBisec*)instance) { }
		public Circ2dBisecHandleBase(global::GccAna_Circ2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_Circ2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Circ2dTanCenHandleBase {
		public Circ2dTanCenHandleBase(global::GccAna_Circ2dTanCen* instance) : base((global::GccAna_Circ2dTanCen*)instance) { }
		public Circ2dTanCenHandleBase(global::GccAna_Circ2dTanCen* instance, bool deleteOnFinalize) : base((global::GccAna_Circ2dTanCen*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Circ2dTanOnRadHandleBase {
		public Circ2dTanOnRadHandleBase(global::GccAna_Circ2dTanOnRad* instance) : base((global::GccAna_Circ2dTanOnRad*)instance) { }
		public Circ2dTanOnRadHandleBase(global::GccAna_Circ2dTanOnRad* instance, bool deleteOnFinalize) : base((global::GccAna_Circ2dTanOnRad*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CircLin2dBisecHandleBase {
		public CircLin2dBisecHandleBase(global::GccAna_CircLin2dBisec* instance) : base((global::GccAna_CircLin2dBisec*)instance) { }
		public CircLin2dBisecHandleBase(global::GccAna_CircLin2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_CircLin2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CircPnt2dBisecBase {
		public CircPnt2dBisecBase(global::GccAna_CircPnt2dBisec* instance) : base((global::GccAna_CircPnt2dBisec*)instance) { }
		public CircPnt2dBisecBase(global::GccAna_CircPnt2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_CircPnt2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CircTanCenGeoNative {
		public CircTanCenGeoNative(global::Geom2dGcc_Circ2dTanCenGeo* instance) : base((global::Geom2dGcc_Circ2dTanCenGeo*)instance) { }
		public CircTanCenGeoNative(global::Geom2dGcc_Circ2dTanCenGeo* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2dTanCenGeo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CircTanCenNative {
		public CircTanCenNative(global::Geom2dGcc_Circ2dTanCen* instance) : base((global::Geom2dGcc_Circ2dTanCen*)instance) { }
		public CircTanCenNative(global::Geom2dGcc_Circ2dTanCen* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2dTanCen*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CircTanOnRadGeoNative {
		public CircTanOnRadGeoNative(global::Geom2dGcc_Circ2dTanOnRadGeo* instance) : base((global::Geom2dGcc_Circ2dTanOnRadGeo*)instance) { }
		public CircTanOnRadGeoNative(global::Geom2dGcc_Circ2dTanOnRadGeo* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2dTanOnRadGeo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CircTanOnRadNative {
		public CircTanOnRadNative(global::Geom2dGcc_Circ2dTanOnRad* instance) : base((global::Geom2dGcc_Circ2dTanOnRad*)instance) { }
		public CircTanOnRadNative(global::Geom2dGcc_Circ2dTanOnRad* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2dTanOnRad*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ClassifierHandle {
		public ClassifierHandle(global::Geom2dHatch_Classifier* instance) : base((global::Geom2dHatch_Classifier*)instance) { }
		public ClassifierHandle(global::Geom2dHatch_Classifier* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_Classifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ClassifierWrapper {
		public ClassifierWrapper(global::BRepClass3d_SClassifier* instance) : base((global::BRepClass3d_SClassifier*)instance) { }
		public ClassifierWrapper(global::BRepClass3d_SClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass3d_SClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ClippingNativeHandleWithDelete {
		public ClippingNativeHandleWithDelete(global::OpenGl_Clipping* instance) : base((global::OpenGl_Clipping*)instance) { }
		public ClippingNativeHandleWithDelete(global::OpenGl_Clipping* instance, bool deleteOnFinalize) : base((global::OpenGl_Clipping*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ClosureToolHandle {
		public ClosureToolHandle(global::TDF_ClosureTool* instance) : base((global::TDF_ClosureTool*)instance) { }
		public ClosureToolHandle(global::TDF_ClosureTool* instance, bool deleteOnFinalize) : base((global::TDF_ClosureTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CLProps2dDisposingBase {
		public CLProps2dDisposingBase(global::Geom2dLProp_CLProps2d* instance) : base((global::Geom2dLProp_CLProps2d*)instance) { }
		public CLProps2dDisposingBase(global::Geom2dLProp_CLProps2d* instance, bool deleteOnFinalize) : base((global::Geom2dLProp_CLProps2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CLPropsHandle {
		public CLPropsHandle(global::LProp3d_CLProps* instance) : base((global::LProp3d_CLProps*)instance) { }
		public CLPropsHandle(global::LProp3d_CLProps* instance, bool deleteOnFinalize) : base((global::LProp3d_CLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CLPropsNativeBase {
		public CLPropsNativeBase(global::GeomLProp_CLProps* instance) : base((global::GeomLProp_CLProps*)instance) { }
		public CLPropsNativeBase(global::GeomLProp_CLProps* instance, bool deleteOnFinalize) : base((global::GeomLProp_CLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CoherentLinkHandle {
		public CoherentLinkHandle(global::Poly_CoherentLink* instance) : base((global::Poly_CoherentLink*)instance) { }
		public CoherentLinkHandle(global::Poly_CoherentLink* instance, bool deleteOnFinalize) : base((global::Poly_CoherentLink*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CoherentTriangleHandle {
		public CoherentTriangleHandle(global::Poly_CoherentTriangle* instance) : base((global::Poly_CoherentTriangle*)instance) { }
		public CoherentTriangleHandle(global::Poly_CoherentTriangle* instance, bool deleteOnFinalize) : base((global::Poly_CoherentTriangle*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ColorBase {
		public ColorBase(global::Quantity_Color* instance) : base((global::Quantity_Color*)instance) { }
		public ColorBase(global::Quantity_Color* instance, bool deleteOnFinalize) : base((global::Quantity_Color*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CommonMaterialHandle {
		public CommonMaterialHandle(global::XCAFDoc_VisMaterialCommon* instance) : base((global::XCAFDoc_VisMaterialCommon*)instance) { }
		public CommonMaterialHandle(global::XCAFDoc_VisMaterialCommon* instance, bool deleteOnFinalize) : base((global::XCAFDoc_VisMaterialCommon*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CommonPointWrapper {
		public CommonPointWrapper(global::ChFiDS_CommonPoint* instance) : base((global::ChFiDS_CommonPoint*)instance) { }
		public CommonPointWrapper(global::ChFiDS_CommonPoint* instance, bool deleteOnFinalize) : base((global::ChFiDS_CommonPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CommonPrtHandle {
		public CommonPrtHandle(global::IntTools_CommonPrt* instance) : base((global::IntTools_CommonPrt*)instance) { }
		public CommonPrtHandle(global::IntTools_CommonPrt* instance, bool deleteOnFinalize) : base((global::IntTools_CommonPrt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ComparisonToolHandle {
		public ComparisonToolHandle(global::TDF_ComparisonTool* instance) : base((global::TDF_ComparisonTool*)instance) { }
		public ComparisonToolHandle(global::TDF_ComparisonTool* instance, bool deleteOnFinalize) : base((global::TDF_ComparisonTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CompatibleWiresHandle {
		public CompatibleWiresHandle(global::BRepFill_CompatibleWires* instance) : base((global::BRepFill_CompatibleWires*)instance) { }
		public CompatibleWiresHandle(global::BRepFill_CompatibleWires* instance, bool deleteOnFinalize) : base((global::BRepFill_CompatibleWires*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CompBezierCurvesBase {
		public CompBezierCurvesBase(global::Convert_CompBezierCurvesToBSplineCurve* instance) : base((global::Convert_CompBezierCurvesToBSplineCurve*)instance) { }
		public CompBezierCurvesBase(global::Convert_CompBezierCurvesToBSplineCurve* instance, bool deleteOnFinalize) : base((global::Convert_CompBezierCurvesToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CompBezierSurfacesBase {
		public CompBezierSurfacesBase(global::GeomConvert_CompBezierSurfacesToBSplineSurface* instance) : base((global::GeomConvert_CompBezierSurfacesToBSplineSurface*)instance) { }
		public CompBezierSurfacesBase(global::GeomConvert_CompBezierSurfacesToBSplineSurface* instance, bool deleteOnFinalize) : base((global::GeomConvert_CompBezierSurfacesToBSplineSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CompCurveBase {
		public CompCurveBase(global::GeomConvert_CompCurveToBSplineCurve* instance) : base((global::GeomConvert_CompCurveToBSplineCurve*)instance) { }
		public CompCurveBase(global::GeomConvert_CompCurveToBSplineCurve* instance, bool deleteOnFinalize) : base((global::GeomConvert_CompCurveToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CompCurveHandle {
		public CompCurveHandle(global::Geom2dConvert_CompCurveToBSplineCurve* instance) : base((global::Geom2dConvert_CompCurveToBSplineCurve*)instance) { }
		public CompCurveHandle(global::Geom2dConvert_CompCurveToBSplineCurve* instance, bool deleteOnFinalize) : base((global::Geom2dConvert_CompCurveToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ComputeApproxNativeBase {
		public ComputeApproxNativeBase(global::ProjLib_ComputeApprox* instance) : base((global::ProjLib_ComputeApprox*)instance) { }
		public ComputeApproxNativeBase(global::ProjLib_ComputeApprox* instance, bool deleteOnFinalize) : base((global::ProjLib_ComputeApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ComputeCLineHandle {
		public ComputeCLineHandle(global::BRepFill_ComputeCLine* instance) : base((global::BRepFill_ComputeCLine*)instance) { }
		public ComputeCLineHandle(global::BRepFill_ComputeCLine* instance, bool deleteOnFinalize) : base((global::BRepFill_ComputeCLine*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ComputeDataWrapperBase {
		public ComputeDataWrapperBase(global::ChFiKPart_ComputeData* instance) : base((global::ChFiKPart_ComputeData*)instance) { }
		public ComputeDataWrapperBase(global::ChFiKPart_ComputeData* instance, bool deleteOnFinalize) : base((global::ChFiKPart_ComputeData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ComputeLineBezierBase {
		public ComputeLineBezierBase(global::GeomInt_TheComputeLineBezierOfWLApprox* instance) : base((global::GeomInt_TheComputeLineBezierOfWLApprox*)instance) { }
		public ComputeLineBezierBase(global::GeomInt_TheComputeLineBezierOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_TheComputeLineBezierOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ComputeLineWrapperBase {
		public ComputeLineWrapperBase(global::GeomInt_TheComputeLineOfWLApprox* instance) : base((global::GeomInt_TheComputeLineOfWLApprox*)instance) { }
		public ComputeLineWrapperBase(global::GeomInt_TheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_TheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ConeWrapper {
		public ConeWrapper(global::gp_Cone* instance) : base((global::gp_Cone*)instance) { }
		public ConeWrapper(global::gp_Cone* instance, bool deleteOnFinalize) : base((global::gp_Cone*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ConnectNativeBase {
		public ConnectNativeBase(global::Poly_Connect* instance) : base((global::Poly_Connect*)instance) { }
		public ConnectNativeBase(global::Poly_Connect* instance, bool deleteOnFinalize) : base((global::Poly_Connect*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ConnexityBlockHandle {
		public ConnexityBlockHandle(global::BOPTools_ConnexityBlock* instance) : base((global::BOPTools_ConnexityBlock*)instance) { }
		public ConnexityBlockHandle(global::BOPTools_ConnexityBlock* instance, bool deleteOnFinalize) : base((global::BOPTools_ConnexityBlock*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ConstrainedFillingHandle {
		public ConstrainedFillingHandle(global::GeomFill_ConstrainedFilling* instance) : base((global::GeomFill_ConstrainedFilling*)instance) { }
		public ConstrainedFillingHandle(global::GeomFill_ConstrainedFilling* instance, bool deleteOnFinalize) : base((global::GeomFill_ConstrainedFilling*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ConstraintCoupleHandle {
		public ConstraintCoupleHandle(global::AppParCurves_ConstraintCouple* instance) : base((global::AppParCurves_ConstraintCouple*)instance) { }
		public ConstraintCoupleHandle(global::AppParCurves_ConstraintCouple* instance, bool deleteOnFinalize) : base((global::AppParCurves_ConstraintCouple*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ConstraintToolsHandleBase {
		public ConstraintToolsHandleBase(global::TPrsStd_ConstraintTools* instance) : base((global::TPrsStd_ConstraintTools*)instance) { }
		public ConstraintToolsHandleBase(global::TPrsStd_ConstraintTools* instance, bool deleteOnFinalize) : base((global::TPrsStd_ConstraintTools*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ContAnaWrapperBase {
		public ContAnaWrapperBase(global::Contap_ContAna* instance) : base((global::Contap_ContAna*)instance) { }
		public ContAnaWrapperBase(global::Contap_ContAna* instance, bool deleteOnFinalize) : base((global::Contap_ContAna*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ContextHandle {
		public ContextHandle(global::AdvApp2Var_Context* instance) : base((global::AdvApp2Var_Context*)instance) { }
		public ContextHandle(global::AdvApp2Var_Context* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_Context*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ContextModifHandle {
		public ContextModifHandle(global::IFSelect_ContextModif* instance) : base((global::IFSelect_ContextModif*)instance) { }
		public ContextModifHandle(global::IFSelect_ContextModif* instance, bool deleteOnFinalize) : base((global::IFSelect_ContextModif*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CopyShapeHandle {
		public CopyShapeHandle(global::TNaming_CopyShape* instance) : base((global::TNaming_CopyShape*)instance) { }
		public CopyShapeHandle(global::TNaming_CopyShape* instance, bool deleteOnFinalize) : base((global::TNaming_CopyShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CopyToolHandle {
		public CopyToolHandle(global::TDF_CopyTool* instance) : base((global::TDF_CopyTool*)instance) { }
		public CopyToolHandle(global::TDF_CopyTool* instance, bool deleteOnFinalize) : base((global::TDF_CopyTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CorrisoNativeBase {
		public CorrisoNativeBase(global::TopOpeBRepTool_CORRISO* instance) : base((global::TopOpeBRepTool_CORRISO*)instance) { }
		public CorrisoNativeBase(global::TopOpeBRepTool_CORRISO* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_CORRISO*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CounterHandle {
		public CounterHandle(global::OpenGl_StateCounter* instance) : base((global::OpenGl_StateCounter*)instance) { }
		public CounterHandle(global::OpenGl_StateCounter* instance, bool deleteOnFinalize) : base((global::OpenGl_StateCounter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CoupleHandle {
		public CoupleHandle(global::IntSurf_Couple* instance) : base((global::IntSurf_Couple*)instance) { }
		public CoupleHandle(global::IntSurf_Couple* instance, bool deleteOnFinalize) : base((global::IntSurf_Couple*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CroutHandle {
		public CroutHandle(global::math_Crout* instance) : base((global::math_Crout*)instance) { }
		public CroutHandle(global::math_Crout* instance, bool deleteOnFinalize) : base((global::math_Crout*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CSDeletableBase {
		public CSDeletableBase(global::Extrema_ExtCS* instance) : base((global::Extrema_ExtCS*)instance) { }
		public CSDeletableBase(global::Extrema_ExtCS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtCS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CSIntersectorBase {
		public CSIntersectorBase(global::LocOpe_CSIntersector* instance) : base((global::LocOpe_CSIntersector*)instance) { }
		public CSIntersectorBase(global::LocOpe_CSIntersector* instance, bool deleteOnFinalize) : base((global::LocOpe_CSIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CSWalkingOwnedHandle {
		public CSWalkingOwnedHandle(global::BRepBlend_CSWalking* instance) : base((global::BRepBlend_CSWalking*)instance) { }
		public CSWalkingOwnedHandle(global::BRepBlend_CSWalking* instance, bool deleteOnFinalize) : base((global::BRepBlend_CSWalking*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurAndInfDisposingBase {
		public CurAndInfDisposingBase(global::LProp_CurAndInf* instance) : base((global::LProp_CurAndInf*)instance) { }
		public CurAndInfDisposingBase(global::LProp_CurAndInf* instance, bool deleteOnFinalize) : base((global::LProp_CurAndInf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Curve2dToolHandle {
		public Curve2dToolHandle(global::Extrema_Curve2dTool* instance) : base((global::Extrema_Curve2dTool*)instance) { }
		public Curve2dToolHandle(global::Extrema_Curve2dTool* instance, bool deleteOnFinalize) : base((global::Extrema_Curve2dTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveApproxBase {
		public CurveApproxBase(global::GeomLib_MakeCurvefromApprox* instance) : base((global::GeomLib_MakeCurvefromApprox*)instance) { }
		public CurveApproxBase(global::GeomLib_MakeCurvefromApprox* instance, bool deleteOnFinalize) : base((global::GeomLib_MakeCurvefromApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveContinuityBase {
		public CurveContinuityBase(global::LocalAnalysis_CurveContinuity* instance) : base((global::LocalAnalysis_CurveContinuity*)instance) { }
		public CurveContinuityBase(global::LocalAnalysis_CurveContinuity* instance, bool deleteOnFinalize) : base((global::LocalAnalysis_CurveContinuity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveCurveExtremaBase {
		public CurveCurveExtremaBase(global::GeomAPI_ExtremaCurveCurve* instance) : base((global::GeomAPI_ExtremaCurveCurve*)instance) { }
		public CurveCurveExtremaBase(global::GeomAPI_ExtremaCurveCurve* instance, bool deleteOnFinalize) : base((global::GeomAPI_ExtremaCurveCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveHandle {
		public CurveHandle(global::ShapeConstruct_Curve* instance) : base((global::ShapeConstruct_Curve*)instance) { }
		public CurveHandle(global::ShapeConstruct_Curve* instance, bool deleteOnFinalize) : base((global::ShapeConstruct_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveNativeDeletable {
		public CurveNativeDeletable(global::IntAna_Curve* instance) : base((global::IntAna_Curve*)instance) { }
		public CurveNativeDeletable(global::IntAna_Curve* instance, bool deleteOnFinalize) : base((global::IntAna_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurvePropsBase {
		public CurvePropsBase(global::BRepLProp_CLProps* instance) : base((global::BRepLProp_CLProps*)instance) { }
		public CurvePropsBase(global::BRepLProp_CLProps* instance, bool deleteOnFinalize) : base((global::BRepLProp_CLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveRangeDataHandle {
		public CurveRangeDataHandle(global::IntTools_CurveRangeLocalizeData* instance) : base((global::IntTools_CurveRangeLocalizeData*)instance) { }
		public CurveRangeDataHandle(global::IntTools_CurveRangeLocalizeData* instance, bool deleteOnFinalize) : base((global::IntTools_CurveRangeLocalizeData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveShapeIntersectorBase {
		public CurveShapeIntersectorBase(global::LocOpe_CurveShapeIntersector* instance) : base((global::LocOpe_CurveShapeIntersector*)instance) { }
		public CurveShapeIntersectorBase(global::LocOpe_CurveShapeIntersector* instance, bool deleteOnFinalize) : base((global::LocOpe_CurveShapeIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveSurfaceExtremaHandle {
		public CurveSurfaceExtremaHandle(global::GeomAPI_ExtremaCurveSurface* instance) : base((global::GeomAPI_ExtremaCurveSurface*)instance) { }
		public CurveSurfaceExtremaHandle(global::GeomAPI_ExtremaCurveSurface* instance, bool deleteOnFinalize) : base((global::GeomAPI_ExtremaCurveSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveToolHandle {
		public CurveToolHandle(global::Extrema_CurveTool* instance) : base((global::Extrema_CurveTool*)instance) { }
		public CurveToolHandle(global::Extrema_CurveTool* instance, bool deleteOnFinalize) : base((global::Extrema_CurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LProp3dCurveToolHandle {
		public LProp3dCurveToolHandle(global::LProp3d_CurveTool* instance) : base((global::LProp3d_CurveTool*)instance) { }
		public LProp3dCurveToolHandle(global::LProp3d_CurveTool* instance, bool deleteOnFinalize) : base((global::LProp3d_CurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveToolNative {
		public CurveToolNative(global::Geom2dGcc_CurveTool* instance) : base((global::Geom2dGcc_CurveTool*)instance) { }
		public CurveToolNative(global::Geom2dGcc_CurveTool* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_CurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveToolNativeBase {
		public CurveToolNativeBase(global::GeomLProp_CurveTool* instance) : base((global::GeomLProp_CurveTool*)instance) { }
		public CurveToolNativeBase(global::GeomLProp_CurveTool* instance, bool deleteOnFinalize) : base((global::GeomLProp_CurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveToolNativeDeleter {
		public CurveToolNativeDeleter(global::TopOpeBRepTool_CurveTool* instance) : base((global::TopOpeBRepTool_CurveTool*)instance) { }
		public CurveToolNativeDeleter(global::TopOpeBRepTool_CurveTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_CurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveTransitionHandleBase {
		public CurveTransitionHandleBase(global::TopTrans_CurveTransition* instance) : base((global::TopTrans_CurveTransition*)instance) { }
		public CurveTransitionHandleBase(global::TopTrans_CurveTransition* instance, bool deleteOnFinalize) : base((global::TopTrans_CurveTransition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurvIntSurfBase {
		public CurvIntSurfBase(global::IntPatch_CurvIntSurf* instance) : base((global::IntPatch_CurvIntSurf*)instance) { }
		public CurvIntSurfBase(global::IntPatch_CurvIntSurf* instance, bool deleteOnFinalize) : base((global::IntPatch_CurvIntSurf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CutCurveNativeOwner {
		public CutCurveNativeOwner(global::MAT2d_CutCurve* instance) : base((global::MAT2d_CutCurve*)instance) { }
		public CutCurveNativeOwner(global::MAT2d_CutCurve* instance, bool deleteOnFinalize) : base((global::MAT2d_CutCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CylinderWrapper {
		public CylinderWrapper(global::gp_Cylinder* instance) : base((global::gp_Cylinder*)instance) { }
		public CylinderWrapper(global::gp_Cylinder* instance, bool deleteOnFinalize) : base((global::gp_Cylinder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DataHandle {
		public DataHandle(global::AdvApp2Var_Data* instance) : base((global::AdvApp2Var_Data*)instance) { }
		public DataHandle(global::AdvApp2Var_Data* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_Data*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DataStructureHandle {
		public DataStructureHandle(global::TopOpeBRepDS_DataStructure* instance) : base((global::TopOpeBRepDS_DataStructure*)instance) { }
		public DataStructureHandle(global::TopOpeBRepDS_DataStructure* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_DataStructure*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DefaultDeleteNativeObject {
		public DefaultDeleteNativeObject(global::MeshVS_SymmetricPairHasher* instance) : base((global::MeshVS_SymmetricPairHasher*)instance) { }
		public DefaultDeleteNativeObject(global::MeshVS_SymmetricPairHasher* instance, bool deleteOnFinalize) : base((global::MeshVS_SymmetricPairHasher*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableBuilderBase {
		public DeletableBuilderBase(global::BRepPrim_Builder* instance) : base((global::BRepPrim_Builder*)instance) { }
		public DeletableBuilderBase(global::BRepPrim_Builder* instance, bool deleteOnFinalize) : base((global::BRepPrim_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableCornerStateHandle {
		public DeletableCornerStateHandle(global::GeomFill_CornerState* instance) : base((global::GeomFill_CornerState*)instance) { }
		public DeletableCornerStateHandle(global::GeomFill_CornerState* instance, bool deleteOnFinalize) : base((global::GeomFill_CornerState*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableDSFillerBase {
		public DeletableDSFillerBase(global::TopOpeBRep_DSFiller* instance) : base((global::TopOpeBRep_DSFiller*)instance) { }
		public DeletableDSFillerBase(global::TopOpeBRep_DSFiller* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_DSFiller*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableEdgesFillerBase {
		public DeletableEdgesFillerBase(global::TopOpeBRep_EdgesFiller* instance) : base((global::TopOpeBRep_EdgesFiller*)instance) { }
		public DeletableEdgesFillerBase(global::TopOpeBRep_EdgesFiller* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_EdgesFiller*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableFaceEdgeFillerBase {
		public DeletableFaceEdgeFillerBase(global::TopOpeBRep_FaceEdgeFiller* instance) : base((global::TopOpeBRep_FaceEdgeFiller*)instance) { }
		public DeletableFaceEdgeFillerBase(global::TopOpeBRep_FaceEdgeFiller* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_FaceEdgeFiller*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableFaceEdgeIntersectorBase {
		public DeletableFaceEdgeIntersectorBase(global::TopOpeBRep_FaceEdgeIntersector* instance) : base((global::TopOpeBRep_FaceEdgeIntersector*)instance) { }
		public DeletableFaceEdgeIntersectorBase(global::TopOpeBRep_FaceEdgeIntersector* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_FaceEdgeIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableFillingHandle {
		public DeletableFillingHandle(global::GeomFill_Filling* instance) : base((global::GeomFill_Filling*)instance) { }
		public DeletableFillingHandle(global::GeomFill_Filling* instance, bool deleteOnFinalize) : base((global::GeomFill_Filling*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableIntersectorBase {
		public DeletableIntersectorBase(global::BRepClass3d_Intersector3d* instance) : base((global::BRepClass3d_Intersector3d*)instance) { }
		public DeletableIntersectorBase(global::BRepClass3d_Intersector3d* instance, bool deleteOnFinalize) : base((global::BRepClass3d_Intersector3d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableNativeBase {
		public DeletableNativeBase(global::BRepSweep_Revol* instance) : base((global::BRepSweep_Revol*)instance) { }
		public DeletableNativeBase(global::BRepSweep_Revol* instance, bool deleteOnFinalize) : base((global::BRepSweep_Revol*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableNativeHandle {
		public DeletableNativeHandle(global::APIHeaderSection_MakeHeader* instance) : base((global::APIHeaderSection_MakeHeader*)instance) { }
		public DeletableNativeHandle(global::APIHeaderSection_MakeHeader* instance, bool deleteOnFinalize) : base((global::APIHeaderSection_MakeHeader*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableSweepBuilderHandle {
		public DeletableSweepBuilderHandle(global::BRepSweep_Builder* instance) : base((global::BRepSweep_Builder*)instance) { }
		public DeletableSweepBuilderHandle(global::BRepSweep_Builder* instance, bool deleteOnFinalize) : base((global::BRepSweep_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableNativeCheckCurveOnSurfaceObject {
		public DeletableNativeCheckCurveOnSurfaceObject(global::BRepLib_CheckCurveOnSurface* instance) : base((global::BRepLib_CheckCurveOnSurface*)instance) { }
		public DeletableNativeCheckCurveOnSurfaceObject(global::BRepLib_CheckCurveOnSurface* instance, bool deleteOnFinalize) : base((global::BRepLib_CheckCurveOnSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BuildAveragePlaneOwningHandle {
		public BuildAveragePlaneOwningHandle(global::GeomPlate_BuildAveragePlane* instance) : base((global::GeomPlate_BuildAveragePlane*)instance) { }
		public BuildAveragePlaneOwningHandle(global::GeomPlate_BuildAveragePlane* instance, bool deleteOnFinalize) : base((global::GeomPlate_BuildAveragePlane*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableNativeMatObject {
		public DeletableNativeMatObject(global::gp_Mat* instance) : base((global::gp_Mat*)instance) { }
		public DeletableNativeMatObject(global::gp_Mat* instance, bool deleteOnFinalize) : base((global::gp_Mat*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TwoNodesOwningHandle {
		public TwoNodesOwningHandle(global::MeshVS_TwoNodes* instance) : base((global::MeshVS_TwoNodes*)instance) { }
		public TwoNodesOwningHandle(global::MeshVS_TwoNodes* instance, bool deleteOnFinalize) : base((global::MeshVS_TwoNodes*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AssemblyItemIdOwningHandle {
		public AssemblyItemIdOwningHandle(global::XCAFDoc_AssemblyItemId* instance) : base((global::XCAFDoc_AssemblyItemId*)instance) { }
		public AssemblyItemIdOwningHandle(global::XCAFDoc_AssemblyItemId* instance, bool deleteOnFinalize) : base((global::XCAFDoc_AssemblyItemId*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableAx2Object {
		public DeletableAx2Object(global::gp_Ax2* instance) : base((global::gp_Ax2*)instance) { }
		public DeletableAx2Object(global::gp_Ax2* instance, bool deleteOnFinalize) : base((global::gp_Ax2*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableAspectBackgroundObject {
		public DeletableAspectBackgroundObject(global::Aspect_Background* instance) : base((global::Aspect_Background*)instance) { }
		public DeletableAspectBackgroundObject(global::Aspect_Background* instance, bool deleteOnFinalize) : base((global::Aspect_Background*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableNativeShapeObject {
		public DeletableNativeShapeObject(global::TopoDS_Shape* instance) : base((global::TopoDS_Shape*)instance) { }
		public DeletableNativeShapeObject(global::TopoDS_Shape* instance, bool deleteOnFinalize) : base((global::TopoDS_Shape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableNativeTileObject {
		public DeletableNativeTileObject(global::Graphic3d_CameraTile* instance) : base((global::Graphic3d_CameraTile*)instance) { }
		public DeletableNativeTileObject(global::Graphic3d_CameraTile* instance, bool deleteOnFinalize) : base((global::Graphic3d_CameraTile*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableNativeWrapper {
		public DeletableNativeWrapper(global::BRepExtrema_SolutionElem* instance) : base((global::BRepExtrema_SolutionElem*)instance) { }
		public DeletableNativeWrapper(global::BRepExtrema_SolutionElem* instance, bool deleteOnFinalize) : base((global::BRepExtrema_SolutionElem*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ContapContourOwningHandle {
		public ContapContourOwningHandle(global::Contap_Contour* instance) : base((global::Contap_Contour*)instance) { }
		public ContapContourOwningHandle(global::Contap_Contour* instance, bool deleteOnFinalize) : base((global::Contap_Contour*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletablePathPointWrapper {
		public DeletablePathPointWrapper(global::Contap_ThePathPointOfTheSearch* instance) : base((global::Contap_ThePathPointOfTheSearch*)instance) { }
		public DeletablePathPointWrapper(global::Contap_ThePathPointOfTheSearch* instance, bool deleteOnFinalize) : base((global::Contap_ThePathPointOfTheSearch*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableWalkerWrapper {
		public DeletableWalkerWrapper(global::Contap_TheIWalking* instance) : base((global::Contap_TheIWalking*)instance) { }
		public DeletableWalkerWrapper(global::Contap_TheIWalking* instance, bool deleteOnFinalize) : base((global::Contap_TheIWalking*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletingNativeHandle {
		public DeletingNativeHandle(global::V3d_ImageDumpOptions* instance) : base((global::V3d_ImageDumpOptions*)instance) { }
		public DeletingNativeHandle(global::V3d_ImageDumpOptions* instance, bool deleteOnFinalize) : base((global::V3d_ImageDumpOptions*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletingNativeWrapper {
		public DeletingNativeWrapper(global::RWMesh_CoordinateSystemConverter* instance) : base((global::RWMesh_CoordinateSystemConverter*)instance) { }
		public DeletingNativeWrapper(global::RWMesh_CoordinateSystemConverter* instance, bool deleteOnFinalize) : base((global::RWMesh_CoordinateSystemConverter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DenominatorMultiplierBase {
		public DenominatorMultiplierBase(global::GeomLib_DenominatorMultiplier* instance) : base((global::GeomLib_DenominatorMultiplier*)instance) { }
		public DenominatorMultiplierBase(global::GeomLib_DenominatorMultiplier* instance, bool deleteOnFinalize) : base((global::GeomLib_DenominatorMultiplier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DestructibleBuildPlateSurfaceObject {
		public DestructibleBuildPlateSurfaceObject(global::GeomPlate_BuildPlateSurface* instance) : base((global::GeomPlate_BuildPlateSurface*)instance) { }
		public DestructibleBuildPlateSurfaceObject(global::GeomPlate_BuildPlateSurface* instance, bool deleteOnFinalize) : base((global::GeomPlate_BuildPlateSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DestructibleCurveLocatorWrapper {
		public DestructibleCurveLocatorWrapper(global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* instance) : base((global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter*)instance) { }
		public DestructibleCurveLocatorWrapper(global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* instance, bool deleteOnFinalize) : base((global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DestructibleLocateExtPCWrapper {
		public DestructibleLocateExtPCWrapper(global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* instance) : base((global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter*)instance) { }
		public DestructibleLocateExtPCWrapper(global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* instance, bool deleteOnFinalize) : base((global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DestructibleNativeObject {
		public DestructibleNativeObject(global::Plate_Plate* instance) : base((global::Plate_Plate*)instance) { }
		public DestructibleNativeObject(global::Plate_Plate* instance, bool deleteOnFinalize) : base((global::Plate_Plate*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DestructibleNativeWrapper {
		public DestructibleNativeWrapper(global::Geom2dInt_Geom2dCurveTool* instance) : base((global::Geom2dInt_Geom2dCurveTool*)instance) { }
		public DestructibleNativeWrapper(global::Geom2dInt_Geom2dCurveTool* instance, bool deleteOnFinalize) : base((global::Geom2dInt_Geom2dCurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DisplayNativeDeletable {
		public DisplayNativeDeletable(global::Draw_Display* instance) : base((global::Draw_Display*)instance) { }
		public DisplayNativeDeletable(global::Draw_Display* instance, bool deleteOnFinalize) : base((global::Draw_Display*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DisposableLocFunction {
		public DisposableLocFunction(global::GeomFill_LocFunction* instance) : base((global::GeomFill_LocFunction*)instance) { }
		public DisposableLocFunction(global::GeomFill_LocFunction* instance, bool deleteOnFinalize) : base((global::GeomFill_LocFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DomainNativeDeleter {
		public DomainNativeDeleter(global::HatchGen_Domain* instance) : base((global::HatchGen_Domain*)instance) { }
		public DomainNativeDeleter(global::HatchGen_Domain* instance, bool deleteOnFinalize) : base((global::HatchGen_Domain*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DoubleBoxOwnedBase {
		public DoubleBoxOwnedBase(global::Bnd_B3d* instance) : base((global::Bnd_B3d*)instance) { }
		public DoubleBoxOwnedBase(global::Bnd_B3d* instance, bool deleteOnFinalize) : base((global::Bnd_B3d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DoubleTabHandleBase {
		public DoubleTabHandleBase(global::math_DoubleTab* instance) : base((global::math_DoubleTab*)instance) { }
		public DoubleTabHandleBase(global::math_DoubleTab* instance, bool deleteOnFinalize) : base((global::math_DoubleTab*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DPrismBase {
		public DPrismBase(global::LocOpe_DPrism* instance) : base((global::LocOpe_DPrism*)instance) { }
		public DPrismBase(global::LocOpe_DPrism* instance, bool deleteOnFinalize) : base((global::LocOpe_DPrism*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DraftWrapperBase {
		public DraftWrapperBase(global::BRepFill_Draft* instance) : base((global::BRepFill_Draft*)instance) { }
		public DraftWrapperBase(global::BRepFill_Draft* instance, bool deleteOnFinalize) : base((global::BRepFill_Draft*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DumperHandle {
		public DumperHandle(global::TopOpeBRepDS_Dumper* instance) : base((global::TopOpeBRepDS_Dumper*)instance) { }
		public DumperHandle(global::TopOpeBRepDS_Dumper* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Dumper*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Ecc2dHandleBase {
		public Ecc2dHandleBase(global::Extrema_ECC2d* instance) : base((global::Extrema_ECC2d*)instance) { }
		public Ecc2dHandleBase(global::Extrema_ECC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ECC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EccHandleBase {
		public EccHandleBase(global::Extrema_ECC* instance) : base((global::Extrema_ECC*)instance) { }
		public EccHandleBase(global::Extrema_ECC* instance, bool deleteOnFinalize) : base((global::Extrema_ECC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Edge3dToolHandle {
		public Edge3dToolHandle(global::TopOpeBRepDS_Edge3dInterferenceTool* instance) : base((global::TopOpeBRepDS_Edge3dInterferenceTool*)instance) { }
		public Edge3dToolHandle(global::TopOpeBRepDS_Edge3dInterferenceTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Edge3dInterferenceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EdgeConnectHandle {
		public EdgeConnectHandle(global::ShapeFix_EdgeConnect* instance) : base((global::ShapeFix_EdgeConnect*)instance) { }
		public EdgeConnectHandle(global::ShapeFix_EdgeConnect* instance, bool deleteOnFinalize) : base((global::ShapeFix_EdgeConnect*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EdgeEdgeHandle {
		public EdgeEdgeHandle(global::IntTools_EdgeEdge* instance) : base((global::IntTools_EdgeEdge*)instance) { }
		public EdgeEdgeHandle(global::IntTools_EdgeEdge* instance, bool deleteOnFinalize) : base((global::IntTools_EdgeEdge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EdgeFaceHandle {
		public EdgeFaceHandle(global::IntTools_EdgeFace* instance) : base((global::IntTools_EdgeFace*)instance) { }
		public EdgeFaceHandle(global::IntTools_EdgeFace* instance, bool deleteOnFinalize) : base((global::IntTools_EdgeFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EdgeFaceOrderWrapper {
		public EdgeFaceOrderWrapper(global::BRepFill_EdgeFaceAndOrder* instance) : base((global::BRepFill_EdgeFaceAndOrder*)instance) { }
		public EdgeFaceOrderWrapper(global::BRepFill_EdgeFaceAndOrder* instance, bool deleteOnFinalize) : base((global::BRepFill_EdgeFaceAndOrder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EdgeFaceTransitionDeleter {
		public EdgeFaceTransitionDeleter(global::TopCnx_EdgeFaceTransition* instance) : base((global::TopCnx_EdgeFaceTransition*)instance) { }
		public EdgeFaceTransitionDeleter(global::TopCnx_EdgeFaceTransition* instance, bool deleteOnFinalize) : base((global::TopCnx_EdgeFaceTransition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EdgeHandle {
		public EdgeHandle(global::BRepClass_Edge* instance) : base((global::BRepClass_Edge*)instance) { }
		public EdgeHandle(global::BRepClass_Edge* instance, bool deleteOnFinalize) : base((global::BRepClass_Edge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EdgeHandleBase {
		public EdgeHandleBase(global::ShapeBuild_Edge* instance) : base((global::ShapeBuild_Edge*)instance) { }
		public EdgeHandleBase(global::ShapeBuild_Edge* instance, bool deleteOnFinalize) : base((global::ShapeBuild_Edge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EdgeInfoNativeBase {
		public EdgeInfoNativeBase(global::Draft_EdgeInfo* instance) : base((global::Draft_EdgeInfo*)instance) { }
		public EdgeInfoNativeBase(global::Draft_EdgeInfo* instance, bool deleteOnFinalize) : base((global::Draft_EdgeInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EdgeInterferenceHandle {
		public EdgeInterferenceHandle(global::TopOpeBRepDS_EdgeInterferenceTool* instance) : base((global::TopOpeBRepDS_EdgeInterferenceTool*)instance) { }
		public EdgeInterferenceHandle(global::TopOpeBRepDS_EdgeInterferenceTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_EdgeInterferenceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EdgeToolBase {
		public EdgeToolBase(global::BRepGProp_EdgeTool* instance) : base((global::BRepGProp_EdgeTool*)instance) { }
		public EdgeToolBase(global::BRepGProp_EdgeTool* instance, bool deleteOnFinalize) : base((global::BRepGProp_EdgeTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EigenValuesSearcherHandleBase {
		public EigenValuesSearcherHandleBase(global::math_EigenValuesSearcher* instance) : base((global::math_EigenValuesSearcher*)instance) { }
		public EigenValuesSearcherHandleBase(global::math_EigenValuesSearcher* instance, bool deleteOnFinalize) : base((global::math_EigenValuesSearcher*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ElC2dDeletableBase {
		public ElC2dDeletableBase(global::Extrema_ExtElC2d* instance) : base((global::Extrema_ExtElC2d*)instance) { }
		public ElC2dDeletableBase(global::Extrema_ExtElC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ExtElC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ElCDeletableBase {
		public ElCDeletableBase(global::Extrema_ExtElC* instance) : base((global::Extrema_ExtElC*)instance) { }
		public ElCDeletableBase(global::Extrema_ExtElC* instance, bool deleteOnFinalize) : base((global::Extrema_ExtElC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ElCSDeletableBase {
		public ElCSDeletableBase(global::Extrema_ExtElCS* instance) : base((global::Extrema_ExtElCS*)instance) { }
		public ElCSDeletableBase(global::Extrema_ExtElCS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtElCS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ElementsWrapper {
		public ElementsWrapper(global::Geom2dHatch_Elements* instance) : base((global::Geom2dHatch_Elements*)instance) { }
		public ElementsWrapper(global::Geom2dHatch_Elements* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_Elements*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ElpcLocateHandleBase {
		public ElpcLocateHandleBase(global::Extrema_ELPCOfLocateExtPC* instance) : base((global::Extrema_ELPCOfLocateExtPC*)instance) { }
		public ElpcLocateHandleBase(global::Extrema_ELPCOfLocateExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_ELPCOfLocateExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ElpcLocateHandleBase2d {
		public ElpcLocateHandleBase2d(global::Extrema_ELPCOfLocateExtPC2d* instance) : base((global::Extrema_ELPCOfLocateExtPC2d*)instance) { }
		public ElpcLocateHandleBase2d(global::Extrema_ELPCOfLocateExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ELPCOfLocateExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EntityListNativeHandle {
		public EntityListNativeHandle(global::Interface_EntityList* instance) : base((global::Interface_EntityList*)instance) { }
		public EntityListNativeHandle(global::Interface_EntityList* instance, bool deleteOnFinalize) : base((global::Interface_EntityList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EnvironmentHandle {
		public EnvironmentHandle(global::OSD_Environment* instance) : base((global::OSD_Environment*)instance) { }
		public EnvironmentHandle(global::OSD_Environment* instance, bool deleteOnFinalize) : base((global::OSD_Environment*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EpcFrameHandle {
		public EpcFrameHandle(global::Extrema_EPCOfELPCOfLocateExtPC* instance) : base((global::Extrema_EPCOfELPCOfLocateExtPC*)instance) { }
		public EpcFrameHandle(global::Extrema_EPCOfELPCOfLocateExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_EPCOfELPCOfLocateExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EqualRadiusHandle {
		public EqualRadiusHandle(global::DsgPrs_EqualRadiusPresentation* instance) : base((global::DsgPrs_EqualRadiusPresentation*)instance) { }
		public EqualRadiusHandle(global::DsgPrs_EqualRadiusPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_EqualRadiusPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ErrorHandle {
		public ErrorHandle(global::OSD_Error* instance) : base((global::OSD_Error*)instance) { }
		public ErrorHandle(global::OSD_Error* instance, bool deleteOnFinalize) : base((global::OSD_Error*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ErrorHandlerObject {
		public ErrorHandlerObject(global::Standard_ErrorHandler* instance) : base((global::Standard_ErrorHandler*)instance) { }
		public ErrorHandlerObject(global::Standard_ErrorHandler* instance, bool deleteOnFinalize) : base((global::Standard_ErrorHandler*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EvolutionHandle {
		public EvolutionHandle(global::TNaming_Evolution* instance) : base((global::TNaming_Evolution*)instance) { }
		public EvolutionHandle(global::TNaming_Evolution* instance, bool deleteOnFinalize) : base((global::TNaming_Evolution*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EvolvedWrapper {
		public EvolvedWrapper(global::BRepFill_Evolved* instance) : base((global::BRepFill_Evolved*)instance) { }
		public EvolvedWrapper(global::BRepFill_Evolved* instance, bool deleteOnFinalize) : base((global::BRepFill_Evolved*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExecStatusOwner {
		public ExecStatusOwner(global::Message_ExecStatus* instance) : base((global::Message_ExecStatus*)instance) { }
		public ExecStatusOwner(global::Message_ExecStatus* instance, bool deleteOnFinalize) : base((global::Message_ExecStatus*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExplorerDeleter {
		public ExplorerDeleter(global::TopExp_Explorer* instance) : base((global::TopExp_Explorer*)instance) { }
		public ExplorerDeleter(global::TopExp_Explorer* instance, bool deleteOnFinalize) : base((global::TopExp_Explorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExplorerHandle {
		public ExplorerHandle(global::BRepMAT2d_Explorer* instance) : base((global::BRepMAT2d_Explorer*)instance) { }
		public ExplorerHandle(global::BRepMAT2d_Explorer* instance, bool deleteOnFinalize) : base((global::BRepMAT2d_Explorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExtElSSNativeHandle {
		public ExtElSSNativeHandle(global::Extrema_ExtElSS* instance) : base((global::Extrema_ExtElSS*)instance) { }
		public ExtElSSNativeHandle(global::Extrema_ExtElSS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtElSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExtendedStringHandle {
		public ExtendedStringHandle(global::TCollection_ExtendedString* instance) : base((global::TCollection_ExtendedString*)instance) { }
		public ExtendedStringHandle(global::TCollection_ExtendedString* instance, bool deleteOnFinalize) : base((global::TCollection_ExtendedString*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExtPCNativeOwner {
		public ExtPCNativeOwner(global::BRepExtrema_ExtPC* instance) : base((global::BRepExtrema_ExtPC*)instance) { }
		public ExtPCNativeOwner(global::BRepExtrema_ExtPC* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExtPFNativeOwner {
		public ExtPFNativeOwner(global::BRepExtrema_ExtPF* instance) : base((global::BRepExtrema_ExtPF*)instance) { }
		public ExtPFNativeOwner(global::BRepExtrema_ExtPF* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ExtPF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExtremaExtPSBase {
		public ExtremaExtPSBase(global::Extrema_ExtPS* instance) : base((global::Extrema_ExtPS*)instance) { }
		public ExtremaExtPSBase(global::Extrema_ExtPS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExtremaPC2dNativeHandle {
		public ExtremaPC2dNativeHandle(global::Extrema_ExtPC2d* instance) : base((global::Extrema_ExtPC2d*)instance) { }
		public ExtremaPC2dNativeHandle(global::Extrema_ExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExtremaPCNativeHandle {
		public ExtremaPCNativeHandle(global::Extrema_ExtPC* instance) : base((global::Extrema_ExtPC*)instance) { }
		public ExtremaPCNativeHandle(global::Extrema_ExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExtremaWrapper {
		public ExtremaWrapper(global::Geom2dAPI_ExtremaCurveCurve* instance) : base((global::Geom2dAPI_ExtremaCurveCurve*)instance) { }
		public ExtremaWrapper(global::Geom2dAPI_ExtremaCurveCurve* instance, bool deleteOnFinalize) : base((global::Geom2dAPI_ExtremaCurveCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExtremityOwnedHandle {
		public ExtremityOwnedHandle(global::BRepBlend_Extremity* instance) : base((global::BRepBlend_Extremity*)instance) { }
		public ExtremityOwnedHandle(global::BRepBlend_Extremity* instance, bool deleteOnFinalize) : base((global::BRepBlend_Extremity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceAndOrderOwner {
		public FaceAndOrderOwner(global::BRepFill_FaceAndOrder* instance) : base((global::BRepFill_FaceAndOrder*)instance) { }
		public FaceAndOrderOwner(global::BRepFill_FaceAndOrder* instance, bool deleteOnFinalize) : base((global::BRepFill_FaceAndOrder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceBase {
		public FaceBase(global::BRepGProp_Face* instance) : base((global::BRepGProp_Face*)instance) { }
		public FaceBase(global::BRepGProp_Face* instance, bool deleteOnFinalize) : base((global::BRepGProp_Face*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceBuilderHandle {
		public FaceBuilderHandle(global::BRepPrim_FaceBuilder* instance) : base((global::BRepPrim_FaceBuilder*)instance) { }
		public FaceBuilderHandle(global::BRepPrim_FaceBuilder* instance, bool deleteOnFinalize) : base((global::BRepPrim_FaceBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceBuilderWrapperBase {
		public FaceBuilderWrapperBase(global::TopOpeBRepBuild_FaceBuilder* instance) : base((global::TopOpeBRepBuild_FaceBuilder*)instance) { }
		public FaceBuilderWrapperBase(global::TopOpeBRepBuild_FaceBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_FaceBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceConnectHandle {
		public FaceConnectHandle(global::ShapeFix_FaceConnect* instance) : base((global::ShapeFix_FaceConnect*)instance) { }
		public FaceConnectHandle(global::ShapeFix_FaceConnect* instance, bool deleteOnFinalize) : base((global::ShapeFix_FaceConnect*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceDataDeletingBase {
		public FaceDataDeletingBase(global::HLRTopoBRep_FaceData* instance) : base((global::HLRTopoBRep_FaceData*)instance) { }
		public FaceDataDeletingBase(global::HLRTopoBRep_FaceData* instance, bool deleteOnFinalize) : base((global::HLRTopoBRep_FaceData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceExplorerHandle {
		public FaceExplorerHandle(global::BRepClass_FaceExplorer* instance) : base((global::BRepClass_FaceExplorer*)instance) { }
		public FaceExplorerHandle(global::BRepClass_FaceExplorer* instance, bool deleteOnFinalize) : base((global::BRepClass_FaceExplorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceFaceHandle {
		public FaceFaceHandle(global::IntTools_FaceFace* instance) : base((global::IntTools_FaceFace*)instance) { }
		public FaceFaceHandle(global::IntTools_FaceFace* instance, bool deleteOnFinalize) : base((global::IntTools_FaceFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceInfoNativeBase {
		public FaceInfoNativeBase(global::Draft_FaceInfo* instance) : base((global::Draft_FaceInfo*)instance) { }
		public FaceInfoNativeBase(global::Draft_FaceInfo* instance, bool deleteOnFinalize) : base((global::Draft_FaceInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceInterferenceHandle {
		public FaceInterferenceHandle(global::TopOpeBRepDS_FaceInterferenceTool* instance) : base((global::TopOpeBRepDS_FaceInterferenceTool*)instance) { }
		public FaceInterferenceHandle(global::TopOpeBRepDS_FaceInterferenceTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_FaceInterferenceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceInterferenceWrapper {
		public FaceInterferenceWrapper(global::ChFiDS_FaceInterference* instance) : base((global::ChFiDS_FaceInterference*)instance) { }
		public FaceInterferenceWrapper(global::ChFiDS_FaceInterference* instance, bool deleteOnFinalize) : base((global::ChFiDS_FaceInterference*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceIntersectorOwner {
		public FaceIntersectorOwner(global::IntTools_BeanFaceIntersector* instance) : base((global::IntTools_BeanFaceIntersector*)instance) { }
		public FaceIntersectorOwner(global::IntTools_BeanFaceIntersector* instance, bool deleteOnFinalize) : base((global::IntTools_BeanFaceIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceNativeDeleter {
		public FaceNativeDeleter(global::TopOpeBRepTool_face* instance) : base((global::TopOpeBRepTool_face*)instance) { }
		public FaceNativeDeleter(global::TopOpeBRepTool_face* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_face*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FaceRestrictorNativeBase {
		public FaceRestrictorNativeBase(global::BRepAlgo_FaceRestrictor* instance) : base((global::BRepAlgo_FaceRestrictor*)instance) { }
		public FaceRestrictorNativeBase(global::BRepAlgo_FaceRestrictor* instance, bool deleteOnFinalize) : base((global::BRepAlgo_FaceRestrictor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FacesFillerWrapper {
		public FacesFillerWrapper(global::TopOpeBRep_FacesFiller* instance) : base((global::TopOpeBRep_FacesFiller*)instance) { }
		public FacesFillerWrapper(global::TopOpeBRep_FacesFiller* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_FacesFiller*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FClass2dHandle {
		public FClass2dHandle(global::BRepTopAdaptor_FClass2d* instance) : base((global::BRepTopAdaptor_FClass2d*)instance) { }
		public FClass2dHandle(global::BRepTopAdaptor_FClass2d* instance, bool deleteOnFinalize) : base((global::BRepTopAdaptor_FClass2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FClassifierHandle {
		public FClassifierHandle(global::Geom2dHatch_FClass2dOfClassifier* instance) : base((global::Geom2dHatch_FClass2dOfClassifier*)instance) { }
		public FClassifierHandle(global::Geom2dHatch_FClass2dOfClassifier* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_FClass2dOfClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FileIteratorDisposer {
		public FileIteratorDisposer(global::OSD_FileIterator* instance) : base((global::OSD_FileIterator*)instance) { }
		public FileIteratorDisposer(global::OSD_FileIterator* instance, bool deleteOnFinalize) : base((global::OSD_FileIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FileParameterNativeHandle {
		public FileParameterNativeHandle(global::Interface_FileParameter* instance) : base((global::Interface_FileParameter*)instance) { }
		public FileParameterNativeHandle(global::Interface_FileParameter* instance, bool deleteOnFinalize) : base((global::Interface_FileParameter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FilletAlgoHandle {
		public FilletAlgoHandle(global::ChFi2d_FilletAlgo* instance) : base((global::ChFi2d_FilletAlgo*)instance) { }
		public FilletAlgoHandle(global::ChFi2d_FilletAlgo* instance, bool deleteOnFinalize) : base((global::ChFi2d_FilletAlgo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FilletBuilderBase {
		public FilletBuilderBase(global::FilletSurf_Builder* instance) : base((global::FilletSurf_Builder*)instance) { }
		public FilletBuilderBase(global::FilletSurf_Builder* instance, bool deleteOnFinalize) : base((global::FilletSurf_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FilletRadiusHandle {
		public FilletRadiusHandle(global::DsgPrs_FilletRadiusPresentation* instance) : base((global::DsgPrs_FilletRadiusPresentation*)instance) { }
		public FilletRadiusHandle(global::DsgPrs_FilletRadiusPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_FilletRadiusPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FillingOwner {
		public FillingOwner(global::BRepFill_Filling* instance) : base((global::BRepFill_Filling*)instance) { }
		public FillingOwner(global::BRepFill_Filling* instance, bool deleteOnFinalize) : base((global::BRepFill_Filling*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FilterHandle {
		public FilterHandle(global::TopOpeBRepDS_Filter* instance) : base((global::TopOpeBRepDS_Filter*)instance) { }
		public FilterHandle(global::TopOpeBRepDS_Filter* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Filter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FindEdgesBase {
		public FindEdgesBase(global::LocOpe_FindEdges* instance) : base((global::LocOpe_FindEdges*)instance) { }
		public FindEdgesBase(global::LocOpe_FindEdges* instance, bool deleteOnFinalize) : base((global::LocOpe_FindEdges*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FindEdgesInFaceBase {
		public FindEdgesInFaceBase(global::LocOpe_FindEdgesInFace* instance) : base((global::LocOpe_FindEdgesInFace*)instance) { }
		public FindEdgesInFaceBase(global::LocOpe_FindEdgesInFace* instance, bool deleteOnFinalize) : base((global::LocOpe_FindEdgesInFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FindPlaneHandle {
		public FindPlaneHandle(global::BRepBuilderAPI_FindPlane* instance) : base((global::BRepBuilderAPI_FindPlane*)instance) { }
		public FindPlaneHandle(global::BRepBuilderAPI_FindPlane* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_FindPlane*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FirHandle {
		public FirHandle(global::TopOpeBRepDS_FIR* instance) : base((global::TopOpeBRepDS_FIR*)instance) { }
		public FirHandle(global::TopOpeBRepDS_FIR* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_FIR*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FitAndDivide2dHandle {
		public FitAndDivide2dHandle(global::Approx_FitAndDivide2d* instance) : base((global::Approx_FitAndDivide2d*)instance) { }
		public FitAndDivide2dHandle(global::Approx_FitAndDivide2d* instance, bool deleteOnFinalize) : base((global::Approx_FitAndDivide2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FitAndDivideHandle {
		public FitAndDivideHandle(global::Approx_FitAndDivide* instance) : base((global::Approx_FitAndDivide*)instance) { }
		public FitAndDivideHandle(global::Approx_FitAndDivide* instance, bool deleteOnFinalize) : base((global::Approx_FitAndDivide*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FixHandle {
		public FixHandle(global::DsgPrs_FixPresentation* instance) : base((global::DsgPrs_FixPresentation*)instance) { }
		public FixHandle(global::DsgPrs_FixPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_FixPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FloatBoxOwnedBase {
		public FloatBoxOwnedBase(global::Bnd_B3f* instance) : base((global::Bnd_B3f*)instance) { }
		public FloatBoxOwnedBase(global::Bnd_B3f* instance, bool deleteOnFinalize) : base((global::Bnd_B3f*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FloatWriterHandle {
		public FloatWriterHandle(global::Interface_FloatWriter* instance) : base((global::Interface_FloatWriter*)instance) { }
		public FloatWriterHandle(global::Interface_FloatWriter* instance, bool deleteOnFinalize) : base((global::Interface_FloatWriter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FrameworkHandle {
		public FrameworkHandle(global::AdvApp2Var_Framework* instance) : base((global::AdvApp2Var_Framework*)instance) { }
		public FrameworkHandle(global::AdvApp2Var_Framework* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_Framework*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FreeableNativeObject {
		public FreeableNativeObject(global::gp_Elips* instance) : base((global::gp_Elips*)instance) { }
		public FreeableNativeObject(global::gp_Elips* instance, bool deleteOnFinalize) : base((global::gp_Elips*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FreeBoundsHandle {
		public FreeBoundsHandle(global::ShapeFix_FreeBounds* instance) : base((global::ShapeFix_FreeBounds*)instance) { }
		public FreeBoundsHandle(global::ShapeFix_FreeBounds* instance, bool deleteOnFinalize) : base((global::ShapeFix_FreeBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FreeBoundsNativeBase {
		public FreeBoundsNativeBase(global::ShapeAnalysis_FreeBounds* instance) : base((global::ShapeAnalysis_FreeBounds*)instance) { }
		public FreeBoundsNativeBase(global::ShapeAnalysis_FreeBounds* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_FreeBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FreeBoundsPropertiesNativeBase {
		public FreeBoundsPropertiesNativeBase(global::ShapeAnalysis_FreeBoundsProperties* instance) : base((global::ShapeAnalysis_FreeBoundsProperties*)instance) { }
		public FreeBoundsPropertiesNativeBase(global::ShapeAnalysis_FreeBoundsProperties* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_FreeBoundsProperties*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FreeingNativeDelaunBase {
		public FreeingNativeDelaunBase(global::BRepMesh_Delaun* instance) : base((global::BRepMesh_Delaun*)instance) { }
		public FreeingNativeDelaunBase(global::BRepMesh_Delaun* instance, bool deleteOnFinalize) : base((global::BRepMesh_Delaun*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FreeingNativeObjectBase {
		public FreeingNativeObjectBase(global::BRepMesh_Circle* instance) : base((global::BRepMesh_Circle*)instance) { }
		public FreeingNativeObjectBase(global::BRepMesh_Circle* instance, bool deleteOnFinalize) : base((global::BRepMesh_Circle*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FreeingNativeToolBase {
		public FreeingNativeToolBase(global::BRepMesh_CircleTool* instance) : base((global::BRepMesh_CircleTool*)instance) { }
		public FreeingNativeToolBase(global::BRepMesh_CircleTool* instance, bool deleteOnFinalize) : base((global::BRepMesh_CircleTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FunctionAllRootsHandleBase {
		public FunctionAllRootsHandleBase(global::math_FunctionAllRoots* instance) : base((global::math_FunctionAllRoots*)instance) { }
		public FunctionAllRootsHandleBase(global::math_FunctionAllRoots* instance, bool deleteOnFinalize) : base((global::math_FunctionAllRoots*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FunctionRootHandleBase {
		public FunctionRootHandleBase(global::math_FunctionRoot* instance) : base((global::math_FunctionRoot*)instance) { }
		public FunctionRootHandleBase(global::math_FunctionRoot* instance, bool deleteOnFinalize) : base((global::math_FunctionRoot*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FunctionRootsDeletingBase {
		public FunctionRootsDeletingBase(global::math_FunctionRoots* instance) : base((global::math_FunctionRoots*)instance) { }
		public FunctionRootsDeletingBase(global::math_FunctionRoots* instance, bool deleteOnFinalize) : base((global::math_FunctionRoots*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FunctionSampleNativeBase {
		public FunctionSampleNativeBase(global::math_FunctionSample* instance) : base((global::math_FunctionSample*)instance) { }
		public FunctionSampleNativeBase(global::math_FunctionSample* instance, bool deleteOnFinalize) : base((global::math_FunctionSample*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FuseEdgesNativeDeleter {
		public FuseEdgesNativeDeleter(global::TopOpeBRepTool_FuseEdges* instance) : base((global::TopOpeBRepTool_FuseEdges*)instance) { }
		public FuseEdgesNativeDeleter(global::TopOpeBRepTool_FuseEdges* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_FuseEdges*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FuseFaceWrapper {
		public FuseFaceWrapper(global::TopOpeBRepBuild_FuseFace* instance) : base((global::TopOpeBRepBuild_FuseFace*)instance) { }
		public FuseFaceWrapper(global::TopOpeBRepBuild_FuseFace* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_FuseFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GapFillerHandle {
		public GapFillerHandle(global::TopOpeBRepDS_GapFiller* instance) : base((global::TopOpeBRepDS_GapFiller*)instance) { }
		public GapFillerHandle(global::TopOpeBRepDS_GapFiller* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_GapFiller*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GaussBase {
		public GaussBase(global::BRepGProp_Gauss* instance) : base((global::BRepGProp_Gauss*)instance) { }
		public GaussBase(global::BRepGProp_Gauss* instance, bool deleteOnFinalize) : base((global::BRepGProp_Gauss*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GaussDeletingBase {
		public GaussDeletingBase(global::math_Gauss* instance) : base((global::math_Gauss*)instance) { }
		public GaussDeletingBase(global::math_Gauss* instance, bool deleteOnFinalize) : base((global::math_Gauss*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GaussPointsHandle {
		public GaussPointsHandle(global::math_ComputeGaussPointsAndWeights* instance) : base((global::math_ComputeGaussPointsAndWeights*)instance) { }
		public GaussPointsHandle(global::math_ComputeGaussPointsAndWeights* instance, bool deleteOnFinalize) : base((global::math_ComputeGaussPointsAndWeights*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GaussSingleIntegrationHandle {
		public GaussSingleIntegrationHandle(global::math_GaussSingleIntegration* instance) : base((global::math_GaussSingleIntegration*)instance) { }
		public GaussSingleIntegrationHandle(global::math_GaussSingleIntegration* instance, bool deleteOnFinalize) : base((global::math_GaussSingleIntegration*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GceRootHandle {
		public GceRootHandle(global::gce_Root* instance) : base((global::gce_Root*)instance) { }
		public GceRootHandle(global::gce_Root* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCRootHandle {
		public GCRootHandle(global::GC_Root* instance) : base((global::GC_Root*)instance) { }
		public GCRootHandle(global::GC_Root* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeneralLibHandle {
		public GeneralLibHandle(global::Interface_GeneralLib* instance) : base((global::Interface_GeneralLib*)instance) { }
		public GeneralLibHandle(global::Interface_GeneralLib* instance, bool deleteOnFinalize) : base((global::Interface_GeneralLib*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeneratorBase {
		public GeneratorBase(global::LocOpe_Generator* instance) : base((global::LocOpe_Generator*)instance) { }
		public GeneratorBase(global::LocOpe_Generator* instance, bool deleteOnFinalize) : base((global::LocOpe_Generator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomPlate_MakeApproxOwner {
		public GeomPlate_MakeApproxOwner(global::GeomPlate_MakeApprox* instance) : base((global::GeomPlate_MakeApprox*)instance) { }
		public GeomPlate_MakeApproxOwner(global::GeomPlate_MakeApprox* instance, bool deleteOnFinalize) : base((global::GeomPlate_MakeApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepGeomToolOwner {
		public TopOpeBRepGeomToolOwner(global::TopOpeBRepTool_GeomTool* instance) : base((global::TopOpeBRepTool_GeomTool*)instance) { }
		public TopOpeBRepGeomToolOwner(global::TopOpeBRepTool_GeomTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_GeomTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomToolOwner {
		public GeomToolOwner(global::BRepMesh_GeomTool* instance) : base((global::BRepMesh_GeomTool*)instance) { }
		public GeomToolOwner(global::BRepMesh_GeomTool* instance, bool deleteOnFinalize) : base((global::BRepMesh_GeomTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomTools_Curve2dSetOwner {
		public GeomTools_Curve2dSetOwner(global::GeomTools_Curve2dSet* instance) : base((global::GeomTools_Curve2dSet*)instance) { }
		public GeomTools_Curve2dSetOwner(global::GeomTools_Curve2dSet* instance, bool deleteOnFinalize) : base((global::GeomTools_Curve2dSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomTools_CurveSetOwner {
		public GeomTools_CurveSetOwner(global::GeomTools_CurveSet* instance) : base((global::GeomTools_CurveSet*)instance) { }
		public GeomTools_CurveSetOwner(global::GeomTools_CurveSet* instance, bool deleteOnFinalize) : base((global::GeomTools_CurveSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomTools_SurfaceSetOwner {
		public GeomTools_SurfaceSetOwner(global::GeomTools_SurfaceSet* instance) : base((global::GeomTools_SurfaceSet*)instance) { }
		public GeomTools_SurfaceSetOwner(global::GeomTools_SurfaceSet* instance, bool deleteOnFinalize) : base((global::GeomTools_SurfaceSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GInterNativeBase {
		public GInterNativeBase(global::Geom2dInt_GInter* instance) : base((global::Geom2dInt_GInter*)instance) { }
		public GInterNativeBase(global::Geom2dInt_GInter* instance, bool deleteOnFinalize) : base((global::Geom2dInt_GInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GIterWrapper {
		public GIterWrapper(global::TopOpeBRepBuild_GIter* instance) : base((global::TopOpeBRepBuild_GIter*)instance) { }
		public GIterWrapper(global::TopOpeBRepBuild_GIter* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_GIter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GlobalTranslationBase {
		public GlobalTranslationBase(global::Plate_GlobalTranslationConstraint* instance) : base((global::Plate_GlobalTranslationConstraint*)instance) { }
		public GlobalTranslationBase(global::Plate_GlobalTranslationConstraint* instance, bool deleteOnFinalize) : base((global::Plate_GlobalTranslationConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GlobOptMinHandle {
		public GlobOptMinHandle(global::math_GlobOptMin* instance) : base((global::math_GlobOptMin*)instance) { }
		public GlobOptMinHandle(global::math_GlobOptMin* instance, bool deleteOnFinalize) : base((global::math_GlobOptMin*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GluerOwnerBase {
		public GluerOwnerBase(global::LocOpe_Gluer* instance) : base((global::LocOpe_Gluer*)instance) { }
		public GluerOwnerBase(global::LocOpe_Gluer* instance, bool deleteOnFinalize) : base((global::LocOpe_Gluer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GradientBezierOwner {
		public GradientBezierOwner(global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* instance) : base((global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox*)instance) { }
		public GradientBezierOwner(global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GradientbisBSplineHandle {
		public GradientbisBSplineHandle(global::AppDef_MyGradientbisOfBSplineCompute* instance) : base((global::AppDef_MyGradientbisOfBSplineCompute*)instance) { }
		public GradientbisBSplineHandle(global::AppDef_MyGradientbisOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_MyGradientbisOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GradientBisHandle {
		public GradientBisHandle(global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox* instance) : base((global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox*)instance) { }
		public GradientBisHandle(global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GradientbisOwner {
		public GradientbisOwner(global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* instance) : base((global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox*)instance) { }
		public GradientbisOwner(global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GradientHandle {
		public GradientHandle(global::AppDef_MyGradientOfCompute* instance) : base((global::AppDef_MyGradientOfCompute*)instance) { }
		public GradientHandle(global::AppDef_MyGradientOfCompute* instance, bool deleteOnFinalize) : base((global::AppDef_MyGradientOfCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GradientNativeOwner {
		public GradientNativeOwner(global::AppDef_TheGradient* instance) : base((global::AppDef_TheGradient*)instance) { }
		public GradientNativeOwner(global::AppDef_TheGradient* instance, bool deleteOnFinalize) : base((global::AppDef_TheGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GridPolynomialObjectBase {
		public GridPolynomialObjectBase(global::Convert_GridPolynomialToPoles* instance) : base((global::Convert_GridPolynomialToPoles*)instance) { }
		public GridPolynomialObjectBase(global::Convert_GridPolynomialToPoles* instance, bool deleteOnFinalize) : base((global::Convert_GridPolynomialToPoles*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GToolWrapper {
		public GToolWrapper(global::TopOpeBRepBuild_GTool* instance) : base((global::TopOpeBRepBuild_GTool*)instance) { }
		public GToolWrapper(global::TopOpeBRepBuild_GTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_GTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GTopoWrapper {
		public GTopoWrapper(global::TopOpeBRepBuild_GTopo* instance) : base((global::TopOpeBRepBuild_GTopo*)instance) { }
		public GTopoWrapper(global::TopOpeBRepBuild_GTopo* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_GTopo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HatcherBase {
		public HatcherBase(global::Hatch_Hatcher* instance) : base((global::Hatch_Hatcher*)instance) { }
		public HatcherBase(global::Hatch_Hatcher* instance, bool deleteOnFinalize) : base((global::Hatch_Hatcher*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HatcherNativeObject {
		public HatcherNativeObject(global::Geom2dHatch_Hatcher* instance) : base((global::Geom2dHatch_Hatcher*)instance) { }
		public HatcherNativeObject(global::Geom2dHatch_Hatcher* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_Hatcher*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HatchingHandle {
		public HatchingHandle(global::Geom2dHatch_Hatching* instance) : base((global::Geom2dHatch_Hatching*)instance) { }
		public HatchingHandle(global::Geom2dHatch_Hatching* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_Hatching*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HCurve2dToolBase {
		public HCurve2dToolBase(global::IntPatch_HCurve2dTool* instance) : base((global::IntPatch_HCurve2dTool*)instance) { }
		public HCurve2dToolBase(global::IntPatch_HCurve2dTool* instance, bool deleteOnFinalize) : base((global::IntPatch_HCurve2dTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HCurve2dToolOwnedHandle {
		public HCurve2dToolOwnedHandle(global::BRepBlend_HCurve2dTool* instance) : base((global::BRepBlend_HCurve2dTool*)instance) { }
		public HCurve2dToolOwnedHandle(global::BRepBlend_HCurve2dTool* instance, bool deleteOnFinalize) : base((global::BRepBlend_HCurve2dTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HeapNativeObject {
		public HeapNativeObject(global::BOPAlgo_SectionAttribute* instance) : base((global::BOPAlgo_SectionAttribute*)instance) { }
		public HeapNativeObject(global::BOPAlgo_SectionAttribute* instance, bool deleteOnFinalize) : base((global::BOPAlgo_SectionAttribute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HideDataNativeBase {
		public HideDataNativeBase(global::DBRep_HideData* instance) : base((global::DBRep_HideData*)instance) { }
		public HideDataNativeBase(global::DBRep_HideData* instance, bool deleteOnFinalize) : base((global::DBRep_HideData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HInterToolBase {
		public HInterToolBase(global::IntPatch_HInterTool* instance) : base((global::IntPatch_HInterTool*)instance) { }
		public HInterToolBase(global::IntPatch_HInterTool* instance, bool deleteOnFinalize) : base((global::IntPatch_HInterTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HlrToolShapeOwner {
		public HlrToolShapeOwner(global::StdPrs_HLRToolShape* instance) : base((global::StdPrs_HLRToolShape*)instance) { }
		public HlrToolShapeOwner(global::StdPrs_HLRToolShape* instance, bool deleteOnFinalize) : base((global::StdPrs_HLRToolShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HlrToShapeOwner {
		public HlrToShapeOwner(global::HLRBRep_HLRToShape* instance) : base((global::HLRBRep_HLRToShape*)instance) { }
		public HlrToShapeOwner(global::HLRBRep_HLRToShape* instance, bool deleteOnFinalize) : base((global::HLRBRep_HLRToShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HostDisposer {
		public HostDisposer(global::OSD_Host* instance) : base((global::OSD_Host*)instance) { }
		public HostDisposer(global::OSD_Host* instance, bool deleteOnFinalize) : base((global::OSD_Host*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HouseholderHandle {
		public HouseholderHandle(global::math_Householder* instance) : base((global::math_Householder*)instance) { }
		public HouseholderHandle(global::math_Householder* instance, bool deleteOnFinalize) : base((global::math_Householder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HyperbolaHandle {
		public HyperbolaHandle(global::gp_Hypr2d* instance) : base((global::gp_Hypr2d*)instance) { }
		public HyperbolaHandle(global::gp_Hypr2d* instance, bool deleteOnFinalize) : base((global::gp_Hypr2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HyprNativeObject {
		public HyprNativeObject(global::gp_Hypr* instance) : base((global::gp_Hypr*)instance) { }
		public HyprNativeObject(global::gp_Hypr* instance, bool deleteOnFinalize) : base((global::gp_Hypr*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IdenticHandle {
		public IdenticHandle(global::DsgPrs_IdenticPresentation* instance) : base((global::DsgPrs_IdenticPresentation*)instance) { }
		public IdenticHandle(global::DsgPrs_IdenticPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_IdenticPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IdentifierHandle {
		public IdentifierHandle(global::TNaming_Identifier* instance) : base((global::TNaming_Identifier*)instance) { }
		public IdentifierHandle(global::TNaming_Identifier* instance, bool deleteOnFinalize) : base((global::TNaming_Identifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ImageNativeBase {
		public ImageNativeBase(global::BRepAlgo_Image* instance) : base((global::BRepAlgo_Image*)instance) { }
		public ImageNativeBase(global::BRepAlgo_Image* instance, bool deleteOnFinalize) : base((global::BRepAlgo_Image*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ImpImpIntersectionBase {
		public ImpImpIntersectionBase(global::IntPatch_ImpImpIntersection* instance) : base((global::IntPatch_ImpImpIntersection*)instance) { }
		public ImpImpIntersectionBase(global::IntPatch_ImpImpIntersection* instance, bool deleteOnFinalize) : base((global::IntPatch_ImpImpIntersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ImpPrmIntersectionBase {
		public ImpPrmIntersectionBase(global::IntPatch_ImpPrmIntersection* instance) : base((global::IntPatch_ImpPrmIntersection*)instance) { }
		public ImpPrmIntersectionBase(global::IntPatch_ImpPrmIntersection* instance, bool deleteOnFinalize) : base((global::IntPatch_ImpPrmIntersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Int3PlnNativeDeletable {
		public Int3PlnNativeDeletable(global::IntAna_Int3Pln* instance) : base((global::IntAna_Int3Pln*)instance) { }
		public Int3PlnNativeDeletable(global::IntAna_Int3Pln* instance, bool deleteOnFinalize) : base((global::IntAna_Int3Pln*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCSBase {
		public IntCSBase(global::GeomAPI_IntCS* instance) : base((global::GeomAPI_IntCS*)instance) { }
		public IntCSBase(global::GeomAPI_IntCS* instance, bool deleteOnFinalize) : base((global::GeomAPI_IntCS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntegerVectorOwner {
		public IntegerVectorOwner(global::math_IntegerVector* instance) : base((global::math_IntegerVector*)instance) { }
		public IntegerVectorOwner(global::math_IntegerVector* instance, bool deleteOnFinalize) : base((global::math_IntegerVector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Inter2dNativeBase {
		public Inter2dNativeBase(global::BRepOffset_Inter2d* instance) : base((global::BRepOffset_Inter2d*)instance) { }
		public Inter2dNativeBase(global::BRepOffset_Inter2d* instance, bool deleteOnFinalize) : base((global::BRepOffset_Inter2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Inter3dNativeBase {
		public Inter3dNativeBase(global::BRepOffset_Inter3d* instance) : base((global::BRepOffset_Inter3d*)instance) { }
		public Inter3dNativeBase(global::BRepOffset_Inter3d* instance, bool deleteOnFinalize) : base((global::BRepOffset_Inter3d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class InterferenceToolDisposer {
		public InterferenceToolDisposer(global::TopOpeBRepDS_InterferenceTool* instance) : base((global::TopOpeBRepDS_InterferenceTool*)instance) { }
		public InterferenceToolDisposer(global::TopOpeBRepDS_InterferenceTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_InterferenceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class InteriorPointHandle {
		public InteriorPointHandle(global::IntSurf_InteriorPoint* instance) : base((global::IntSurf_InteriorPoint*)instance) { }
		public InteriorPointHandle(global::IntSurf_InteriorPoint* instance, bool deleteOnFinalize) : base((global::IntSurf_InteriorPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class InteriorPointToolHandle {
		public InteriorPointToolHandle(global::IntSurf_InteriorPointTool* instance) : base((global::IntSurf_InteriorPointTool*)instance) { }
		public InteriorPointToolHandle(global::IntSurf_InteriorPointTool* instance, bool deleteOnFinalize) : base((global::IntSurf_InteriorPointTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLibInterpolateBase {
		public GeomLibInterpolateBase(global::GeomLib_Interpolate* instance) : base((global::GeomLib_Interpolate*)instance) { }
		public GeomLibInterpolateBase(global::GeomLib_Interpolate* instance, bool deleteOnFinalize) : base((global::GeomLib_Interpolate*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class InterpolateNativeBase {
		public InterpolateNativeBase(global::Geom2dAPI_Interpolate* instance) : base((global::Geom2dAPI_Interpolate*)instance) { }
		public InterpolateNativeBase(global::Geom2dAPI_Interpolate* instance, bool deleteOnFinalize) : base((global::Geom2dAPI_Interpolate*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class InterpolateOwner {
		public InterpolateOwner(global::GeomAPI_Interpolate* instance) : base((global::GeomAPI_Interpolate*)instance) { }
		public InterpolateOwner(global::GeomAPI_Interpolate* instance, bool deleteOnFinalize) : base((global::GeomAPI_Interpolate*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class InterpreterNativeDeletable {
		public InterpreterNativeDeletable(global::Draw_Interpretor* instance) : base((global::Draw_Interpretor*)instance) { }
		public InterpreterNativeDeletable(global::Draw_Interpretor* instance, bool deleteOnFinalize) : base((global::Draw_Interpretor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntersectionBase {
		public IntersectionBase(global::IntPatch_Intersection* instance) : base((global::IntPatch_Intersection*)instance) { }
		public IntersectionBase(global::IntPatch_Intersection* instance, bool deleteOnFinalize) : base((global::IntPatch_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntersectionPointHandle {
		public IntersectionPointHandle(global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter* instance) : base((global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter*)instance) { }
		public IntersectionPointHandle(global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter* instance, bool deleteOnFinalize) : base((global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntersectionSolverWrapper {
		public IntersectionSolverWrapper(global::GeomInt_IntSS* instance) : base((global::GeomInt_IntSS*)instance) { }
		public IntersectionSolverWrapper(global::GeomInt_IntSS* instance, bool deleteOnFinalize) : base((global::GeomInt_IntSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntersectionToolHandle {
		public IntersectionToolHandle(global::ShapeFix_IntersectionTool* instance) : base((global::ShapeFix_IntersectionTool*)instance) { }
		public IntersectionToolHandle(global::ShapeFix_IntersectionTool* instance, bool deleteOnFinalize) : base((global::ShapeFix_IntersectionTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntervalHandle {
		public IntervalHandle(global::Intrv_Interval* instance) : base((global::Intrv_Interval*)instance) { }
		public IntervalHandle(global::Intrv_Interval* instance, bool deleteOnFinalize) : base((global::Intrv_Interval*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntervalNativeBase {
		public IntervalNativeBase(global::BRepOffset_Interval* instance) : base((global::BRepOffset_Interval*)instance) { }
		public IntervalNativeBase(global::BRepOffset_Interval* instance, bool deleteOnFinalize) : base((global::BRepOffset_Interval*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntervalsHandleBase {
		public IntervalsHandleBase(global::Intrv_Intervals* instance) : base((global::Intrv_Intervals*)instance) { }
		public IntervalsHandleBase(global::Intrv_Intervals* instance, bool deleteOnFinalize) : base((global::Intrv_Intervals*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntfToolOwner {
		public IntfToolOwner(global::Intf_Tool* instance) : base((global::Intf_Tool*)instance) { }
		public IntfToolOwner(global::Intf_Tool* instance, bool deleteOnFinalize) : base((global::Intf_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntListHandle {
		public IntListHandle(global::Interface_IntList* instance) : base((global::Interface_IntList*)instance) { }
		public IntListHandle(global::Interface_IntList* instance, bool deleteOnFinalize) : base((global::Interface_IntList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatchPointOwner {
		public IntPatchPointOwner(global::IntPatch_Point* instance) : base((global::IntPatch_Point*)instance) { }
		public IntPatchPointOwner(global::IntPatch_Point* instance, bool deleteOnFinalize) : base((global::IntPatch_Point*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntSSOwner {
		public IntSSOwner(global::GeomAPI_IntSS* instance) : base((global::GeomAPI_IntSS*)instance) { }
		public IntSSOwner(global::GeomAPI_IntSS* instance, bool deleteOnFinalize) : base((global::GeomAPI_IntSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntToolsCurveNativeObject {
		public IntToolsCurveNativeObject(global::IntTools_Curve* instance) : base((global::IntTools_Curve*)instance) { }
		public IntToolsCurveNativeObject(global::IntTools_Curve* instance, bool deleteOnFinalize) : base((global::IntTools_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IteratorHandle {
		public IteratorHandle(global::BRepSweep_Iterator* instance) : base((global::BRepSweep_Iterator*)instance) { }
		public IteratorHandle(global::BRepSweep_Iterator* instance, bool deleteOnFinalize) : base((global::BRepSweep_Iterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNamingIteratorHandle {
		public TNamingIteratorHandle(global::TNaming_Iterator* instance) : base((global::TNaming_Iterator*)instance) { }
		public TNamingIteratorHandle(global::TNaming_Iterator* instance, bool deleteOnFinalize) : base((global::TNaming_Iterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopoDSIteratorHandle {
		public TopoDSIteratorHandle(global::TopoDS_Iterator* instance) : base((global::TopoDS_Iterator*)instance) { }
		public TopoDSIteratorHandle(global::TopoDS_Iterator* instance, bool deleteOnFinalize) : base((global::TopoDS_Iterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IterHandleBase {
		public IterHandleBase(global::Geom2dGcc_Lin2dTanOblIter* instance) : base((global::Geom2dGcc_Lin2dTanOblIter*)instance) { }
		public IterHandleBase(global::Geom2dGcc_Lin2dTanOblIter* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Lin2dTanOblIter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class JacobiHandle {
		public JacobiHandle(global::math_Jacobi* instance) : base((global::math_Jacobi*)instance) { }
		public JacobiHandle(global::math_Jacobi* instance, bool deleteOnFinalize) : base((global::math_Jacobi*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class JacobiPolynomialHandle {
		public JacobiPolynomialHandle(global::PLib_DoubleJacobiPolynomial* instance) : base((global::PLib_DoubleJacobiPolynomial*)instance) { }
		public JacobiPolynomialHandle(global::PLib_DoubleJacobiPolynomial* instance, bool deleteOnFinalize) : base((global::PLib_DoubleJacobiPolynomial*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class KnotSplittingBase {
		public KnotSplittingBase(global::Geom2dConvert_BSplineCurveKnotSplitting* instance) : base((global::Geom2dConvert_BSplineCurveKnotSplitting*)instance) { }
		public KnotSplittingBase(global::Geom2dConvert_BSplineCurveKnotSplitting* instance, bool deleteOnFinalize) : base((global::Geom2dConvert_BSplineCurveKnotSplitting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class KnotSplittingSurfaceHandle {
		public KnotSplittingSurfaceHandle(global::GeomConvert_BSplineSurfaceKnotSplitting* instance) : base((global::GeomConvert_BSplineSurfaceKnotSplitting*)instance) { }
		public KnotSplittingSurfaceHandle(global::GeomConvert_BSplineSurfaceKnotSplitting* instance, bool deleteOnFinalize) : base((global::GeomConvert_BSplineSurfaceKnotSplitting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class KnotSplittingCurveHandle {
		public KnotSplittingCurveHandle(global::GeomConvert_BSplineCurveKnotSplitting* instance) : base((global::GeomConvert_BSplineCurveKnotSplitting*)instance) { }
		public KnotSplittingCurveHandle(global::GeomConvert_BSplineCurveKnotSplitting* instance, bool deleteOnFinalize) : base((global::GeomConvert_BSplineCurveKnotSplitting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class KronrodHandle {
		public KronrodHandle(global::math_ComputeKronrodPointsAndWeights* instance) : base((global::math_ComputeKronrodPointsAndWeights*)instance) { }
		public KronrodHandle(global::math_ComputeKronrodPointsAndWeights* instance, bool deleteOnFinalize) : base((global::math_ComputeKronrodPointsAndWeights*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class KronrodSingleIntegrationHandle {
		public KronrodSingleIntegrationHandle(global::math_KronrodSingleIntegration* instance) : base((global::math_KronrodSingleIntegration*)instance) { }
		public KronrodSingleIntegrationHandle(global::math_KronrodSingleIntegration* instance, bool deleteOnFinalize) : base((global::math_KronrodSingleIntegration*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LeastSquareBSplineWrapper {
		public LeastSquareBSplineWrapper(global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* instance) : base((global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox*)instance) { }
		public LeastSquareBSplineWrapper(global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LeastSquareDeletingBase {
		public LeastSquareDeletingBase(global::math_GaussLeastSquare* instance) : base((global::math_GaussLeastSquare*)instance) { }
		public LeastSquareDeletingBase(global::math_GaussLeastSquare* instance, bool deleteOnFinalize) : base((global::math_GaussLeastSquare*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LeastSquareHandle {
		public LeastSquareHandle(global::AppCont_LeastSquare* instance) : base((global::AppCont_LeastSquare*)instance) { }
		public LeastSquareHandle(global::AppCont_LeastSquare* instance, bool deleteOnFinalize) : base((global::AppCont_LeastSquare*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApproxBSpParLeastSquareHandle {
		public BRepApproxBSpParLeastSquareHandle(global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* instance) : base((global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)instance) { }
		public BRepApproxBSpParLeastSquareHandle(global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LeastSquareNativeObject {
		public LeastSquareNativeObject(global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* instance) : base((global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox*)instance) { }
		public LeastSquareNativeObject(global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LeastSquaresNativeOwner {
		public LeastSquaresNativeOwner(global::AppDef_TheLeastSquares* instance) : base((global::AppDef_TheLeastSquares*)instance) { }
		public LeastSquaresNativeOwner(global::AppDef_TheLeastSquares* instance, bool deleteOnFinalize) : base((global::AppDef_TheLeastSquares*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LengthHandle {
		public LengthHandle(global::DsgPrs_LengthPresentation* instance) : base((global::DsgPrs_LengthPresentation*)instance) { }
		public LengthHandle(global::DsgPrs_LengthPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_LengthPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Lin2d2TanBase {
		public Lin2d2TanBase(global::GccAna_Lin2d2Tan* instance) : base((global::GccAna_Lin2d2Tan*)instance) { }
		public Lin2d2TanBase(global::GccAna_Lin2d2Tan* instance, bool deleteOnFinalize) : base((global::GccAna_Lin2d2Tan*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGccLin2d2TanBase {
		public Geom2dGccLin2d2TanBase(global::Geom2dGcc_Lin2d2Tan* instance) : base((global::Geom2dGcc_Lin2d2Tan*)instance) { }
		public Geom2dGccLin2d2TanBase(global::Geom2dGcc_Lin2d2Tan* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Lin2d2Tan*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Lin2d2TanIterBase {
		public Lin2d2TanIterBase(global::Geom2dGcc_Lin2d2TanIter* instance) : base((global::Geom2dGcc_Lin2d2TanIter*)instance) { }
		public Lin2d2TanIterBase(global::Geom2dGcc_Lin2d2TanIter* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Lin2d2TanIter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Lin2dBisecBase {
		public Lin2dBisecBase(global::GccAna_Lin2dBisec* instance) : base((global::GccAna_Lin2dBisec*)instance) { }
		public Lin2dBisecBase(global::GccAna_Lin2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_Lin2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Lin2dTanOblBase {
		public Lin2dTanOblBase(global::GccAna_Lin2dTanObl* instance) : base((global::GccAna_Lin2dTanObl*)instance) { }
		public Lin2dTanOblBase(global::GccAna_Lin2dTanObl* instance, bool deleteOnFinalize) : base((global::GccAna_Lin2dTanObl*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGccLin2dTanOblBase {
		public Geom2dGccLin2dTanOblBase(global::Geom2dGcc_Lin2dTanObl* instance) : base((global::Geom2dGcc_Lin2dTanObl*)instance) { }
		public Geom2dGccLin2dTanOblBase(global::Geom2dGcc_Lin2dTanObl* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Lin2dTanObl*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Lin2dTanParBase {
		public Lin2dTanParBase(global::GccAna_Lin2dTanPar* instance) : base((global::GccAna_Lin2dTanPar*)instance) { }
		public Lin2dTanParBase(global::GccAna_Lin2dTanPar* instance, bool deleteOnFinalize) : base((global::GccAna_Lin2dTanPar*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Lin2dTanPerWrapper {
		public Lin2dTanPerWrapper(global::GccAna_Lin2dTanPer* instance) : base((global::GccAna_Lin2dTanPer*)instance) { }
		public Lin2dTanPerWrapper(global::GccAna_Lin2dTanPer* instance, bool deleteOnFinalize) : base((global::GccAna_Lin2dTanPer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LinearConstraintBase {
		public LinearConstraintBase(global::Plate_LinearScalarConstraint* instance) : base((global::Plate_LinearScalarConstraint*)instance) { }
		public LinearConstraintBase(global::Plate_LinearScalarConstraint* instance, bool deleteOnFinalize) : base((global::Plate_LinearScalarConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LinearFormOwnerBase {
		public LinearFormOwnerBase(global::LocOpe_LinearForm* instance) : base((global::LocOpe_LinearForm*)instance) { }
		public LinearFormOwnerBase(global::LocOpe_LinearForm* instance, bool deleteOnFinalize) : base((global::LocOpe_LinearForm*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LinearXYZConstraintHandle {
		public LinearXYZConstraintHandle(global::Plate_LinearXYZConstraint* instance) : base((global::Plate_LinearXYZConstraint*)instance) { }
		public LinearXYZConstraintHandle(global::Plate_LinearXYZConstraint* instance, bool deleteOnFinalize) : base((global::Plate_LinearXYZConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LineBase {
		public LineBase(global::Hatch_Line* instance) : base((global::Hatch_Line*)instance) { }
		public LineBase(global::Hatch_Line* instance, bool deleteOnFinalize) : base((global::Hatch_Line*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LineBufferHandle {
		public LineBufferHandle(global::Interface_LineBuffer* instance) : base((global::Interface_LineBuffer*)instance) { }
		public LineBufferHandle(global::Interface_LineBuffer* instance, bool deleteOnFinalize) : base((global::Interface_LineBuffer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LineConstraintHandleBase {
		public LineConstraintHandleBase(global::Plate_LineConstraint* instance) : base((global::Plate_LineConstraint*)instance) { }
		public LineConstraintHandleBase(global::Plate_LineConstraint* instance, bool deleteOnFinalize) : base((global::Plate_LineConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LineConstructorBase {
		public LineConstructorBase(global::IntPatch_LineConstructor* instance) : base((global::IntPatch_LineConstructor*)instance) { }
		public LineConstructorBase(global::IntPatch_LineConstructor* instance, bool deleteOnFinalize) : base((global::IntPatch_LineConstructor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LineConstructorHandle {
		public LineConstructorHandle(global::GeomInt_LineConstructor* instance) : base((global::GeomInt_LineConstructor*)instance) { }
		public LineConstructorHandle(global::GeomInt_LineConstructor* instance, bool deleteOnFinalize) : base((global::GeomInt_LineConstructor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LineHandle {
		public LineHandle(global::gp_Lin2d* instance) : base((global::gp_Lin2d*)instance) { }
		public LineHandle(global::gp_Lin2d* instance, bool deleteOnFinalize) : base((global::gp_Lin2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ContapLineHandle {
		public ContapLineHandle(global::Contap_Line* instance) : base((global::Contap_Line*)instance) { }
		public ContapLineHandle(global::Contap_Line* instance, bool deleteOnFinalize) : base((global::Contap_Line*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LineInterHandle {
		public LineInterHandle(global::TopOpeBRep_LineInter* instance) : base((global::TopOpeBRep_LineInter*)instance) { }
		public LineInterHandle(global::TopOpeBRep_LineInter* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_LineInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LinkTopoBiloOwner {
		public LinkTopoBiloOwner(global::BRepMAT2d_LinkTopoBilo* instance) : base((global::BRepMAT2d_LinkTopoBilo*)instance) { }
		public LinkTopoBiloOwner(global::BRepMAT2d_LinkTopoBilo* instance, bool deleteOnFinalize) : base((global::BRepMAT2d_LinkTopoBilo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LinNativeObject {
		public LinNativeObject(global::gp_Lin* instance) : base((global::gp_Lin*)instance) { }
		public LinNativeObject(global::gp_Lin* instance, bool deleteOnFinalize) : base((global::gp_Lin*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LinPnt2dBisecWrapper {
		public LinPnt2dBisecWrapper(global::GccAna_LinPnt2dBisec* instance) : base((global::GccAna_LinPnt2dBisec*)instance) { }
		public LinPnt2dBisecWrapper(global::GccAna_LinPnt2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_LinPnt2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocalizerHandle {
		public LocalizerHandle(global::TNaming_Localizer* instance) : base((global::TNaming_Localizer*)instance) { }
		public LocalizerHandle(global::TNaming_Localizer* instance, bool deleteOnFinalize) : base((global::TNaming_Localizer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocateExtPC2dHandle {
		public LocateExtPC2dHandle(global::Extrema_LocateExtPC2d* instance) : base((global::Extrema_LocateExtPC2d*)instance) { }
		public LocateExtPC2dHandle(global::Extrema_LocateExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_LocateExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocationSetObjectBase {
		public LocationSetObjectBase(global::TopTools_LocationSet* instance) : base((global::TopTools_LocationSet*)instance) { }
		public LocationSetObjectBase(global::TopTools_LocationSet* instance, bool deleteOnFinalize) : base((global::TopTools_LocationSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocECC2dHandle {
		public LocECC2dHandle(global::Extrema_LocECC2d* instance) : base((global::Extrema_LocECC2d*)instance) { }
		public LocECC2dHandle(global::Extrema_LocECC2d* instance, bool deleteOnFinalize) : base((global::Extrema_LocECC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocECCHandle {
		public LocECCHandle(global::Extrema_LocECC* instance) : base((global::Extrema_LocECC*)instance) { }
		public LocECCHandle(global::Extrema_LocECC* instance, bool deleteOnFinalize) : base((global::Extrema_LocECC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocEPC2dHandle {
		public LocEPC2dHandle(global::Extrema_LocEPCOfLocateExtPC2d* instance) : base((global::Extrema_LocEPCOfLocateExtPC2d*)instance) { }
		public LocEPC2dHandle(global::Extrema_LocEPCOfLocateExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_LocEPCOfLocateExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocEPCHandle {
		public LocEPCHandle(global::Extrema_LocEPCOfLocateExtPC* instance) : base((global::Extrema_LocEPCOfLocateExtPC*)instance) { }
		public LocEPCHandle(global::Extrema_LocEPCOfLocateExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_LocEPCOfLocateExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LoopHandleBase {
		public LoopHandleBase(global::BRepAlgo_Loop* instance) : base((global::BRepAlgo_Loop*)instance) { }
		public LoopHandleBase(global::BRepAlgo_Loop* instance, bool deleteOnFinalize) : base((global::BRepAlgo_Loop*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MakeLoopsNativeBase {
		public MakeLoopsNativeBase(global::Poly_MakeLoops* instance) : base((global::Poly_MakeLoops*)instance) { }
		public MakeLoopsNativeBase(global::Poly_MakeLoops* instance, bool deleteOnFinalize) : base((global::Poly_MakeLoops*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MakeLoopsObjectBase {
		public MakeLoopsObjectBase(global::BRepOffset_MakeLoops* instance) : base((global::BRepOffset_MakeLoops*)instance) { }
		public MakeLoopsObjectBase(global::BRepOffset_MakeLoops* instance, bool deleteOnFinalize) : base((global::BRepOffset_MakeLoops*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MakeTransitionBase {
		public MakeTransitionBase(global::TopOpeBRepTool_makeTransition* instance) : base((global::TopOpeBRepTool_makeTransition*)instance) { }
		public MakeTransitionBase(global::TopOpeBRepTool_makeTransition* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_makeTransition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ManagedBuilderOnBase {
		public ManagedBuilderOnBase(global::TopOpeBRepBuild_BuilderON* instance) : base((global::TopOpeBRepBuild_BuilderON*)instance) { }
		public ManagedBuilderOnBase(global::TopOpeBRepBuild_BuilderON* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_BuilderON*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ManagedCorrectFaceBase {
		public ManagedCorrectFaceBase(global::TopOpeBRepBuild_CorrectFace2d* instance) : base((global::TopOpeBRepBuild_CorrectFace2d*)instance) { }
		public ManagedCorrectFaceBase(global::TopOpeBRepBuild_CorrectFace2d* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_CorrectFace2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ManagedNativeObject {
		public ManagedNativeObject(global::ShapeAnalysis_Edge* instance) : base((global::ShapeAnalysis_Edge*)instance) { }
		public ManagedNativeObject(global::ShapeAnalysis_Edge* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_Edge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BndBoxOwningHandle {
		public BndBoxOwningHandle(global::Bnd_Box* instance) : base((global::Bnd_Box*)instance) { }
		public BndBoxOwningHandle(global::Bnd_Box* instance, bool deleteOnFinalize) : base((global::Bnd_Box*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ManagedGraphic3dVertexObject {
		public ManagedGraphic3dVertexObject(global::Graphic3d_Vertex* instance) : base((global::Graphic3d_Vertex*)instance) { }
		public ManagedGraphic3dVertexObject(global::Graphic3d_Vertex* instance, bool deleteOnFinalize) : base((global::Graphic3d_Vertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MapWrapper {
		public MapWrapper(global::ChFiDS_Map* instance) : base((global::ChFiDS_Map*)instance) { }
		public MapWrapper(global::ChFiDS_Map* instance, bool deleteOnFinalize) : base((global::ChFiDS_Map*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MarkedRangeSetHandle {
		public MarkedRangeSetHandle(global::IntTools_MarkedRangeSet* instance) : base((global::IntTools_MarkedRangeSet*)instance) { }
		public MarkedRangeSetHandle(global::IntTools_MarkedRangeSet* instance, bool deleteOnFinalize) : base((global::IntTools_MarkedRangeSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Mat2dNativeOwner {
		public Mat2dNativeOwner(global::MAT2d_Mat2d* instance) : base((global::MAT2d_Mat2d*)instance) { }
		public Mat2dNativeOwner(global::MAT2d_Mat2d* instance, bool deleteOnFinalize) : base((global::MAT2d_Mat2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MaterialAspectBase {
		public MaterialAspectBase(global::Graphic3d_MaterialAspect* instance) : base((global::Graphic3d_MaterialAspect*)instance) { }
		public MaterialAspectBase(global::Graphic3d_MaterialAspect* instance, bool deleteOnFinalize) : base((global::Graphic3d_MaterialAspect*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MathNativeObject {
		public MathNativeObject(global::AdvApp2Var_MathBase* instance) : base((global::AdvApp2Var_MathBase*)instance) { }
		public MathNativeObject(global::AdvApp2Var_MathBase* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_MathBase*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MatrixOwner {
		public MatrixOwner(global::math_Matrix* instance) : base((global::math_Matrix*)instance) { }
		public MatrixOwner(global::math_Matrix* instance, bool deleteOnFinalize) : base((global::math_Matrix*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MCurvesToBSpCurveHandle {
		public MCurvesToBSpCurveHandle(global::Approx_MCurvesToBSpCurve* instance) : base((global::Approx_MCurvesToBSpCurve*)instance) { }
		public MCurvesToBSpCurveHandle(global::Approx_MCurvesToBSpCurve* instance, bool deleteOnFinalize) : base((global::Approx_MCurvesToBSpCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MemInfoDisposer {
		public MemInfoDisposer(global::OSD_MemInfo* instance) : base((global::OSD_MemInfo*)instance) { }
		public MemInfoDisposer(global::OSD_MemInfo* instance, bool deleteOnFinalize) : base((global::OSD_MemInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MeshParameters {
		public MeshParameters(global::IMeshTools_Parameters* instance) : base((global::IMeshTools_Parameters*)instance) { }
		public MeshParameters(global::IMeshTools_Parameters* instance, bool deleteOnFinalize) : base((global::IMeshTools_Parameters*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MessageBase {
		public MessageBase(global::Message_Msg* instance) : base((global::Message_Msg*)instance) { }
		public MessageBase(global::Message_Msg* instance, bool deleteOnFinalize) : base((global::Message_Msg*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MidPointPresentationOwner {
		public MidPointPresentationOwner(global::DsgPrs_MidPointPresentation* instance) : base((global::DsgPrs_MidPointPresentation*)instance) { }
		public MidPointPresentationOwner(global::DsgPrs_MidPointPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_MidPointPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MiniPathNativeOwner {
		public MiniPathNativeOwner(global::MAT2d_MiniPath* instance) : base((global::MAT2d_MiniPath*)instance) { }
		public MiniPathNativeOwner(global::MAT2d_MiniPath* instance, bool deleteOnFinalize) : base((global::MAT2d_MiniPath*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Mirror2dNativeBase {
		public Mirror2dNativeBase(global::gce_MakeMirror2d* instance) : base((global::gce_MakeMirror2d*)instance) { }
		public Mirror2dNativeBase(global::gce_MakeMirror2d* instance, bool deleteOnFinalize) : base((global::gce_MakeMirror2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MirrorHandle {
		public MirrorHandle(global::GC_MakeMirror* instance) : base((global::GC_MakeMirror*)instance) { }
		public MirrorHandle(global::GC_MakeMirror* instance, bool deleteOnFinalize) : base((global::GC_MakeMirror*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MirrorMaker {
		public MirrorMaker(global::GCE2d_MakeMirror* instance) : base((global::GCE2d_MakeMirror*)instance) { }
		public MirrorMaker(global::GCE2d_MakeMirror* instance, bool deleteOnFinalize) : base((global::GCE2d_MakeMirror*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MirrorNativeBase {
		public MirrorNativeBase(global::gce_MakeMirror* instance) : base((global::gce_MakeMirror*)instance) { }
		public MirrorNativeBase(global::gce_MakeMirror* instance, bool deleteOnFinalize) : base((global::gce_MakeMirror*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MkTondgEBase {
		public MkTondgEBase(global::TopOpeBRepTool_mkTondgE* instance) : base((global::TopOpeBRepTool_mkTondgE*)instance) { }
		public MkTondgEBase(global::TopOpeBRepTool_mkTondgE* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_mkTondgE*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MsgHandle {
		public MsgHandle(global::Interface_MSG* instance) : base((global::Interface_MSG*)instance) { }
		public MsgHandle(global::Interface_MSG* instance, bool deleteOnFinalize) : base((global::Interface_MSG*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MultiLineDeleter {
		public MultiLineDeleter(global::GeomInt_TheMultiLineOfWLApprox* instance) : base((global::GeomInt_TheMultiLineOfWLApprox*)instance) { }
		public MultiLineDeleter(global::GeomInt_TheMultiLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_TheMultiLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MultiLineHandle {
		public MultiLineHandle(global::AppDef_MultiLine* instance) : base((global::AppDef_MultiLine*)instance) { }
		public MultiLineHandle(global::AppDef_MultiLine* instance, bool deleteOnFinalize) : base((global::AppDef_MultiLine*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MultipleIntegrationDeletingBase {
		public MultipleIntegrationDeletingBase(global::math_GaussMultipleIntegration* instance) : base((global::math_GaussMultipleIntegration*)instance) { }
		public MultipleIntegrationDeletingBase(global::math_GaussMultipleIntegration* instance, bool deleteOnFinalize) : base((global::math_GaussMultipleIntegration*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NameHandle {
		public NameHandle(global::TNaming_Name* instance) : base((global::TNaming_Name*)instance) { }
		public NameHandle(global::TNaming_Name* instance, bool deleteOnFinalize) : base((global::TNaming_Name*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NamingToolHandle {
		public NamingToolHandle(global::TNaming_NamingTool* instance) : base((global::TNaming_NamingTool*)instance) { }
		public NamingToolHandle(global::TNaming_NamingTool* instance, bool deleteOnFinalize) : base((global::TNaming_NamingTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeAnglePresentationOwner {
		public NativeAnglePresentationOwner(global::DsgPrs_AnglePresentation* instance) : base((global::DsgPrs_AnglePresentation*)instance) { }
		public NativeAnglePresentationOwner(global::DsgPrs_AnglePresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_AnglePresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeAttribute {
		public NativeAttribute(global::Graphic3d_Attribute* instance) : base((global::Graphic3d_Attribute*)instance) { }
		public NativeAttribute(global::Graphic3d_Attribute* instance, bool deleteOnFinalize) : base((global::Graphic3d_Attribute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBezierConstraintOwner {
		public NativeBezierConstraintOwner(global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* instance) : base((global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox*)instance) { }
		public NativeBezierConstraintOwner(global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBezierCurvesHandle {
		public NativeBezierCurvesHandle(global::GeomFill_BezierCurves* instance) : base((global::GeomFill_BezierCurves*)instance) { }
		public NativeBezierCurvesHandle(global::GeomFill_BezierCurves* instance, bool deleteOnFinalize) : base((global::GeomFill_BezierCurves*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBezierLeastSquareHandle {
		public NativeBezierLeastSquareHandle(global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* instance) : base((global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox*)instance) { }
		public NativeBezierLeastSquareHandle(global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBlockBuilderOwner {
		public NativeBlockBuilderOwner(global::TopOpeBRepBuild_BlockBuilder* instance) : base((global::TopOpeBRepBuild_BlockBuilder*)instance) { }
		public NativeBlockBuilderOwner(global::TopOpeBRepBuild_BlockBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_BlockBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBlockIteratorOwner {
		public NativeBlockIteratorOwner(global::TopOpeBRepBuild_BlockIterator* instance) : base((global::TopOpeBRepBuild_BlockIterator*)instance) { }
		public NativeBlockIteratorOwner(global::TopOpeBRepBuild_BlockIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_BlockIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBSplineBase {
		public NativeBSplineBase(global::GeomAPI_PointsToBSpline* instance) : base((global::GeomAPI_PointsToBSpline*)instance) { }
		public NativeBSplineBase(global::GeomAPI_PointsToBSpline* instance, bool deleteOnFinalize) : base((global::GeomAPI_PointsToBSpline*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBSplineComputeHandle {
		public NativeBSplineComputeHandle(global::AppDef_BSplineCompute* instance) : base((global::AppDef_BSplineCompute*)instance) { }
		public NativeBSplineComputeHandle(global::AppDef_BSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_BSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBSplineCurvesHandle {
		public NativeBSplineCurvesHandle(global::GeomFill_BSplineCurves* instance) : base((global::GeomFill_BSplineCurves*)instance) { }
		public NativeBSplineCurvesHandle(global::GeomFill_BSplineCurves* instance, bool deleteOnFinalize) : base((global::GeomFill_BSplineCurves*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBSplineKnotSplittingDeleter {
		public NativeBSplineKnotSplittingDeleter(global::Law_BSplineKnotSplitting* instance) : base((global::Law_BSplineKnotSplitting*)instance) { }
		public NativeBSplineKnotSplittingDeleter(global::Law_BSplineKnotSplitting* instance, bool deleteOnFinalize) : base((global::Law_BSplineKnotSplitting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBSplineSurfaceBase {
		public NativeBSplineSurfaceBase(global::GeomAPI_PointsToBSplineSurface* instance) : base((global::GeomAPI_PointsToBSplineSurface*)instance) { }
		public NativeBSplineSurfaceBase(global::GeomAPI_PointsToBSplineSurface* instance, bool deleteOnFinalize) : base((global::GeomAPI_PointsToBSplineSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBufferRange {
		public NativeBufferRange(global::Graphic3d_BufferRange* instance) : base((global::Graphic3d_BufferRange*)instance) { }
		public NativeBufferRange(global::Graphic3d_BufferRange* instance, bool deleteOnFinalize) : base((global::Graphic3d_BufferRange*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBuildToolOwner {
		public NativeBuildToolOwner(global::TopOpeBRepDS_BuildTool* instance) : base((global::TopOpeBRepDS_BuildTool*)instance) { }
		public NativeBuildToolOwner(global::TopOpeBRepDS_BuildTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_BuildTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeChamferPresentationOwner {
		public NativeChamferPresentationOwner(global::DsgPrs_Chamf2dPresentation* instance) : base((global::DsgPrs_Chamf2dPresentation*)instance) { }
		public NativeChamferPresentationOwner(global::DsgPrs_Chamf2dPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_Chamf2dPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCircle2d {
		public NativeCircle2d(global::gp_Circ2d* instance) : base((global::gp_Circ2d*)instance) { }
		public NativeCircle2d(global::gp_Circ2d* instance, bool deleteOnFinalize) : base((global::gp_Circ2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCircleObject {
		public NativeCircleObject(global::gp_Circ* instance) : base((global::gp_Circ*)instance) { }
		public NativeCircleObject(global::gp_Circ* instance, bool deleteOnFinalize) : base((global::gp_Circ*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCircSectionBase {
		public NativeCircSectionBase(global::ChFiDS_CircSection* instance) : base((global::ChFiDS_CircSection*)instance) { }
		public NativeCircSectionBase(global::ChFiDS_CircSection* instance, bool deleteOnFinalize) : base((global::ChFiDS_CircSection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeClippingStateBase {
		public NativeClippingStateBase(global::OpenGl_ClippingState* instance) : base((global::OpenGl_ClippingState*)instance) { }
		public NativeClippingStateBase(global::OpenGl_ClippingState* instance, bool deleteOnFinalize) : base((global::OpenGl_ClippingState*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeClipRangeHandle {
		public NativeClipRangeHandle(global::SelectMgr_ViewClipRange* instance) : base((global::SelectMgr_ViewClipRange*)instance) { }
		public NativeClipRangeHandle(global::SelectMgr_ViewClipRange* instance, bool deleteOnFinalize) : base((global::SelectMgr_ViewClipRange*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeColorRgbOwner {
		public NativeColorRgbOwner(global::Image_ColorRGB* instance) : base((global::Image_ColorRGB*)instance) { }
		public NativeColorRgbOwner(global::Image_ColorRGB* instance, bool deleteOnFinalize) : base((global::Image_ColorRGB*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeComputeLineBezierOwner {
		public NativeComputeLineBezierOwner(global::BRepApprox_TheComputeLineBezierOfApprox* instance) : base((global::BRepApprox_TheComputeLineBezierOfApprox*)instance) { }
		public NativeComputeLineBezierOwner(global::BRepApprox_TheComputeLineBezierOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_TheComputeLineBezierOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeComputeLineOwner {
		public NativeComputeLineOwner(global::BRepApprox_TheComputeLineOfApprox* instance) : base((global::BRepApprox_TheComputeLineOfApprox*)instance) { }
		public NativeComputeLineOwner(global::BRepApprox_TheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_TheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeConicConverterDeletable {
		public NativeConicConverterDeletable(global::Convert_ConicToBSplineCurve* instance) : base((global::Convert_ConicToBSplineCurve*)instance) { }
		public NativeConicConverterDeletable(global::Convert_ConicToBSplineCurve* instance, bool deleteOnFinalize) : base((global::Convert_ConicToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeConicQuadOwner {
		public NativeConicQuadOwner(global::IntAna_IntConicQuad* instance) : base((global::IntAna_IntConicQuad*)instance) { }
		public NativeConicQuadOwner(global::IntAna_IntConicQuad* instance, bool deleteOnFinalize) : base((global::IntAna_IntConicQuad*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCordeHandle {
		public NativeCordeHandle(global::BlendFunc_Corde* instance) : base((global::BlendFunc_Corde*)instance) { }
		public NativeCordeHandle(global::BlendFunc_Corde* instance, bool deleteOnFinalize) : base((global::BlendFunc_Corde*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCoupleDeleter {
		public NativeCoupleDeleter(global::IntPolyh_Couple* instance) : base((global::IntPolyh_Couple*)instance) { }
		public NativeCoupleDeleter(global::IntPolyh_Couple* instance, bool deleteOnFinalize) : base((global::IntPolyh_Couple*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCurve2dBase {
		public NativeCurve2dBase(global::Approx_Curve2d* instance) : base((global::Approx_Curve2d*)instance) { }
		public NativeCurve2dBase(global::Approx_Curve2d* instance, bool deleteOnFinalize) : base((global::Approx_Curve2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCurve3dBase {
		public NativeCurve3dBase(global::Approx_Curve3d* instance) : base((global::Approx_Curve3d*)instance) { }
		public NativeCurve3dBase(global::Approx_Curve3d* instance, bool deleteOnFinalize) : base((global::Approx_Curve3d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCurveCurveOwner {
		public NativeCurveCurveOwner(global::BRepExtrema_ExtCC* instance) : base((global::BRepExtrema_ExtCC*)instance) { }
		public NativeCurveCurveOwner(global::BRepExtrema_ExtCC* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ExtCC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCurveExplorerObject {
		public NativeCurveExplorerObject(global::TopOpeBRepDS_CurveExplorer* instance) : base((global::TopOpeBRepDS_CurveExplorer*)instance) { }
		public NativeCurveExplorerObject(global::TopOpeBRepDS_CurveExplorer* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_CurveExplorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCurveFaceOwner {
		public NativeCurveFaceOwner(global::BRepExtrema_ExtCF* instance) : base((global::BRepExtrema_ExtCF*)instance) { }
		public NativeCurveFaceOwner(global::BRepExtrema_ExtCF* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ExtCF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDSCurveObject {
		public NativeDSCurveObject(global::TopOpeBRepDS_Curve* instance) : base((global::TopOpeBRepDS_Curve*)instance) { }
		public NativeDSCurveObject(global::TopOpeBRepDS_Curve* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCurveOnSurfaceBase {
		public NativeCurveOnSurfaceBase(global::Approx_CurveOnSurface* instance) : base((global::Approx_CurveOnSurface*)instance) { }
		public NativeCurveOnSurfaceBase(global::Approx_CurveOnSurface* instance, bool deleteOnFinalize) : base((global::Approx_CurveOnSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeCurvilinearBase {
		public NativeCurvilinearBase(global::Approx_CurvilinearParameter* instance) : base((global::Approx_CurvilinearParameter*)instance) { }
		public NativeCurvilinearBase(global::Approx_CurvilinearParameter* instance, bool deleteOnFinalize) : base((global::Approx_CurvilinearParameter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDataHandle {
		public NativeDataHandle(global::HLRTopoBRep_Data* instance) : base((global::HLRTopoBRep_Data*)instance) { }
		public NativeDataHandle(global::HLRTopoBRep_Data* instance, bool deleteOnFinalize) : base((global::HLRTopoBRep_Data*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MoniToolDataInfoHandle {
		public MoniToolDataInfoHandle(global::MoniTool_DataInfo* instance) : base((global::MoniTool_DataInfo*)instance) { }
		public MoniToolDataInfoHandle(global::MoniTool_DataInfo* instance, bool deleteOnFinalize) : base((global::MoniTool_DataInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDataInfoHandle {
		public NativeDataInfoHandle(global::Transfer_DataInfo* instance) : base((global::Transfer_DataInfo*)instance) { }
		public NativeDataInfoHandle(global::Transfer_DataInfo* instance, bool deleteOnFinalize) : base((global::Transfer_DataInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDeletableBase {
		public NativeDeletableBase(global::IntRes2d_IntersectionPoint* instance) : base((global::IntRes2d_IntersectionPoint*)instance) { }
		public NativeDeletableBase(global::IntRes2d_IntersectionPoint* instance, bool deleteOnFinalize) : base((global::IntRes2d_IntersectionPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableCheckAnalyzerBase {
		public DeletableCheckAnalyzerBase(global::BRepCheck_Analyzer* instance) : base((global::BRepCheck_Analyzer*)instance) { }
		public DeletableCheckAnalyzerBase(global::BRepCheck_Analyzer* instance, bool deleteOnFinalize) : base((global::BRepCheck_Analyzer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDeletableInterObject {
		public NativeDeletableInterObject(global::BRepIntCurveSurface_Inter* instance) : base((global::BRepIntCurveSurface_Inter*)instance) { }
		public NativeDeletableInterObject(global::BRepIntCurveSurface_Inter* instance, bool deleteOnFinalize) : base((global::BRepIntCurveSurface_Inter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDeletableObject {
		public NativeDeletableObject(global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* instance) : base((global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox*)instance) { }
		public NativeDeletableObject(global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurveSurfacePointOwningHandle {
		public IntCurveSurfacePointOwningHandle(global::IntCurveSurface_IntersectionPoint* instance) : base((global::IntCurveSurface_IntersectionPoint*)instance) { }
		public IntCurveSurfacePointOwningHandle(global::IntCurveSurface_IntersectionPoint* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_IntersectionPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PairOfIndexOwningHandle {
		public PairOfIndexOwningHandle(global::BRepMesh_PairOfIndex* instance) : base((global::BRepMesh_PairOfIndex*)instance) { }
		public PairOfIndexOwningHandle(global::BRepMesh_PairOfIndex* instance, bool deleteOnFinalize) : base((global::BRepMesh_PairOfIndex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ContapSearchDeletableBase {
		public ContapSearchDeletableBase(global::Contap_TheSearch* instance) : base((global::Contap_TheSearch*)instance) { }
		public ContapSearchDeletableBase(global::Contap_TheSearch* instance, bool deleteOnFinalize) : base((global::Contap_TheSearch*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DeletableTypeOfSensitivityObject {
		public DeletableTypeOfSensitivityObject(global::Select3D_TypeOfSensitivity* instance) : base((global::Select3D_TypeOfSensitivity*)instance) { }
		public DeletableTypeOfSensitivityObject(global::Select3D_TypeOfSensitivity* instance, bool deleteOnFinalize) : base((global::Select3D_TypeOfSensitivity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class VrmlWriterOwningHandle {
		public VrmlWriterOwningHandle(global::VrmlAPI_Writer* instance) : base((global::VrmlAPI_Writer*)instance) { }
		public VrmlWriterOwningHandle(global::VrmlAPI_Writer* instance, bool deleteOnFinalize) : base((global::VrmlAPI_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDeletableObjectBase {
		public NativeDeletableObjectBase(global::BRepBlend_HCurveTool* instance) : base((global::BRepBlend_HCurveTool*)instance) { }
		public NativeDeletableObjectBase(global::BRepBlend_HCurveTool* instance, bool deleteOnFinalize) : base((global::BRepBlend_HCurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDirectoryIteratorHandle {
		public NativeDirectoryIteratorHandle(global::OSD_DirectoryIterator* instance) : base((global::OSD_DirectoryIterator*)instance) { }
		public NativeDirectoryIteratorHandle(global::OSD_DirectoryIterator* instance, bool deleteOnFinalize) : base((global::OSD_DirectoryIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDiskHandle {
		public NativeDiskHandle(global::OSD_Disk* instance) : base((global::OSD_Disk*)instance) { }
		public NativeDiskHandle(global::OSD_Disk* instance, bool deleteOnFinalize) : base((global::OSD_Disk*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDistanceDeletable {
		public NativeDistanceDeletable(global::BRepExtrema_DistanceSS* instance) : base((global::BRepExtrema_DistanceSS*)instance) { }
		public NativeDistanceDeletable(global::BRepExtrema_DistanceSS* instance, bool deleteOnFinalize) : base((global::BRepExtrema_DistanceSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDistShapeDeletable {
		public NativeDistShapeDeletable(global::BRepExtrema_DistShapeShape* instance) : base((global::BRepExtrema_DistShapeShape*)instance) { }
		public NativeDistShapeDeletable(global::BRepExtrema_DistShapeShape* instance, bool deleteOnFinalize) : base((global::BRepExtrema_DistShapeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDomainHandle {
		public NativeDomainHandle(global::BRepGProp_Domain* instance) : base((global::BRepGProp_Domain*)instance) { }
		public NativeDomainHandle(global::BRepGProp_Domain* instance, bool deleteOnFinalize) : base((global::BRepGProp_Domain*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeDouble3Object {
		public NativeDouble3Object(global::DoubleVec3Native* instance) : base((global::DoubleVec3Native*)instance) { }
		public NativeDouble3Object(global::DoubleVec3Native* instance, bool deleteOnFinalize) : base((global::DoubleVec3Native*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeE2dRootBase {
		public NativeE2dRootBase(global::GCE2d_Root* instance) : base((global::GCE2d_Root*)instance) { }
		public NativeE2dRootBase(global::GCE2d_Root* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeEdgeFinderBase {
		public NativeEdgeFinderBase(global::BRepOffsetAPI_FindContigousEdges* instance) : base((global::BRepOffsetAPI_FindContigousEdges*)instance) { }
		public NativeEdgeFinderBase(global::BRepOffsetAPI_FindContigousEdges* instance, bool deleteOnFinalize) : base((global::BRepOffsetAPI_FindContigousEdges*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyhEdgeHandle {
		public IntPolyhEdgeHandle(global::IntPolyh_Edge* instance) : base((global::IntPolyh_Edge*)instance) { }
		public IntPolyhEdgeHandle(global::IntPolyh_Edge* instance, bool deleteOnFinalize) : base((global::IntPolyh_Edge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeEditorHandle {
		public NativeEditorHandle(global::XCAFDoc_Editor* instance) : base((global::XCAFDoc_Editor*)instance) { }
		public NativeEditorHandle(global::XCAFDoc_Editor* instance, bool deleteOnFinalize) : base((global::XCAFDoc_Editor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeEirOwner {
		public NativeEirOwner(global::TopOpeBRepDS_EIR* instance) : base((global::TopOpeBRepDS_EIR*)instance) { }
		public NativeEirOwner(global::TopOpeBRepDS_EIR* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_EIR*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeEllipse2d {
		public NativeEllipse2d(global::gp_Elips2d* instance) : base((global::gp_Elips2d*)instance) { }
		public NativeEllipse2d(global::gp_Elips2d* instance, bool deleteOnFinalize) : base((global::gp_Elips2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeElpcImpl {
		public NativeElpcImpl(global::Extrema_EPCOfExtPC* instance) : base((global::Extrema_EPCOfExtPC*)instance) { }
		public NativeElpcImpl(global::Extrema_EPCOfExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_EPCOfExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeElpcLocate2dImpl {
		public NativeElpcLocate2dImpl(global::Extrema_EPCOfELPCOfLocateExtPC2d* instance) : base((global::Extrema_EPCOfELPCOfLocateExtPC2d*)instance) { }
		public NativeElpcLocate2dImpl(global::Extrema_EPCOfELPCOfLocateExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_EPCOfELPCOfLocateExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeExactIntersectorDeleter {
		public NativeExactIntersectorDeleter(global::IntCurveSurface_TheExactHInter* instance) : base((global::IntCurveSurface_TheExactHInter*)instance) { }
		public NativeExactIntersectorDeleter(global::IntCurveSurface_TheExactHInter* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_TheExactHInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeExplorerOwner {
		public NativeExplorerOwner(global::TopOpeBRepDS_Explorer* instance) : base((global::TopOpeBRepDS_Explorer*)instance) { }
		public NativeExplorerOwner(global::TopOpeBRepDS_Explorer* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Explorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeExtCcImpl {
		public NativeExtCcImpl(global::Extrema_ExtCC* instance) : base((global::Extrema_ExtCC*)instance) { }
		public NativeExtCcImpl(global::Extrema_ExtCC* instance, bool deleteOnFinalize) : base((global::Extrema_ExtCC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeExtPc2dImpl {
		public NativeExtPc2dImpl(global::Extrema_EPCOfExtPC2d* instance) : base((global::Extrema_EPCOfExtPC2d*)instance) { }
		public NativeExtPc2dImpl(global::Extrema_EPCOfExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_EPCOfExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeFaceFaceOwner {
		public NativeFaceFaceOwner(global::BRepExtrema_ExtFF* instance) : base((global::BRepExtrema_ExtFF*)instance) { }
		public NativeFaceFaceOwner(global::BRepExtrema_ExtFF* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ExtFF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeFindHasherHandle {
		public NativeFindHasherHandle(global::Transfer_FindHasher* instance) : base((global::Transfer_FindHasher*)instance) { }
		public NativeFindHasherHandle(global::Transfer_FindHasher* instance, bool deleteOnFinalize) : base((global::Transfer_FindHasher*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeFloat3Object {
		public NativeFloat3Object(global::FloatVec3Native* instance) : base((global::FloatVec3Native*)instance) { }
		public NativeFloat3Object(global::FloatVec3Native* instance, bool deleteOnFinalize) : base((global::FloatVec3Native*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeFuncShapeWrapper {
		public NativeFuncShapeWrapper(global::XSControl_FuncShape* instance) : base((global::XSControl_FuncShape*)instance) { }
		public NativeFuncShapeWrapper(global::XSControl_FuncShape* instance, bool deleteOnFinalize) : base((global::XSControl_FuncShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeFuseObject {
		public NativeFuseObject(global::BRepLib_FuseEdges* instance) : base((global::BRepLib_FuseEdges*)instance) { }
		public NativeFuseObject(global::BRepLib_FuseEdges* instance, bool deleteOnFinalize) : base((global::BRepLib_FuseEdges*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeGeometryDataObject {
		public NativeGeometryDataObject(global::TopOpeBRepDS_GeometryData* instance) : base((global::TopOpeBRepDS_GeometryData*)instance) { }
		public NativeGeometryDataObject(global::TopOpeBRepDS_GeometryData* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_GeometryData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeGPropsOwner {
		public NativeGPropsOwner(global::GProp_GProps* instance) : base((global::GProp_GProps*)instance) { }
		public NativeGPropsOwner(global::GProp_GProps* instance, bool deleteOnFinalize) : base((global::GProp_GProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeGradientBezierHandle {
		public NativeGradientBezierHandle(global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* instance) : base((global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox*)instance) { }
		public NativeGradientBezierHandle(global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeBoundsOwningHandle {
		public ShapeBoundsOwningHandle(global::HLRBRep_ShapeBounds* instance) : base((global::HLRBRep_ShapeBounds*)instance) { }
		public ShapeBoundsOwningHandle(global::HLRBRep_ShapeBounds* instance, bool deleteOnFinalize) : base((global::HLRBRep_ShapeBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeHandle2Base {
		public NativeHandle2Base(global::NativeVec2ubData* instance) : base((global::NativeVec2ubData*)instance) { }
		public NativeHandle2Base(global::NativeVec2ubData* instance, bool deleteOnFinalize) : base((global::NativeVec2ubData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Vec4dHandle {
		public Vec4dHandle(global::NativeDouble4* instance) : base((global::NativeDouble4*)instance) { }
		public Vec4dHandle(global::NativeDouble4* instance, bool deleteOnFinalize) : base((global::NativeDouble4*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Vec4bHandle {
		public Vec4bHandle(global::NativeVec4B* instance) : base((global::NativeVec4B*)instance) { }
		public Vec4bHandle(global::NativeVec4B* instance, bool deleteOnFinalize) : base((global::NativeVec4B*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IDFilterOwningHandle {
		public IDFilterOwningHandle(global::TDF_IDFilter* instance) : base((global::TDF_IDFilter*)instance) { }
		public IDFilterOwningHandle(global::TDF_IDFilter* instance, bool deleteOnFinalize) : base((global::TDF_IDFilter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeHandleD1 {
		public NativeHandleD1(global::Plate_D1* instance) : base((global::Plate_D1*)instance) { }
		public NativeHandleD1(global::Plate_D1* instance, bool deleteOnFinalize) : base((global::Plate_D1*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeHandleD2 {
		public NativeHandleD2(global::Plate_D2* instance) : base((global::Plate_D2*)instance) { }
		public NativeHandleD2(global::Plate_D2* instance, bool deleteOnFinalize) : base((global::Plate_D2*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeHandleD3 {
		public NativeHandleD3(global::Plate_D3* instance) : base((global::Plate_D3*)instance) { }
		public NativeHandleD3(global::Plate_D3* instance, bool deleteOnFinalize) : base((global::Plate_D3*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeHandleDeleter {
		public NativeHandleDeleter(global::IntWalk_TheInt2S* instance) : base((global::IntWalk_TheInt2S*)instance) { }
		public NativeHandleDeleter(global::IntWalk_TheInt2S* instance, bool deleteOnFinalize) : base((global::IntWalk_TheInt2S*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeHandleFreeGtoC {
		public NativeHandleFreeGtoC(global::Plate_FreeGtoCConstraint* instance) : base((global::Plate_FreeGtoCConstraint*)instance) { }
		public NativeHandleFreeGtoC(global::Plate_FreeGtoCConstraint* instance, bool deleteOnFinalize) : base((global::Plate_FreeGtoCConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeHandleGtoC {
		public NativeHandleGtoC(global::Plate_GtoCConstraint* instance) : base((global::Plate_GtoCConstraint*)instance) { }
		public NativeHandleGtoC(global::Plate_GtoCConstraint* instance, bool deleteOnFinalize) : base((global::Plate_GtoCConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeInt4Object {
		public NativeInt4Object(global::NativeInt4* instance) : base((global::NativeInt4*)instance) { }
		public NativeInt4Object(global::NativeInt4* instance, bool deleteOnFinalize) : base((global::NativeInt4*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeHandleWithDelete {
		public NativeHandleWithDelete(global::AppDef_ParLeastSquareOfTheGradient* instance) : base((global::AppDef_ParLeastSquareOfTheGradient*)instance) { }
		public NativeHandleWithDelete(global::AppDef_ParLeastSquareOfTheGradient* instance, bool deleteOnFinalize) : base((global::AppDef_ParLeastSquareOfTheGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CappingAlgoNativeHandleWithDelete {
		public CappingAlgoNativeHandleWithDelete(global::OpenGl_CappingAlgo* instance) : base((global::OpenGl_CappingAlgo*)instance) { }
		public CappingAlgoNativeHandleWithDelete(global::OpenGl_CappingAlgo* instance, bool deleteOnFinalize) : base((global::OpenGl_CappingAlgo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeUInt4Object {
		public NativeUInt4Object(global::NativeUInt4* instance) : base((global::NativeUInt4*)instance) { }
		public NativeUInt4Object(global::NativeUInt4* instance, bool deleteOnFinalize) : base((global::NativeUInt4*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeHeapHandle {
		public NativeHeapHandle(global::gp_QuaternionSLerp* instance) : base((global::gp_QuaternionSLerp*)instance) { }
		public NativeHeapHandle(global::gp_QuaternionSLerp* instance, bool deleteOnFinalize) : base((global::gp_QuaternionSLerp*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeImpToolHandle {
		public NativeImpToolHandle(global::IntImpParGen_ImpTool._Internal.InstanceType* instance) : base((global::IntImpParGen_ImpTool._Internal.InstanceType*)instance) { }
		public NativeImpToolHandle(global::IntImpParGen_ImpTool._Internal.InstanceType* instance, bool deleteOnFinalize) : base((global::IntImpParGen_ImpTool._Internal.InstanceType*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeInsideDeletableObject {
		public NativeInsideDeletableObject(global::Contap_TheSearchInside* instance) : base((global::Contap_TheSearchInside*)instance) { }
		public NativeInsideDeletableObject(global::Contap_TheSearchInside* instance, bool deleteOnFinalize) : base((global::Contap_TheSearchInside*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeInt3Object {
		public NativeInt3Object(global::IntVec3Native* instance) : base((global::IntVec3Native*)instance) { }
		public NativeInt3Object(global::IntVec3Native* instance, bool deleteOnFinalize) : base((global::IntVec3Native*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeInterferenceIteratorObject {
		public NativeInterferenceIteratorObject(global::TopOpeBRepDS_InterferenceIterator* instance) : base((global::TopOpeBRepDS_InterferenceIterator*)instance) { }
		public NativeInterferenceIteratorObject(global::TopOpeBRepDS_InterferenceIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_InterferenceIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeInterpolateDeleter {
		public NativeInterpolateDeleter(global::Law_Interpolate* instance) : base((global::Law_Interpolate*)instance) { }
		public NativeInterpolateDeleter(global::Law_Interpolate* instance, bool deleteOnFinalize) : base((global::Law_Interpolate*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeIntersectionHandle {
		public NativeIntersectionHandle(global::IntPolyh_Intersection* instance) : base((global::IntPolyh_Intersection*)instance) { }
		public NativeIntersectionHandle(global::IntPolyh_Intersection* instance, bool deleteOnFinalize) : base((global::IntPolyh_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeIteratorOwner {
		public NativeIteratorOwner(global::TopOpeBRep_VPointInterIterator* instance) : base((global::TopOpeBRep_VPointInterIterator*)instance) { }
		public NativeIteratorOwner(global::TopOpeBRep_VPointInterIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_VPointInterIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeLeastSquare {
		public NativeLeastSquare(global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute* instance) : base((global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute*)instance) { }
		public NativeLeastSquare(global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeLeastSquareBase {
		public NativeLeastSquareBase(global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* instance) : base((global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute*)instance) { }
		public NativeLeastSquareBase(global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ApproxGradientbisLeastSquareHandle {
		public ApproxGradientbisLeastSquareHandle(global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* instance) : base((global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox*)instance) { }
		public ApproxGradientbisLeastSquareHandle(global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeLinTorusOwner {
		public NativeLinTorusOwner(global::IntAna_IntLinTorus* instance) : base((global::IntAna_IntLinTorus*)instance) { }
		public NativeLinTorusOwner(global::IntAna_IntLinTorus* instance, bool deleteOnFinalize) : base((global::IntAna_IntLinTorus*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeLocationObject {
		public NativeLocationObject(global::TopLoc_Location* instance) : base((global::TopLoc_Location*)instance) { }
		public NativeLocationObject(global::TopLoc_Location* instance, bool deleteOnFinalize) : base((global::TopLoc_Location*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeMat4Handle {
		public NativeMat4Handle(global::NativeMat4d* instance) : base((global::NativeMat4d*)instance) { }
		public NativeMat4Handle(global::NativeMat4d* instance, bool deleteOnFinalize) : base((global::NativeMat4d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeMaterialBase {
		public NativeMaterialBase(global::OpenGl_Material* instance) : base((global::OpenGl_Material*)instance) { }
		public NativeMaterialBase(global::OpenGl_Material* instance, bool deleteOnFinalize) : base((global::OpenGl_Material*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeMemoryObject {
		public NativeMemoryObject(global::BRepLib_FindSurface* instance) : base((global::BRepLib_FindSurface*)instance) { }
		public NativeMemoryObject(global::BRepLib_FindSurface* instance, bool deleteOnFinalize) : base((global::BRepLib_FindSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeBndBox4fHandle {
		public NativeBndBox4fHandle(global::NativeBndBox4f* instance) : base((global::NativeBndBox4f*)instance) { }
		public NativeBndBox4fHandle(global::NativeBndBox4f* instance, bool deleteOnFinalize) : base((global::NativeBndBox4f*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeMeshHandle {
		public NativeMeshHandle(global::IntPolyh_MaillageAffinage* instance) : base((global::IntPolyh_MaillageAffinage*)instance) { }
		public NativeMeshHandle(global::IntPolyh_MaillageAffinage* instance, bool deleteOnFinalize) : base((global::IntPolyh_MaillageAffinage*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeMeshPointerHandle {
		public NativeMeshPointerHandle(global::IntPolyh_MaillageAffinage** instance) : base((global::IntPolyh_MaillageAffinage**)instance) { }
		public NativeMeshPointerHandle(global::IntPolyh_MaillageAffinage** instance, bool deleteOnFinalize) : base((global::IntPolyh_MaillageAffinage**)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeModifierHandle {
		public NativeModifierHandle(global::BRepTools_Modifier* instance) : base((global::BRepTools_Modifier*)instance) { }
		public NativeModifierHandle(global::BRepTools_Modifier* instance, bool deleteOnFinalize) : base((global::BRepTools_Modifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeMultiLineDeleter {
		public NativeMultiLineDeleter(global::BRepApprox_TheMultiLineOfApprox* instance) : base((global::BRepApprox_TheMultiLineOfApprox*)instance) { }
		public NativeMultiLineDeleter(global::BRepApprox_TheMultiLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_TheMultiLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeMultiLineToolDeleter {
		public NativeMultiLineToolDeleter(global::BRepApprox_TheMultiLineToolOfApprox* instance) : base((global::BRepApprox_TheMultiLineToolOfApprox*)instance) { }
		public NativeMultiLineToolDeleter(global::BRepApprox_TheMultiLineToolOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_TheMultiLineToolOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeMutexOwner {
		public NativeMutexOwner(global::TopTools_MutexForShapeProvider* instance) : base((global::TopTools_MutexForShapeProvider*)instance) { }
		public NativeMutexOwner(global::TopTools_MutexForShapeProvider* instance, bool deleteOnFinalize) : base((global::TopTools_MutexForShapeProvider*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeObject16Base {
		public NativeObject16Base(global::NativeVec2dData* instance) : base((global::NativeVec2dData*)instance) { }
		public NativeObject16Base(global::NativeVec2dData* instance, bool deleteOnFinalize) : base((global::NativeVec2dData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class UnsignedByte4Handle {
		public UnsignedByte4Handle(global::NativeVec4Ub* instance) : base((global::NativeVec4Ub*)instance) { }
		public UnsignedByte4Handle(global::NativeVec4Ub* instance, bool deleteOnFinalize) : base((global::NativeVec4Ub*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativePaveOwner {
		public NativePaveOwner(global::BOPDS_Pave* instance) : base((global::BOPDS_Pave*)instance) { }
		public NativePaveOwner(global::BOPDS_Pave* instance, bool deleteOnFinalize) : base((global::BOPDS_Pave*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeObjectDeletable {
		public NativeObjectDeletable(global::Draw_Color* instance) : base((global::Draw_Color*)instance) { }
		public NativeObjectDeletable(global::Draw_Color* instance, bool deleteOnFinalize) : base((global::Draw_Color*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeObjectDeleter {
		public NativeObjectDeleter(global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* instance) : base((global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)instance) { }
		public NativeObjectDeleter(global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PolyhedronOfHInterNativeDeleter {
		public PolyhedronOfHInterNativeDeleter(global::IntCurveSurface_ThePolyhedronOfHInter* instance) : base((global::IntCurveSurface_ThePolyhedronOfHInter*)instance) { }
		public PolyhedronOfHInterNativeDeleter(global::IntCurveSurface_ThePolyhedronOfHInter* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_ThePolyhedronOfHInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeObjectOwner {
		public NativeObjectOwner(global::TopOpeBRep_VPointInterClassifier* instance) : base((global::TopOpeBRep_VPointInterClassifier*)instance) { }
		public NativeObjectOwner(global::TopOpeBRep_VPointInterClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_VPointInterClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeObjectWithDelete {
		public NativeObjectWithDelete(global::AppDef_MyLineTool* instance) : base((global::AppDef_MyLineTool*)instance) { }
		public NativeObjectWithDelete(global::AppDef_MyLineTool* instance, bool deleteOnFinalize) : base((global::AppDef_MyLineTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GradientLeastSquareNativeOwner {
		public GradientLeastSquareNativeOwner(global::AppDef_ParLeastSquareOfMyGradientOfCompute* instance) : base((global::AppDef_ParLeastSquareOfMyGradientOfCompute*)instance) { }
		public GradientLeastSquareNativeOwner(global::AppDef_ParLeastSquareOfMyGradientOfCompute* instance, bool deleteOnFinalize) : base((global::AppDef_ParLeastSquareOfMyGradientOfCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeOnBoundsDeleter {
		public NativeOnBoundsDeleter(global::IntPatch_TheSOnBounds* instance) : base((global::IntPatch_TheSOnBounds*)instance) { }
		public NativeOnBoundsDeleter(global::IntPatch_TheSOnBounds* instance, bool deleteOnFinalize) : base((global::IntPatch_TheSOnBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeOwnedBGR {
		public NativeOwnedBGR(global::Image_ColorBGR* instance) : base((global::Image_ColorBGR*)instance) { }
		public NativeOwnedBGR(global::Image_ColorBGR* instance, bool deleteOnFinalize) : base((global::Image_ColorBGR*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeOwnedBGR32 {
		public NativeOwnedBGR32(global::Image_ColorBGR32* instance) : base((global::Image_ColorBGR32*)instance) { }
		public NativeOwnedBGR32(global::Image_ColorBGR32* instance, bool deleteOnFinalize) : base((global::Image_ColorBGR32*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeOwnedBGRA {
		public NativeOwnedBGRA(global::Image_ColorBGRA* instance) : base((global::Image_ColorBGRA*)instance) { }
		public NativeOwnedBGRA(global::Image_ColorBGRA* instance, bool deleteOnFinalize) : base((global::Image_ColorBGRA*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeOwnedHandle {
		public NativeOwnedHandle(global::IFSelect_SelectionIterator* instance) : base((global::IFSelect_SelectionIterator*)instance) { }
		public NativeOwnedHandle(global::IFSelect_SelectionIterator* instance, bool deleteOnFinalize) : base((global::IFSelect_SelectionIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MeasurementOwnedHandle {
		public MeasurementOwnedHandle(global::Units_Measurement* instance) : base((global::Units_Measurement*)instance) { }
		public MeasurementOwnedHandle(global::Units_Measurement* instance, bool deleteOnFinalize) : base((global::Units_Measurement*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeOwnedObject {
		public NativeOwnedObject(global::BOPTools_CoupleOfShape* instance) : base((global::BOPTools_CoupleOfShape*)instance) { }
		public NativeOwnedObject(global::BOPTools_CoupleOfShape* instance, bool deleteOnFinalize) : base((global::BOPTools_CoupleOfShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ElementarySurfaceOwningHandle {
		public ElementarySurfaceOwningHandle(global::Convert_ElementarySurfaceToBSplineSurface* instance) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance) { }
		public ElementarySurfaceOwningHandle(global::Convert_ElementarySurfaceToBSplineSurface* instance, bool deleteOnFinalize) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeOwnedObject2d {
		public NativeOwnedObject2d(global::CSLib_Class2d* instance) : base((global::CSLib_Class2d*)instance) { }
		public NativeOwnedObject2d(global::CSLib_Class2d* instance, bool deleteOnFinalize) : base((global::CSLib_Class2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CPntsUniformDeflectionOwningHandle {
		public CPntsUniformDeflectionOwningHandle(global::CPnts_UniformDeflection* instance) : base((global::CPnts_UniformDeflection*)instance) { }
		public CPntsUniformDeflectionOwningHandle(global::CPnts_UniformDeflection* instance, bool deleteOnFinalize) : base((global::CPnts_UniformDeflection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class WireOrderOwnedObject {
		public WireOrderOwnedObject(global::ShapeAnalysis_WireOrder* instance) : base((global::ShapeAnalysis_WireOrder*)instance) { }
		public WireOrderOwnedObject(global::ShapeAnalysis_WireOrder* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_WireOrder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeOwnedShapeCustomCurveObject {
		public NativeOwnedShapeCustomCurveObject(global::ShapeCustom_Curve* instance) : base((global::ShapeCustom_Curve*)instance) { }
		public NativeOwnedShapeCustomCurveObject(global::ShapeCustom_Curve* instance, bool deleteOnFinalize) : base((global::ShapeCustom_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeCustomSurfaceOwnedObject {
		public ShapeCustomSurfaceOwnedObject(global::ShapeCustom_Surface* instance) : base((global::ShapeCustom_Surface*)instance) { }
		public ShapeCustomSurfaceOwnedObject(global::ShapeCustom_Surface* instance, bool deleteOnFinalize) : base((global::ShapeCustom_Surface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeOwnedRGB32 {
		public NativeOwnedRGB32(global::Image_ColorRGB32* instance) : base((global::Image_ColorRGB32*)instance) { }
		public NativeOwnedRGB32(global::Image_ColorRGB32* instance, bool deleteOnFinalize) : base((global::Image_ColorRGB32*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeOwnedRGBA {
		public NativeOwnedRGBA(global::Image_ColorRGBA* instance) : base((global::Image_ColorRGBA*)instance) { }
		public NativeOwnedRGBA(global::Image_ColorRGBA* instance, bool deleteOnFinalize) : base((global::Image_ColorRGBA*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativePlane {
		public NativePlane(global::gp_Pln* instance) : base((global::gp_Pln*)instance) { }
		public NativePlane(global::gp_Pln* instance, bool deleteOnFinalize) : base((global::gp_Pln*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativePnt2dOwner {
		public NativePnt2dOwner(global::gp_Pnt2d* instance) : base((global::gp_Pnt2d*)instance) { }
		public NativePnt2dOwner(global::gp_Pnt2d* instance, bool deleteOnFinalize) : base((global::gp_Pnt2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativePointHandle {
		public NativePointHandle(global::Blend_Point* instance) : base((global::Blend_Point*)instance) { }
		public NativePointHandle(global::Blend_Point* instance, bool deleteOnFinalize) : base((global::Blend_Point*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyhPointHandle {
		public IntPolyhPointHandle(global::IntPolyh_Point* instance) : base((global::IntPolyh_Point*)instance) { }
		public IntPolyhPointHandle(global::IntPolyh_Point* instance, bool deleteOnFinalize) : base((global::IntPolyh_Point*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativePointOnRstDeletableBase {
		public NativePointOnRstDeletableBase(global::BRepBlend_PointOnRst* instance) : base((global::BRepBlend_PointOnRst*)instance) { }
		public NativePointOnRstDeletableBase(global::BRepBlend_PointOnRst* instance, bool deleteOnFinalize) : base((global::BRepBlend_PointOnRst*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativePrincipalPropsOwner {
		public NativePrincipalPropsOwner(global::GProp_PrincipalProps* instance) : base((global::GProp_PrincipalProps*)instance) { }
		public NativePrincipalPropsOwner(global::GProp_PrincipalProps* instance, bool deleteOnFinalize) : base((global::GProp_PrincipalProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativePrismOwner {
		public NativePrismOwner(global::BRepSweep_Prism* instance) : base((global::BRepSweep_Prism*)instance) { }
		public NativePrismOwner(global::BRepSweep_Prism* instance, bool deleteOnFinalize) : base((global::BRepSweep_Prism*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativePtr8Base {
		public NativePtr8Base(global::NativeVec2uData* instance) : base((global::NativeVec2uData*)instance) { }
		public NativePtr8Base(global::NativeVec2uData* instance, bool deleteOnFinalize) : base((global::NativeVec2uData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeQuadQuadOwner {
		public NativeQuadQuadOwner(global::IntAna_IntQuadQuad* instance) : base((global::IntAna_IntQuadQuad*)instance) { }
		public NativeQuadQuadOwner(global::IntAna_IntQuadQuad* instance, bool deleteOnFinalize) : base((global::IntAna_IntQuadQuad*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeQuadricOwner {
		public NativeQuadricOwner(global::Prs3d_ToolQuadric* instance) : base((global::Prs3d_ToolQuadric*)instance) { }
		public NativeQuadricOwner(global::Prs3d_ToolQuadric* instance, bool deleteOnFinalize) : base((global::Prs3d_ToolQuadric*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeRangeHandle {
		public NativeRangeHandle(global::Bnd_Range* instance) : base((global::Bnd_Range*)instance) { }
		public NativeRangeHandle(global::Bnd_Range* instance, bool deleteOnFinalize) : base((global::Bnd_Range*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StlReaderOwningHandle {
		public StlReaderOwningHandle(global::StlAPI_Reader* instance) : base((global::StlAPI_Reader*)instance) { }
		public StlReaderOwningHandle(global::StlAPI_Reader* instance, bool deleteOnFinalize) : base((global::StlAPI_Reader*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeRef56 {
		public NativeRef56(global::NativeBndBox3d* instance) : base((global::NativeBndBox3d*)instance) { }
		public NativeRef56(global::NativeBndBox3d* instance, bool deleteOnFinalize) : base((global::NativeBndBox3d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeRef8Base {
		public NativeRef8Base(global::NativeVec2iData* instance) : base((global::NativeVec2iData*)instance) { }
		public NativeRef8Base(global::NativeVec2iData* instance, bool deleteOnFinalize) : base((global::NativeVec2iData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeRefWithDelete {
		public NativeRefWithDelete(global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* instance) : base((global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute*)instance) { }
		public NativeRefWithDelete(global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeResConstraintHandle {
		public NativeResConstraintHandle(global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* instance) : base((global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox*)instance) { }
		public NativeResConstraintHandle(global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CheckIteratorNativeResource {
		public CheckIteratorNativeResource(global::Interface_CheckIterator* instance) : base((global::Interface_CheckIterator*)instance) { }
		public CheckIteratorNativeResource(global::Interface_CheckIterator* instance, bool deleteOnFinalize) : base((global::Interface_CheckIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeResultHandle {
		public NativeResultHandle(global::IFSelect_ShareOutResult* instance) : base((global::IFSelect_ShareOutResult*)instance) { }
		public NativeResultHandle(global::IFSelect_ShareOutResult* instance, bool deleteOnFinalize) : base((global::IFSelect_ShareOutResult*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeRstRstLineBuilderDeletableBase {
		public NativeRstRstLineBuilderDeletableBase(global::BRepBlend_RstRstLineBuilder* instance) : base((global::BRepBlend_RstRstLineBuilder*)instance) { }
		public NativeRstRstLineBuilderDeletableBase(global::BRepBlend_RstRstLineBuilder* instance, bool deleteOnFinalize) : base((global::BRepBlend_RstRstLineBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeSegmentDeletableObject {
		public NativeSegmentDeletableObject(global::Contap_TheSegmentOfTheSearch* instance) : base((global::Contap_TheSegmentOfTheSearch*)instance) { }
		public NativeSegmentDeletableObject(global::Contap_TheSegmentOfTheSearch* instance, bool deleteOnFinalize) : base((global::Contap_TheSegmentOfTheSearch*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeSegmentDeleter {
		public NativeSegmentDeleter(global::IntPatch_TheSegmentOfTheSOnBounds* instance) : base((global::IntPatch_TheSegmentOfTheSOnBounds*)instance) { }
		public NativeSegmentDeleter(global::IntPatch_TheSegmentOfTheSOnBounds* instance, bool deleteOnFinalize) : base((global::IntPatch_TheSegmentOfTheSOnBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeSessionHandle {
		public NativeSessionHandle(global::IFSelect_SessionFile* instance) : base((global::IFSelect_SessionFile*)instance) { }
		public NativeSessionHandle(global::IFSelect_SessionFile* instance, bool deleteOnFinalize) : base((global::IFSelect_SessionFile*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeSharedLibraryBase {
		public NativeSharedLibraryBase(global::OSD_SharedLibrary* instance) : base((global::OSD_SharedLibrary*)instance) { }
		public NativeSharedLibraryBase(global::OSD_SharedLibrary* instance, bool deleteOnFinalize) : base((global::OSD_SharedLibrary*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeShellCornerHandle {
		public NativeShellCornerHandle(global::BRepFill_TrimShellCorner* instance) : base((global::BRepFill_TrimShellCorner*)instance) { }
		public NativeShellCornerHandle(global::BRepFill_TrimShellCorner* instance, bool deleteOnFinalize) : base((global::BRepFill_TrimShellCorner*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeSphere {
		public NativeSphere(global::gp_Sphere* instance) : base((global::gp_Sphere*)instance) { }
		public NativeSphere(global::gp_Sphere* instance, bool deleteOnFinalize) : base((global::gp_Sphere*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeSphereHandle {
		public NativeSphereHandle(global::Bnd_Sphere* instance) : base((global::Bnd_Sphere*)instance) { }
		public NativeSphereHandle(global::Bnd_Sphere* instance, bool deleteOnFinalize) : base((global::Bnd_Sphere*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeStateBase {
		public NativeStateBase(global::OpenGl_StateInterface* instance) : base((global::OpenGl_StateInterface*)instance) { }
		public NativeStateBase(global::OpenGl_StateInterface* instance, bool deleteOnFinalize) : base((global::OpenGl_StateInterface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeStatHandle {
		public NativeStatHandle(global::Interface_STAT._Internal.InstanceType* instance) : base((global::Interface_STAT._Internal.InstanceType*)instance) { }
		public NativeStatHandle(global::Interface_STAT._Internal.InstanceType* instance, bool deleteOnFinalize) : base((global::Interface_STAT._Internal.InstanceType*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MoniToolStatHandle {
		public MoniToolStatHandle(global::MoniTool_Stat* instance) : base((global::MoniTool_Stat*)instance) { }
		public MoniToolStatHandle(global::MoniTool_Stat* instance, bool deleteOnFinalize) : base((global::MoniTool_Stat*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeStructBase {
		public NativeStructBase(global::Quantity_ColorRGBA* instance) : base((global::Quantity_ColorRGBA*)instance) { }
		public NativeStructBase(global::Quantity_ColorRGBA* instance, bool deleteOnFinalize) : base((global::Quantity_ColorRGBA*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeSurfaceToolOwner {
		public NativeSurfaceToolOwner(global::BRepApprox_SurfaceTool* instance) : base((global::BRepApprox_SurfaceTool*)instance) { }
		public NativeSurfaceToolOwner(global::BRepApprox_SurfaceTool* instance, bool deleteOnFinalize) : base((global::BRepApprox_SurfaceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeTrimSurfaceToolOwner {
		public NativeTrimSurfaceToolOwner(global::BRepFill_TrimSurfaceTool* instance) : base((global::BRepFill_TrimSurfaceTool*)instance) { }
		public NativeTrimSurfaceToolOwner(global::BRepFill_TrimSurfaceTool* instance, bool deleteOnFinalize) : base((global::BRepFill_TrimSurfaceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeSweepToolBase {
		public NativeSweepToolBase(global::BRepSweep_Tool* instance) : base((global::BRepSweep_Tool*)instance) { }
		public NativeSweepToolBase(global::BRepSweep_Tool* instance, bool deleteOnFinalize) : base((global::BRepSweep_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeTensorHandle {
		public NativeTensorHandle(global::BlendFunc_Tensor* instance) : base((global::BlendFunc_Tensor*)instance) { }
		public NativeTensorHandle(global::BlendFunc_Tensor* instance, bool deleteOnFinalize) : base((global::BlendFunc_Tensor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeTextOwner {
		public NativeTextOwner(global::Prs3d_Text* instance) : base((global::Prs3d_Text*)instance) { }
		public NativeTextOwner(global::Prs3d_Text* instance, bool deleteOnFinalize) : base((global::Prs3d_Text*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeThreadObject {
		public NativeThreadObject(global::OSD_Thread* instance) : base((global::OSD_Thread*)instance) { }
		public NativeThreadObject(global::OSD_Thread* instance, bool deleteOnFinalize) : base((global::OSD_Thread*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeTileSamplerHandle {
		public NativeTileSamplerHandle(global::OpenGl_TileSampler* instance) : base((global::OpenGl_TileSampler*)instance) { }
		public NativeTileSamplerHandle(global::OpenGl_TileSampler* instance, bool deleteOnFinalize) : base((global::OpenGl_TileSampler*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeTimerSentryHandle {
		public NativeTimerSentryHandle(global::MoniTool_TimerSentry* instance) : base((global::MoniTool_TimerSentry*)instance) { }
		public NativeTimerSentryHandle(global::MoniTool_TimerSentry* instance, bool deleteOnFinalize) : base((global::MoniTool_TimerSentry*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SplitToolOwningHandle {
		public SplitToolOwningHandle(global::ShapeFix_SplitTool* instance) : base((global::ShapeFix_SplitTool*)instance) { }
		public SplitToolOwningHandle(global::ShapeFix_SplitTool* instance, bool deleteOnFinalize) : base((global::ShapeFix_SplitTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeTrsfObject {
		public NativeTrsfObject(global::gp_GTrsf* instance) : base((global::gp_GTrsf*)instance) { }
		public NativeTrsfObject(global::gp_GTrsf* instance, bool deleteOnFinalize) : base((global::gp_GTrsf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeUInt3Object {
		public NativeUInt3Object(global::UIntVec3Native* instance) : base((global::UIntVec3Native*)instance) { }
		public NativeUInt3Object(global::UIntVec3Native* instance, bool deleteOnFinalize) : base((global::UIntVec3Native*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeUtilsWrapper {
		public NativeUtilsWrapper(global::XSControl_Utils* instance) : base((global::XSControl_Utils*)instance) { }
		public NativeUtilsWrapper(global::XSControl_Utils* instance, bool deleteOnFinalize) : base((global::XSControl_Utils*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeValue2Base {
		public NativeValue2Base(global::NativeVec2bData* instance) : base((global::NativeVec2bData*)instance) { }
		public NativeValue2Base(global::NativeVec2bData* instance, bool deleteOnFinalize) : base((global::NativeVec2bData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeViewerOwner {
		public NativeViewerOwner(global::Draw_Viewer* instance) : base((global::Draw_Viewer*)instance) { }
		public NativeViewerOwner(global::Draw_Viewer* instance, bool deleteOnFinalize) : base((global::Draw_Viewer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeWireVertexBase {
		public NativeWireVertexBase(global::ShapeFix_WireVertex* instance) : base((global::ShapeFix_WireVertex*)instance) { }
		public NativeWireVertexBase(global::ShapeFix_WireVertex* instance, bool deleteOnFinalize) : base((global::ShapeFix_WireVertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeWIteratorOwner {
		public NativeWIteratorOwner(global::TopOpeBRep_WPointInterIterator* instance) : base((global::TopOpeBRep_WPointInterIterator*)instance) { }
		public NativeWIteratorOwner(global::TopOpeBRep_WPointInterIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_WPointInterIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeWLineToolDeleter {
		public NativeWLineToolDeleter(global::IntPatch_WLineTool* instance) : base((global::IntPatch_WLineTool*)instance) { }
		public NativeWLineToolDeleter(global::IntPatch_WLineTool* instance, bool deleteOnFinalize) : base((global::IntPatch_WLineTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeWPointOwner {
		public NativeWPointOwner(global::TopOpeBRep_WPointInter* instance) : base((global::TopOpeBRep_WPointInter*)instance) { }
		public NativeWPointOwner(global::TopOpeBRep_WPointInter* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_WPointInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeWrapperWithDelete {
		public NativeWrapperWithDelete(global::AppDef_ResConstraintOfMyGradientOfCompute* instance) : base((global::AppDef_ResConstraintOfMyGradientOfCompute*)instance) { }
		public NativeWrapperWithDelete(global::AppDef_ResConstraintOfMyGradientOfCompute* instance, bool deleteOnFinalize) : base((global::AppDef_ResConstraintOfMyGradientOfCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeWriterBase {
		public NativeWriterBase(global::IGESControl_Writer* instance) : base((global::IGESControl_Writer*)instance) { }
		public NativeWriterBase(global::IGESControl_Writer* instance, bool deleteOnFinalize) : base((global::IGESControl_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeStepWriterBase {
		public NativeStepWriterBase(global::STEPControl_Writer* instance) : base((global::STEPControl_Writer*)instance) { }
		public NativeStepWriterBase(global::STEPControl_Writer* instance, bool deleteOnFinalize) : base((global::STEPControl_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeWriterHandle {
		public NativeWriterHandle(global::StlAPI_Writer* instance) : base((global::StlAPI_Writer*)instance) { }
		public NativeWriterHandle(global::StlAPI_Writer* instance, bool deleteOnFinalize) : base((global::StlAPI_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeXYOwner {
		public NativeXYOwner(global::gp_XY* instance) : base((global::gp_XY*)instance) { }
		public NativeXYOwner(global::gp_XY* instance, bool deleteOnFinalize) : base((global::gp_XY*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeXyzObject {
		public NativeXyzObject(global::gp_XYZ* instance) : base((global::gp_XYZ*)instance) { }
		public NativeXyzObject(global::gp_XYZ* instance, bool deleteOnFinalize) : base((global::gp_XYZ*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NetworkNativeObject {
		public NetworkNativeObject(global::AdvApp2Var_Network* instance) : base((global::AdvApp2Var_Network*)instance) { }
		public NetworkNativeObject(global::AdvApp2Var_Network* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_Network*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NewShapeIteratorHandle {
		public NewShapeIteratorHandle(global::TNaming_NewShapeIterator* instance) : base((global::TNaming_NewShapeIterator*)instance) { }
		public NewShapeIteratorHandle(global::TNaming_NewShapeIterator* instance, bool deleteOnFinalize) : base((global::TNaming_NewShapeIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NewtonFunctionRootHandle {
		public NewtonFunctionRootHandle(global::math_NewtonFunctionRoot* instance) : base((global::math_NewtonFunctionRoot*)instance) { }
		public NewtonFunctionRootHandle(global::math_NewtonFunctionRoot* instance, bool deleteOnFinalize) : base((global::math_NewtonFunctionRoot*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NLPlateOwnedBase {
		public NLPlateOwnedBase(global::NLPlate_NLPlate* instance) : base((global::NLPlate_NLPlate*)instance) { }
		public NLPlateOwnedBase(global::NLPlate_NLPlate* instance, bool deleteOnFinalize) : base((global::NLPlate_NLPlate*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NormalProjectionHandleBase {
		public NormalProjectionHandleBase(global::BRepAlgo_NormalProjection* instance) : base((global::BRepAlgo_NormalProjection*)instance) { }
		public NormalProjectionHandleBase(global::BRepAlgo_NormalProjection* instance, bool deleteOnFinalize) : base((global::BRepAlgo_NormalProjection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OBBBase {
		public OBBBase(global::Bnd_OBB* instance) : base((global::Bnd_OBB*)instance) { }
		public OBBBase(global::Bnd_OBB* instance, bool deleteOnFinalize) : base((global::Bnd_OBB*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OffsetAncestorsOwner {
		public OffsetAncestorsOwner(global::BRepFill_OffsetAncestors* instance) : base((global::BRepFill_OffsetAncestors*)instance) { }
		public OffsetAncestorsOwner(global::BRepFill_OffsetAncestors* instance, bool deleteOnFinalize) : base((global::BRepFill_OffsetAncestors*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OffsetOwnedBase {
		public OffsetOwnedBase(global::BRepOffset_Offset* instance) : base((global::BRepOffset_Offset*)instance) { }
		public OffsetOwnedBase(global::BRepOffset_Offset* instance, bool deleteOnFinalize) : base((global::BRepOffset_Offset*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OffsetPresentationOwner {
		public OffsetPresentationOwner(global::DsgPrs_OffsetPresentation* instance) : base((global::DsgPrs_OffsetPresentation*)instance) { }
		public OffsetPresentationOwner(global::DsgPrs_OffsetPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_OffsetPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OffsetWireOwner {
		public OffsetWireOwner(global::BRepFill_OffsetWire* instance) : base((global::BRepFill_OffsetWire*)instance) { }
		public OffsetWireOwner(global::BRepFill_OffsetWire* instance, bool deleteOnFinalize) : base((global::BRepFill_OffsetWire*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OldShapeIteratorHandle {
		public OldShapeIteratorHandle(global::TNaming_OldShapeIterator* instance) : base((global::TNaming_OldShapeIterator*)instance) { }
		public OldShapeIteratorHandle(global::TNaming_OldShapeIterator* instance, bool deleteOnFinalize) : base((global::TNaming_OldShapeIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OperationOwnerBase {
		public OperationOwnerBase(global::LocOpe_Operation* instance) : base((global::LocOpe_Operation*)instance) { }
		public OperationOwnerBase(global::LocOpe_Operation* instance, bool deleteOnFinalize) : base((global::LocOpe_Operation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OrientedEdgeOwner {
		public OrientedEdgeOwner(global::BRepMesh_OrientedEdge* instance) : base((global::BRepMesh_OrientedEdge*)instance) { }
		public OrientedEdgeOwner(global::BRepMesh_OrientedEdge* instance, bool deleteOnFinalize) : base((global::BRepMesh_OrientedEdge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Owned2dNativeObject {
		public Owned2dNativeObject(global::Extrema_ExtPElC2d* instance) : base((global::Extrema_ExtPElC2d*)instance) { }
		public Owned2dNativeObject(global::Extrema_ExtPElC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPElC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedAnaIntersectionHandle {
		public OwnedAnaIntersectionHandle(global::IntAna2d_AnaIntersection* instance) : base((global::IntAna2d_AnaIntersection*)instance) { }
		public OwnedAnaIntersectionHandle(global::IntAna2d_AnaIntersection* instance, bool deleteOnFinalize) : base((global::IntAna2d_AnaIntersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedApplySequenceBase {
		public OwnedApplySequenceBase(global::ShapeProcessAPI_ApplySequence* instance) : base((global::ShapeProcessAPI_ApplySequence*)instance) { }
		public OwnedApplySequenceBase(global::ShapeProcessAPI_ApplySequence* instance, bool deleteOnFinalize) : base((global::ShapeProcessAPI_ApplySequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedBoxSortBase {
		public OwnedBoxSortBase(global::TopOpeBRepTool_BoxSort* instance) : base((global::TopOpeBRepTool_BoxSort*)instance) { }
		public OwnedBoxSortBase(global::TopOpeBRepTool_BoxSort* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_BoxSort*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedC2DFBase {
		public OwnedC2DFBase(global::TopOpeBRepTool_C2DF* instance) : base((global::TopOpeBRepTool_C2DF*)instance) { }
		public OwnedC2DFBase(global::TopOpeBRepTool_C2DF* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_C2DF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedCheckResultHandle {
		public OwnedCheckResultHandle(global::BOPAlgo_CheckResult* instance) : base((global::BOPAlgo_CheckResult*)instance) { }
		public OwnedCheckResultHandle(global::BOPAlgo_CheckResult* instance, bool deleteOnFinalize) : base((global::BOPAlgo_CheckResult*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedCheckTopologyHandle {
		public OwnedCheckTopologyHandle(global::MeshTest_CheckTopology* instance) : base((global::MeshTest_CheckTopology*)instance) { }
		public OwnedCheckTopologyHandle(global::MeshTest_CheckTopology* instance, bool deleteOnFinalize) : base((global::MeshTest_CheckTopology*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedClassiBase {
		public OwnedClassiBase(global::TopOpeBRepTool_CLASSI* instance) : base((global::TopOpeBRepTool_CLASSI*)instance) { }
		public OwnedClassiBase(global::TopOpeBRepTool_CLASSI* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_CLASSI*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedConicHandle {
		public OwnedConicHandle(global::IntAna2d_Conic* instance) : base((global::IntAna2d_Conic*)instance) { }
		public OwnedConicHandle(global::IntAna2d_Conic* instance, bool deleteOnFinalize) : base((global::IntAna2d_Conic*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedConicToolHandleBase {
		public OwnedConicToolHandleBase(global::IntCurve_IConicTool* instance) : base((global::IntCurve_IConicTool*)instance) { }
		public OwnedConicToolHandleBase(global::IntCurve_IConicTool* instance, bool deleteOnFinalize) : base((global::IntCurve_IConicTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedConnexityBase {
		public OwnedConnexityBase(global::TopOpeBRepTool_connexity* instance) : base((global::TopOpeBRepTool_connexity*)instance) { }
		public OwnedConnexityBase(global::TopOpeBRepTool_connexity* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_connexity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedDirectionHandle {
		public OwnedDirectionHandle(global::gp_Dir* instance) : base((global::gp_Dir*)instance) { }
		public OwnedDirectionHandle(global::gp_Dir* instance, bool deleteOnFinalize) : base((global::gp_Dir*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedDomainHandleBase {
		public OwnedDomainHandleBase(global::IntRes2d_Domain* instance) : base((global::IntRes2d_Domain*)instance) { }
		public OwnedDomainHandleBase(global::IntRes2d_Domain* instance, bool deleteOnFinalize) : base((global::IntRes2d_Domain*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedFaceDataBase {
		public OwnedFaceDataBase(global::HLRBRep_FaceData* instance) : base((global::HLRBRep_FaceData*)instance) { }
		public OwnedFaceDataBase(global::HLRBRep_FaceData* instance, bool deleteOnFinalize) : base((global::HLRBRep_FaceData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedFacesIntersectorHandle {
		public OwnedFacesIntersectorHandle(global::TopOpeBRep_FacesIntersector* instance) : base((global::TopOpeBRep_FacesIntersector*)instance) { }
		public OwnedFacesIntersectorHandle(global::TopOpeBRep_FacesIntersector* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_FacesIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedFFTransitionToolHandle {
		public OwnedFFTransitionToolHandle(global::TopOpeBRep_FFTransitionTool* instance) : base((global::TopOpeBRep_FFTransitionTool*)instance) { }
		public OwnedFFTransitionToolHandle(global::TopOpeBRep_FFTransitionTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_FFTransitionTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedGeomToolHandle {
		public OwnedGeomToolHandle(global::TopOpeBRep_GeomTool* instance) : base((global::TopOpeBRep_GeomTool*)instance) { }
		public OwnedGeomToolHandle(global::TopOpeBRep_GeomTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_GeomTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedGraphHandle {
		public OwnedGraphHandle(global::Interface_Graph* instance) : base((global::Interface_Graph*)instance) { }
		public OwnedGraphHandle(global::Interface_Graph* instance, bool deleteOnFinalize) : base((global::Interface_Graph*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedIndexRangeBase {
		public OwnedIndexRangeBase(global::BOPDS_IndexRange* instance) : base((global::BOPDS_IndexRange*)instance) { }
		public OwnedIndexRangeBase(global::BOPDS_IndexRange* instance, bool deleteOnFinalize) : base((global::BOPDS_IndexRange*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedIntPointHandle {
		public OwnedIntPointHandle(global::IntAna2d_IntPoint* instance) : base((global::IntAna2d_IntPoint*)instance) { }
		public OwnedIntPointHandle(global::IntAna2d_IntPoint* instance, bool deleteOnFinalize) : base((global::IntAna2d_IntPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedLabelHandle {
		public OwnedLabelHandle(global::TDF_Label* instance) : base((global::TDF_Label*)instance) { }
		public OwnedLabelHandle(global::TDF_Label* instance, bool deleteOnFinalize) : base((global::TDF_Label*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedLocaleHandle {
		public OwnedLocaleHandle(global::Standard_CLocaleSentry* instance) : base((global::Standard_CLocaleSentry*)instance) { }
		public OwnedLocaleHandle(global::Standard_CLocaleSentry* instance, bool deleteOnFinalize) : base((global::Standard_CLocaleSentry*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedMakeOffsetHandle {
		public OwnedMakeOffsetHandle(global::BRepOffset_MakeOffset* instance) : base((global::BRepOffset_MakeOffset*)instance) { }
		public OwnedMakeOffsetHandle(global::BRepOffset_MakeOffset* instance, bool deleteOnFinalize) : base((global::BRepOffset_MakeOffset*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedMeshBufferHandle {
		public OwnedMeshBufferHandle(global::MeshVS_Buffer* instance) : base((global::MeshVS_Buffer*)instance) { }
		public OwnedMeshBufferHandle(global::MeshVS_Buffer* instance, bool deleteOnFinalize) : base((global::MeshVS_Buffer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeClassifierBase {
		public OwnedNativeClassifierBase(global::BRepClass_FClass2dOfFClassifier* instance) : base((global::BRepClass_FClass2dOfFClassifier*)instance) { }
		public OwnedNativeClassifierBase(global::BRepClass_FClass2dOfFClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass_FClass2dOfFClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeCurveObject {
		public OwnedNativeCurveObject(global::ShapeAnalysis_Curve* instance) : base((global::ShapeAnalysis_Curve*)instance) { }
		public OwnedNativeCurveObject(global::ShapeAnalysis_Curve* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeEdgeData {
		public OwnedNativeEdgeData(global::HLRBRep_EdgeData* instance) : base((global::HLRBRep_EdgeData*)instance) { }
		public OwnedNativeEdgeData(global::HLRBRep_EdgeData* instance, bool deleteOnFinalize) : base((global::HLRBRep_EdgeData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeExtShapeObject {
		public OwnedNativeExtShapeObject(global::Extrema_ExtSS* instance) : base((global::Extrema_ExtSS*)instance) { }
		public OwnedNativeExtShapeObject(global::Extrema_ExtSS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeFunctions {
		public OwnedNativeFunctions(global::IFSelect_Functions* instance) : base((global::IFSelect_Functions*)instance) { }
		public OwnedNativeFunctions(global::IFSelect_Functions* instance, bool deleteOnFinalize) : base((global::IFSelect_Functions*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeGenExtCS {
		public OwnedNativeGenExtCS(global::Extrema_GenExtCS* instance) : base((global::Extrema_GenExtCS*)instance) { }
		public OwnedNativeGenExtCS(global::Extrema_GenExtCS* instance, bool deleteOnFinalize) : base((global::Extrema_GenExtCS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeGenExtPS {
		public OwnedNativeGenExtPS(global::Extrema_GenExtPS* instance) : base((global::Extrema_GenExtPS*)instance) { }
		public OwnedNativeGenExtPS(global::Extrema_GenExtPS* instance, bool deleteOnFinalize) : base((global::Extrema_GenExtPS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeGenExtSS {
		public OwnedNativeGenExtSS(global::Extrema_GenExtSS* instance) : base((global::Extrema_GenExtSS*)instance) { }
		public OwnedNativeGenExtSS(global::Extrema_GenExtSS* instance, bool deleteOnFinalize) : base((global::Extrema_GenExtSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeGenLocateExtCS {
		public OwnedNativeGenLocateExtCS(global::Extrema_GenLocateExtCS* instance) : base((global::Extrema_GenLocateExtCS*)instance) { }
		public OwnedNativeGenLocateExtCS(global::Extrema_GenLocateExtCS* instance, bool deleteOnFinalize) : base((global::Extrema_GenLocateExtCS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeHandle {
		public OwnedNativeHandle(global::Approx_SweepApproximation* instance) : base((global::Approx_SweepApproximation*)instance) { }
		public OwnedNativeHandle(global::Approx_SweepApproximation* instance, bool deleteOnFinalize) : base((global::Approx_SweepApproximation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GuidOwningHandle {
		public GuidOwningHandle(global::Standard_GUID* instance) : base((global::Standard_GUID*)instance) { }
		public GuidOwningHandle(global::Standard_GUID* instance, bool deleteOnFinalize) : base((global::Standard_GUID*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeHandle2d {
		public OwnedNativeHandle2d(global::Bnd_B2d* instance) : base((global::Bnd_B2d*)instance) { }
		public OwnedNativeHandle2d(global::Bnd_B2d* instance, bool deleteOnFinalize) : base((global::Bnd_B2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeHandle2f {
		public OwnedNativeHandle2f(global::Bnd_B2f* instance) : base((global::Bnd_B2f*)instance) { }
		public OwnedNativeHandle2f(global::Bnd_B2f* instance, bool deleteOnFinalize) : base((global::Bnd_B2f*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AnalyseOwningHandle {
		public AnalyseOwningHandle(global::BRepOffset_Analyse* instance) : base((global::BRepOffset_Analyse*)instance) { }
		public AnalyseOwningHandle(global::BRepOffset_Analyse* instance, bool deleteOnFinalize) : base((global::BRepOffset_Analyse*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dProjectPointOnCurveOwningHandle {
		public Geom2dProjectPointOnCurveOwningHandle(global::Geom2dAPI_ProjectPointOnCurve* instance) : base((global::Geom2dAPI_ProjectPointOnCurve*)instance) { }
		public Geom2dProjectPointOnCurveOwningHandle(global::Geom2dAPI_ProjectPointOnCurve* instance, bool deleteOnFinalize) : base((global::Geom2dAPI_ProjectPointOnCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedTransferIteratorHandle {
		public OwnedTransferIteratorHandle(global::Transfer_TransferIterator* instance) : base((global::Transfer_TransferIterator*)instance) { }
		public OwnedTransferIteratorHandle(global::Transfer_TransferIterator* instance, bool deleteOnFinalize) : base((global::Transfer_TransferIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedShapeExtendExplorerHandle {
		public OwnedShapeExtendExplorerHandle(global::ShapeExtend_Explorer* instance) : base((global::ShapeExtend_Explorer*)instance) { }
		public OwnedShapeExtendExplorerHandle(global::ShapeExtend_Explorer* instance, bool deleteOnFinalize) : base((global::ShapeExtend_Explorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShellSewingOwningHandle {
		public ShellSewingOwningHandle(global::ShapeUpgrade_ShellSewing* instance) : base((global::ShapeUpgrade_ShellSewing*)instance) { }
		public ShellSewingOwningHandle(global::ShapeUpgrade_ShellSewing* instance, bool deleteOnFinalize) : base((global::ShapeUpgrade_ShellSewing*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DimTolObjectsToolOwningHandle {
		public DimTolObjectsToolOwningHandle(global::XCAFDimTolObjects_Tool* instance) : base((global::XCAFDimTolObjects_Tool*)instance) { }
		public DimTolObjectsToolOwningHandle(global::XCAFDimTolObjects_Tool* instance, bool deleteOnFinalize) : base((global::XCAFDimTolObjects_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedTorusHandle {
		public OwnedTorusHandle(global::gp_Torus* instance) : base((global::gp_Torus*)instance) { }
		public OwnedTorusHandle(global::gp_Torus* instance, bool deleteOnFinalize) : base((global::gp_Torus*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeHandleBase {
		public OwnedNativeHandleBase(global::BRepClass_FacePassiveClassifier* instance) : base((global::BRepClass_FacePassiveClassifier*)instance) { }
		public OwnedNativeHandleBase(global::BRepClass_FacePassiveClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass_FacePassiveClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class QuadCurvExactHInterOwningHandle {
		public QuadCurvExactHInterOwningHandle(global::IntCurveSurface_TheQuadCurvExactHInter* instance) : base((global::IntCurveSurface_TheQuadCurvExactHInter*)instance) { }
		public QuadCurvExactHInterOwningHandle(global::IntCurveSurface_TheQuadCurvExactHInter* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_TheQuadCurvExactHInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeLinesObject {
		public OwnedNativeLinesObject(global::HLRAppli_ReflectLines* instance) : base((global::HLRAppli_ReflectLines*)instance) { }
		public OwnedNativeLinesObject(global::HLRAppli_ReflectLines* instance, bool deleteOnFinalize) : base((global::HLRAppli_ReflectLines*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeMesh {
		public OwnedNativeMesh(global::RWGltf_CafWriter.Mesh* instance) : base((global::RWGltf_CafWriter.Mesh*)instance) { }
		public OwnedNativeMesh(global::RWGltf_CafWriter.Mesh* instance, bool deleteOnFinalize) : base((global::RWGltf_CafWriter.Mesh*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeObject {
		public OwnedNativeObject(global::AppDef_Compute* instance) : base((global::AppDef_Compute*)instance) { }
		public OwnedNativeObject(global::AppDef_Compute* instance, bool deleteOnFinalize) : base((global::AppDef_Compute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeContextWriteObject {
		public OwnedNativeContextWriteObject(global::IFSelect_ContextWrite* instance) : base((global::IFSelect_ContextWrite*)instance) { }
		public OwnedNativeContextWriteObject(global::IFSelect_ContextWrite* instance, bool deleteOnFinalize) : base((global::IFSelect_ContextWrite*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedQuadQuadGeoObject {
		public OwnedQuadQuadGeoObject(global::IntAna_QuadQuadGeo* instance) : base((global::IntAna_QuadQuadGeo*)instance) { }
		public OwnedQuadQuadGeoObject(global::IntAna_QuadQuadGeo* instance, bool deleteOnFinalize) : base((global::IntAna_QuadQuadGeo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DracoParametersOwningHandle {
		public DracoParametersOwningHandle(global::RWGltf_DracoParameters* instance) : base((global::RWGltf_DracoParameters*)instance) { }
		public DracoParametersOwningHandle(global::RWGltf_DracoParameters* instance, bool deleteOnFinalize) : base((global::RWGltf_DracoParameters*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedCheckSmallFaceObject {
		public OwnedCheckSmallFaceObject(global::ShapeAnalysis_CheckSmallFace* instance) : base((global::ShapeAnalysis_CheckSmallFace*)instance) { }
		public OwnedCheckSmallFaceObject(global::ShapeAnalysis_CheckSmallFace* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_CheckSmallFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeNumShapeIteratorObject {
		public OwnedNativeNumShapeIteratorObject(global::Sweep_NumShapeIterator* instance) : base((global::Sweep_NumShapeIterator*)instance) { }
		public OwnedNativeNumShapeIteratorObject(global::Sweep_NumShapeIterator* instance, bool deleteOnFinalize) : base((global::Sweep_NumShapeIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChildNodeIteratorOwningHandle {
		public ChildNodeIteratorOwningHandle(global::TDataStd_ChildNodeIterator* instance) : base((global::TDataStd_ChildNodeIterator*)instance) { }
		public ChildNodeIteratorOwningHandle(global::TDataStd_ChildNodeIterator* instance, bool deleteOnFinalize) : base((global::TDataStd_ChildNodeIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeXSControlWriterObject {
		public OwnedNativeXSControlWriterObject(global::XSControl_Writer* instance) : base((global::XSControl_Writer*)instance) { }
		public OwnedNativeXSControlWriterObject(global::XSControl_Writer* instance, bool deleteOnFinalize) : base((global::XSControl_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedVecObject {
		public OwnedVecObject(global::gp_Vec* instance) : base((global::gp_Vec*)instance) { }
		public OwnedVecObject(global::gp_Vec* instance, bool deleteOnFinalize) : base((global::gp_Vec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class WorldViewProjStateOwningHandle {
		public WorldViewProjStateOwningHandle(global::Graphic3d_WorldViewProjState* instance) : base((global::Graphic3d_WorldViewProjState*)instance) { }
		public WorldViewProjStateOwningHandle(global::Graphic3d_WorldViewProjState* instance, bool deleteOnFinalize) : base((global::Graphic3d_WorldViewProjState*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedSkydomeBackgroundObject {
		public OwnedSkydomeBackgroundObject(global::Aspect_SkydomeBackground* instance) : base((global::Aspect_SkydomeBackground*)instance) { }
		public OwnedSkydomeBackgroundObject(global::Aspect_SkydomeBackground* instance, bool deleteOnFinalize) : base((global::Aspect_SkydomeBackground*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProgressRangeOwningHandle {
		public ProgressRangeOwningHandle(global::Message_ProgressRange* instance) : base((global::Message_ProgressRange*)instance) { }
		public ProgressRangeOwningHandle(global::Message_ProgressRange* instance, bool deleteOnFinalize) : base((global::Message_ProgressRange*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeSortCriterionObject {
		public OwnedNativeSortCriterionObject(global::SelectMgr_SortCriterion* instance) : base((global::SelectMgr_SortCriterion*)instance) { }
		public OwnedNativeSortCriterionObject(global::SelectMgr_SortCriterion* instance, bool deleteOnFinalize) : base((global::SelectMgr_SortCriterion*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeHatchParameterObject {
		public OwnedNativeHatchParameterObject(global::Hatch_Parameter* instance) : base((global::Hatch_Parameter*)instance) { }
		public OwnedNativeHatchParameterObject(global::Hatch_Parameter* instance, bool deleteOnFinalize) : base((global::Hatch_Parameter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedTrsf2dObject {
		public OwnedTrsf2dObject(global::gp_Trsf2d* instance) : base((global::gp_Trsf2d*)instance) { }
		public OwnedTrsf2dObject(global::gp_Trsf2d* instance, bool deleteOnFinalize) : base((global::gp_Trsf2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeApproxSeewingObject {
		public OwnedNativeApproxSeewingObject(global::BRepFill_ApproxSeewing* instance) : base((global::BRepFill_ApproxSeewing*)instance) { }
		public OwnedNativeApproxSeewingObject(global::BRepFill_ApproxSeewing* instance, bool deleteOnFinalize) : base((global::BRepFill_ApproxSeewing*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class VertexInfoOwningHandle {
		public VertexInfoOwningHandle(global::Draft_VertexInfo* instance) : base((global::Draft_VertexInfo*)instance) { }
		public VertexInfoOwningHandle(global::Draft_VertexInfo* instance, bool deleteOnFinalize) : base((global::Draft_VertexInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeExtPElCObject {
		public OwnedNativeExtPElCObject(global::Extrema_ExtPElC* instance) : base((global::Extrema_ExtPElC*)instance) { }
		public OwnedNativeExtPElCObject(global::Extrema_ExtPElC* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPElC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeAx22dObject {
		public OwnedNativeAx22dObject(global::gp_Ax22d* instance) : base((global::gp_Ax22d*)instance) { }
		public OwnedNativeAx22dObject(global::gp_Ax22d* instance, bool deleteOnFinalize) : base((global::gp_Ax22d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeInterCurveCurveObject {
		public OwnedNativeInterCurveCurveObject(global::Geom2dAPI_InterCurveCurve* instance) : base((global::Geom2dAPI_InterCurveCurve*)instance) { }
		public OwnedNativeInterCurveCurveObject(global::Geom2dAPI_InterCurveCurve* instance, bool deleteOnFinalize) : base((global::Geom2dAPI_InterCurveCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HlrAlgoInterferenceOwningHandle {
		public HlrAlgoInterferenceOwningHandle(global::HLRAlgo_Interference* instance) : base((global::HLRAlgo_Interference*)instance) { }
		public HlrAlgoInterferenceOwningHandle(global::HLRAlgo_Interference* instance, bool deleteOnFinalize) : base((global::HLRAlgo_Interference*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeObjectBase {
		public OwnedNativeObjectBase(global::BRepClass_FClassifier* instance) : base((global::BRepClass_FClassifier*)instance) { }
		public OwnedNativeObjectBase(global::BRepClass_FClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass_FClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AncestorsToolOwningHandle {
		public AncestorsToolOwningHandle(global::TopOpeBRepTool_AncestorsTool* instance) : base((global::TopOpeBRepTool_AncestorsTool*)instance) { }
		public AncestorsToolOwningHandle(global::TopOpeBRepTool_AncestorsTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_AncestorsTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeObjectXY {
		public OwnedNativeObjectXY(global::NCollection_CellFilter_InspectorXY* instance) : base((global::NCollection_CellFilter_InspectorXY*)instance) { }
		public OwnedNativeObjectXY(global::NCollection_CellFilter_InspectorXY* instance, bool deleteOnFinalize) : base((global::NCollection_CellFilter_InspectorXY*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeObjectXYZ {
		public OwnedNativeObjectXYZ(global::NCollection_CellFilter_InspectorXYZ* instance) : base((global::NCollection_CellFilter_InspectorXYZ*)instance) { }
		public OwnedNativeObjectXYZ(global::NCollection_CellFilter_InspectorXYZ* instance, bool deleteOnFinalize) : base((global::NCollection_CellFilter_InspectorXYZ*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativePair {
		public OwnedNativePair(global::BOPDS_Pair* instance) : base((global::BOPDS_Pair*)instance) { }
		public OwnedNativePair(global::BOPDS_Pair* instance, bool deleteOnFinalize) : base((global::BOPDS_Pair*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeProjector {
		public OwnedNativeProjector(global::HLRAlgo_Projector* instance) : base((global::HLRAlgo_Projector*)instance) { }
		public OwnedNativeProjector(global::HLRAlgo_Projector* instance, bool deleteOnFinalize) : base((global::HLRAlgo_Projector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeSurfaceObject {
		public OwnedNativeSurfaceObject(global::Extrema_ExtPElS* instance) : base((global::Extrema_ExtPElS*)instance) { }
		public OwnedNativeSurfaceObject(global::Extrema_ExtPElS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPElS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeTool {
		public OwnedNativeTool(global::Sweep_NumShapeTool* instance) : base((global::Sweep_NumShapeTool*)instance) { }
		public OwnedNativeTool(global::Sweep_NumShapeTool* instance, bool deleteOnFinalize) : base((global::Sweep_NumShapeTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNativeWrapper {
		public OwnedNativeWrapper(global::BRepFill_Generator* instance) : base((global::BRepFill_Generator*)instance) { }
		public OwnedNativeWrapper(global::BRepFill_Generator* instance, bool deleteOnFinalize) : base((global::BRepFill_Generator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedCurve2dToolWrapper {
		public OwnedCurve2dToolWrapper(global::Geom2dLProp_Curve2dTool* instance) : base((global::Geom2dLProp_Curve2dTool*)instance) { }
		public OwnedCurve2dToolWrapper(global::Geom2dLProp_Curve2dTool* instance, bool deleteOnFinalize) : base((global::Geom2dLProp_Curve2dTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedOperLibraryWrapper {
		public OwnedOperLibraryWrapper(global::ShapeProcess_OperLibrary* instance) : base((global::ShapeProcess_OperLibrary*)instance) { }
		public OwnedOperLibraryWrapper(global::ShapeProcess_OperLibrary* instance, bool deleteOnFinalize) : base((global::ShapeProcess_OperLibrary*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedNumericCurveWrapper {
		public OwnedNumericCurveWrapper(global::Geom2dLProp_NumericCurInf2d* instance) : base((global::Geom2dLProp_NumericCurInf2d*)instance) { }
		public OwnedNumericCurveWrapper(global::Geom2dLProp_NumericCurInf2d* instance, bool deleteOnFinalize) : base((global::Geom2dLProp_NumericCurInf2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedResolveObject {
		public OwnedResolveObject(global::ProjLib_PrjResolve* instance) : base((global::ProjLib_PrjResolve*)instance) { }
		public OwnedResolveObject(global::ProjLib_PrjResolve* instance, bool deleteOnFinalize) : base((global::ProjLib_PrjResolve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OwnedWireSegmentHandle {
		public OwnedWireSegmentHandle(global::ShapeFix_WireSegment* instance) : base((global::ShapeFix_WireSegment*)instance) { }
		public OwnedWireSegmentHandle(global::ShapeFix_WireSegment* instance, bool deleteOnFinalize) : base((global::ShapeFix_WireSegment*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PackedMapNativeOwner {
		public PackedMapNativeOwner(global::TColStd_PackedMapOfInteger* instance) : base((global::TColStd_PackedMapOfInteger*)instance) { }
		public PackedMapNativeOwner(global::TColStd_PackedMapOfInteger* instance, bool deleteOnFinalize) : base((global::TColStd_PackedMapOfInteger*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ParabNativeHandle {
		public ParabNativeHandle(global::gp_Parab* instance) : base((global::gp_Parab*)instance) { }
		public ParabNativeHandle(global::gp_Parab* instance, bool deleteOnFinalize) : base((global::gp_Parab*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ParallelHandle {
		public ParallelHandle(global::OSD_Parallel* instance) : base((global::OSD_Parallel*)instance) { }
		public ParallelHandle(global::OSD_Parallel* instance, bool deleteOnFinalize) : base((global::OSD_Parallel*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ParalPresentationOwner {
		public ParalPresentationOwner(global::DsgPrs_ParalPresentation* instance) : base((global::DsgPrs_ParalPresentation*)instance) { }
		public ParalPresentationOwner(global::DsgPrs_ParalPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_ParalPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ParamsHandle {
		public ParamsHandle(global::DBRep_Params* instance) : base((global::DBRep_Params*)instance) { }
		public ParamsHandle(global::DBRep_Params* instance, bool deleteOnFinalize) : base((global::DBRep_Params*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PathHandle {
		public PathHandle(global::OSD_Path* instance) : base((global::OSD_Path*)instance) { }
		public PathHandle(global::OSD_Path* instance, bool deleteOnFinalize) : base((global::OSD_Path*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PathPointNativeHandle {
		public PathPointNativeHandle(global::IntPatch_ThePathPointOfTheSOnBounds* instance) : base((global::IntPatch_ThePathPointOfTheSOnBounds*)instance) { }
		public PathPointNativeHandle(global::IntPatch_ThePathPointOfTheSOnBounds* instance, bool deleteOnFinalize) : base((global::IntPatch_ThePathPointOfTheSOnBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PathPointOwner {
		public PathPointOwner(global::IntSurf_PathPoint* instance) : base((global::IntSurf_PathPoint*)instance) { }
		public PathPointOwner(global::IntSurf_PathPoint* instance, bool deleteOnFinalize) : base((global::IntSurf_PathPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PathPointToolOwner {
		public PathPointToolOwner(global::IntSurf_PathPointTool* instance) : base((global::IntSurf_PathPointTool*)instance) { }
		public PathPointToolOwner(global::IntSurf_PathPointTool* instance, bool deleteOnFinalize) : base((global::IntSurf_PathPointTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PbrMaterialHandle {
		public PbrMaterialHandle(global::XCAFDoc_VisMaterialPBR* instance) : base((global::XCAFDoc_VisMaterialPBR*)instance) { }
		public PbrMaterialHandle(global::XCAFDoc_VisMaterialPBR* instance, bool deleteOnFinalize) : base((global::XCAFDoc_VisMaterialPBR*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PConicNativeBase {
		public PConicNativeBase(global::IntCurve_PConic* instance) : base((global::IntCurve_PConic*)instance) { }
		public PConicNativeBase(global::IntCurve_PConic* instance, bool deleteOnFinalize) : base((global::IntCurve_PConic*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PCOwningHandle {
		public PCOwningHandle(global::Extrema_LocateExtPC* instance) : base((global::Extrema_LocateExtPC*)instance) { }
		public PCOwningHandle(global::Extrema_LocateExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_LocateExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PEquationOwnedBase {
		public PEquationOwnedBase(global::GProp_PEquation* instance) : base((global::GProp_PEquation*)instance) { }
		public PEquationOwnedBase(global::GProp_PEquation* instance, bool deleteOnFinalize) : base((global::GProp_PEquation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PerfMeterHandle {
		public PerfMeterHandle(global::OSD_PerfMeter* instance) : base((global::OSD_PerfMeter*)instance) { }
		public PerfMeterHandle(global::OSD_PerfMeter* instance, bool deleteOnFinalize) : base((global::OSD_PerfMeter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PerpenPresentationOwner {
		public PerpenPresentationOwner(global::DsgPrs_PerpenPresentation* instance) : base((global::DsgPrs_PerpenPresentation*)instance) { }
		public PerpenPresentationOwner(global::DsgPrs_PerpenPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_PerpenPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PickResultHandle {
		public PickResultHandle(global::SelectBasics_PickResult* instance) : base((global::SelectBasics_PickResult*)instance) { }
		public PickResultHandle(global::SelectBasics_PickResult* instance, bool deleteOnFinalize) : base((global::SelectBasics_PickResult*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PinpointConstraintHandle {
		public PinpointConstraintHandle(global::Plate_PinpointConstraint* instance) : base((global::Plate_PinpointConstraint*)instance) { }
		public PinpointConstraintHandle(global::Plate_PinpointConstraint* instance, bool deleteOnFinalize) : base((global::Plate_PinpointConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PipeOwnerBase {
		public PipeOwnerBase(global::LocOpe_Pipe* instance) : base((global::LocOpe_Pipe*)instance) { }
		public PipeOwnerBase(global::LocOpe_Pipe* instance, bool deleteOnFinalize) : base((global::LocOpe_Pipe*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PlanarSurfaceBase {
		public PlanarSurfaceBase(global::GeomLib_IsPlanarSurface* instance) : base((global::GeomLib_IsPlanarSurface*)instance) { }
		public PlanarSurfaceBase(global::GeomLib_IsPlanarSurface* instance, bool deleteOnFinalize) : base((global::GeomLib_IsPlanarSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PlaneConstraintHandle {
		public PlaneConstraintHandle(global::Plate_PlaneConstraint* instance) : base((global::Plate_PlaneConstraint*)instance) { }
		public PlaneConstraintHandle(global::Plate_PlaneConstraint* instance, bool deleteOnFinalize) : base((global::Plate_PlaneConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PlanePresentationHandle {
		public PlanePresentationHandle(global::DsgPrs_XYZPlanePresentation* instance) : base((global::DsgPrs_XYZPlanePresentation*)instance) { }
		public PlanePresentationHandle(global::DsgPrs_XYZPlanePresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_XYZPlanePresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PlateAijNativeBase {
		public PlateAijNativeBase(global::GeomPlate_Aij* instance) : base((global::GeomPlate_Aij*)instance) { }
		public PlateAijNativeBase(global::GeomPlate_Aij* instance, bool deleteOnFinalize) : base((global::GeomPlate_Aij*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Pnt2dBisecWrapper {
		public Pnt2dBisecWrapper(global::GccAna_Pnt2dBisec* instance) : base((global::GccAna_Pnt2dBisec*)instance) { }
		public Pnt2dBisecWrapper(global::GccAna_Pnt2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_Pnt2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PntFaceHandle {
		public PntFaceHandle(global::LocOpe_PntFace* instance) : base((global::LocOpe_PntFace*)instance) { }
		public PntFaceHandle(global::LocOpe_PntFace* instance, bool deleteOnFinalize) : base((global::LocOpe_PntFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PntNativeWrapper {
		public PntNativeWrapper(global::Select3D_Pnt* instance) : base((global::Select3D_Pnt*)instance) { }
		public PntNativeWrapper(global::Select3D_Pnt* instance, bool deleteOnFinalize) : base((global::Select3D_Pnt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PntOn2FacesHandle {
		public PntOn2FacesHandle(global::IntTools_PntOn2Faces* instance) : base((global::IntTools_PntOn2Faces*)instance) { }
		public PntOn2FacesHandle(global::IntTools_PntOn2Faces* instance, bool deleteOnFinalize) : base((global::IntTools_PntOn2Faces*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PntOn2SHandle {
		public PntOn2SHandle(global::IntSurf_PntOn2S* instance) : base((global::IntSurf_PntOn2S*)instance) { }
		public PntOn2SHandle(global::IntSurf_PntOn2S* instance, bool deleteOnFinalize) : base((global::IntSurf_PntOn2S*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PntOnFaceHandle {
		public PntOnFaceHandle(global::IntTools_PntOnFace* instance) : base((global::IntTools_PntOnFace*)instance) { }
		public PntOnFaceHandle(global::IntTools_PntOnFace* instance, bool deleteOnFinalize) : base((global::IntTools_PntOnFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Point2dNativeHandle {
		public Point2dNativeHandle(global::TopOpeBRep_Point2d* instance) : base((global::TopOpeBRep_Point2d*)instance) { }
		public Point2dNativeHandle(global::TopOpeBRep_Point2d* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_Point2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointClassifierHandle {
		public PointClassifierHandle(global::TopOpeBRep_PointClassifier* instance) : base((global::TopOpeBRep_PointClassifier*)instance) { }
		public PointClassifierHandle(global::TopOpeBRep_PointClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_PointClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointDataNativeWrapper {
		public PointDataNativeWrapper(global::Select3D_PointData* instance) : base((global::Select3D_PointData*)instance) { }
		public PointDataNativeWrapper(global::Select3D_PointData* instance, bool deleteOnFinalize) : base((global::Select3D_PointData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointDisposer {
		public PointDisposer(global::TopOpeBRepDS_Point* instance) : base((global::TopOpeBRepDS_Point*)instance) { }
		public PointDisposer(global::TopOpeBRepDS_Point* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Point*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointExplorerOwner {
		public PointExplorerOwner(global::TopOpeBRepDS_PointExplorer* instance) : base((global::TopOpeBRepDS_PointExplorer*)instance) { }
		public PointExplorerOwner(global::TopOpeBRepDS_PointExplorer* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_PointExplorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointGeomToolHandle {
		public PointGeomToolHandle(global::TopOpeBRep_PointGeomTool* instance) : base((global::TopOpeBRep_PointGeomTool*)instance) { }
		public PointGeomToolHandle(global::TopOpeBRep_PointGeomTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_PointGeomTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointHandle {
		public PointHandle(global::Contap_Point* instance) : base((global::Contap_Point*)instance) { }
		public PointHandle(global::Contap_Point* instance, bool deleteOnFinalize) : base((global::Contap_Point*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointIteratorDisposer {
		public PointIteratorDisposer(global::TopOpeBRepDS_PointIterator* instance) : base((global::TopOpeBRepDS_PointIterator*)instance) { }
		public PointIteratorDisposer(global::TopOpeBRepDS_PointIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_PointIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointNativeHandle {
		public PointNativeHandle(global::gp_Pnt* instance) : base((global::gp_Pnt*)instance) { }
		public PointNativeHandle(global::gp_Pnt* instance, bool deleteOnFinalize) : base((global::gp_Pnt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointOnCurve2dHandleBase {
		public PointOnCurve2dHandleBase(global::Extrema_POnCurv2d* instance) : base((global::Extrema_POnCurv2d*)instance) { }
		public PointOnCurve2dHandleBase(global::Extrema_POnCurv2d* instance, bool deleteOnFinalize) : base((global::Extrema_POnCurv2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointOnCurveNativeHandle {
		public PointOnCurveNativeHandle(global::Extrema_POnCurv* instance) : base((global::Extrema_POnCurv*)instance) { }
		public PointOnCurveNativeHandle(global::Extrema_POnCurv* instance, bool deleteOnFinalize) : base((global::Extrema_POnCurv*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointOnSurfaceHandle {
		public PointOnSurfaceHandle(global::Extrema_POnSurf* instance) : base((global::Extrema_POnSurf*)instance) { }
		public PointOnSurfaceHandle(global::Extrema_POnSurf* instance, bool deleteOnFinalize) : base((global::Extrema_POnSurf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PointsToBSplineHandle {
		public PointsToBSplineHandle(global::Geom2dAPI_PointsToBSpline* instance) : base((global::Geom2dAPI_PointsToBSpline*)instance) { }
		public PointsToBSplineHandle(global::Geom2dAPI_PointsToBSpline* instance, bool deleteOnFinalize) : base((global::Geom2dAPI_PointsToBSpline*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PolarApproxNativeBase {
		public PolarApproxNativeBase(global::ProjLib_ComputeApproxOnPolarSurface* instance) : base((global::ProjLib_ComputeApproxOnPolarSurface*)instance) { }
		public PolarApproxNativeBase(global::ProjLib_ComputeApproxOnPolarSurface* instance, bool deleteOnFinalize) : base((global::ProjLib_ComputeApproxOnPolarSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PolygonOffsetHandle {
		public PolygonOffsetHandle(global::Graphic3d_PolygonOffset* instance) : base((global::Graphic3d_PolygonOffset*)instance) { }
		public PolygonOffsetHandle(global::Graphic3d_PolygonOffset* instance, bool deleteOnFinalize) : base((global::Graphic3d_PolygonOffset*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PolygonOfHInterInstanceBase {
		public PolygonOfHInterInstanceBase(global::IntCurveSurface_ThePolygonOfHInter* instance) : base((global::IntCurveSurface_ThePolygonOfHInter*)instance) { }
		public PolygonOfHInterInstanceBase(global::IntCurveSurface_ThePolygonOfHInter* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_ThePolygonOfHInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PolyhedronHandle {
		public PolyhedronHandle(global::IntPatch_Polyhedron* instance) : base((global::IntPatch_Polyhedron*)instance) { }
		public PolyhedronHandle(global::IntPatch_Polyhedron* instance, bool deleteOnFinalize) : base((global::IntPatch_Polyhedron*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PolyhedronToolHandle {
		public PolyhedronToolHandle(global::IntPatch_PolyhedronTool* instance) : base((global::IntPatch_PolyhedronTool*)instance) { }
		public PolyhedronToolHandle(global::IntPatch_PolyhedronTool* instance, bool deleteOnFinalize) : base((global::IntPatch_PolyhedronTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PolyHlrToShapeOwner {
		public PolyHlrToShapeOwner(global::HLRBRep_PolyHLRToShape* instance) : base((global::HLRBRep_PolyHLRToShape*)instance) { }
		public PolyHlrToShapeOwner(global::HLRBRep_PolyHLRToShape* instance, bool deleteOnFinalize) : base((global::HLRBRep_PolyHLRToShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PolynomialCurvesBase {
		public PolynomialCurvesBase(global::Convert_CompPolynomialToPoles* instance) : base((global::Convert_CompPolynomialToPoles*)instance) { }
		public PolynomialCurvesBase(global::Convert_CompPolynomialToPoles* instance, bool deleteOnFinalize) : base((global::Convert_CompPolynomialToPoles*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PolynomialRootsHandle {
		public PolynomialRootsHandle(global::math_DirectPolynomialRoots* instance) : base((global::math_DirectPolynomialRoots*)instance) { }
		public PolynomialRootsHandle(global::math_DirectPolynomialRoots* instance, bool deleteOnFinalize) : base((global::math_DirectPolynomialRoots*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PositionHandle {
		public PositionHandle(global::Intrv_Position* instance) : base((global::Intrv_Position*)instance) { }
		public PositionHandle(global::Intrv_Position* instance, bool deleteOnFinalize) : base((global::Intrv_Position*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PrismHandle {
		public PrismHandle(global::LocOpe_Prism* instance) : base((global::LocOpe_Prism*)instance) { }
		public PrismHandle(global::LocOpe_Prism* instance, bool deleteOnFinalize) : base((global::LocOpe_Prism*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PrmIntersectionHandle {
		public PrmIntersectionHandle(global::IntPatch_PrmPrmIntersection* instance) : base((global::IntPatch_PrmPrmIntersection*)instance) { }
		public PrmIntersectionHandle(global::IntPatch_PrmPrmIntersection* instance, bool deleteOnFinalize) : base((global::IntPatch_PrmPrmIntersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PrmIntersectionT3BitsHandle {
		public PrmIntersectionT3BitsHandle(global::IntPatch_PrmPrmIntersection_T3Bits* instance) : base((global::IntPatch_PrmPrmIntersection_T3Bits*)instance) { }
		public PrmIntersectionT3BitsHandle(global::IntPatch_PrmPrmIntersection_T3Bits* instance, bool deleteOnFinalize) : base((global::IntPatch_PrmPrmIntersection_T3Bits*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProcessHandle {
		public ProcessHandle(global::OSD_Process* instance) : base((global::OSD_Process*)instance) { }
		public ProcessHandle(global::OSD_Process* instance, bool deleteOnFinalize) : base((global::OSD_Process*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProgressScopeWrapper {
		public ProgressScopeWrapper(global::Message_ProgressScope* instance) : base((global::Message_ProgressScope*)instance) { }
		public ProgressScopeWrapper(global::Message_ProgressScope* instance, bool deleteOnFinalize) : base((global::Message_ProgressScope*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjectionHandle {
		public ProjectionHandle(global::BRepProj_Projection* instance) : base((global::BRepProj_Projection*)instance) { }
		public ProjectionHandle(global::BRepProj_Projection* instance, bool deleteOnFinalize) : base((global::BRepProj_Projection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjectPointOnCurveWrapper {
		public ProjectPointOnCurveWrapper(global::GeomAPI_ProjectPointOnCurve* instance) : base((global::GeomAPI_ProjectPointOnCurve*)instance) { }
		public ProjectPointOnCurveWrapper(global::GeomAPI_ProjectPointOnCurve* instance, bool deleteOnFinalize) : base((global::GeomAPI_ProjectPointOnCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjectPointOnSurfWrapper {
		public ProjectPointOnSurfWrapper(global::GeomAPI_ProjectPointOnSurf* instance) : base((global::GeomAPI_ProjectPointOnSurf*)instance) { }
		public ProjectPointOnSurfWrapper(global::GeomAPI_ProjectPointOnSurf* instance, bool deleteOnFinalize) : base((global::GeomAPI_ProjectPointOnSurf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjPCurveDisposingBase {
		public ProjPCurveDisposingBase(global::Geom2dInt_TheProjPCurOfGInter* instance) : base((global::Geom2dInt_TheProjPCurOfGInter*)instance) { }
		public ProjPCurveDisposingBase(global::Geom2dInt_TheProjPCurOfGInter* instance, bool deleteOnFinalize) : base((global::Geom2dInt_TheProjPCurOfGInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProtectionHandle {
		public ProtectionHandle(global::OSD_Protection* instance) : base((global::OSD_Protection*)instance) { }
		public ProtectionHandle(global::OSD_Protection* instance, bool deleteOnFinalize) : base((global::OSD_Protection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PsoHandle {
		public PsoHandle(global::math_PSO* instance) : base((global::math_PSO*)instance) { }
		public PsoHandle(global::math_PSO* instance, bool deleteOnFinalize) : base((global::math_PSO*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PsoParticlesPoolHandle {
		public PsoParticlesPoolHandle(global::math_PSOParticlesPool* instance) : base((global::math_PSOParticlesPool*)instance) { }
		public PsoParticlesPoolHandle(global::math_PSOParticlesPool* instance, bool deleteOnFinalize) : base((global::math_PSOParticlesPool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PSOwningHandle {
		public PSOwningHandle(global::Extrema_GenLocateExtPS* instance) : base((global::Extrema_GenLocateExtPS*)instance) { }
		public PSOwningHandle(global::Extrema_GenLocateExtPS* instance, bool deleteOnFinalize) : base((global::Extrema_GenLocateExtPS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PurgeInternalEdgesBase {
		public PurgeInternalEdgesBase(global::TopOpeBRepTool_PurgeInternalEdges* instance) : base((global::TopOpeBRepTool_PurgeInternalEdges*)instance) { }
		public PurgeInternalEdgesBase(global::TopOpeBRepTool_PurgeInternalEdges* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_PurgeInternalEdges*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PWalkingHandle {
		public PWalkingHandle(global::IntWalk_PWalking* instance) : base((global::IntWalk_PWalking*)instance) { }
		public PWalkingHandle(global::IntWalk_PWalking* instance, bool deleteOnFinalize) : base((global::IntWalk_PWalking*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class QCurveHandle {
		public QCurveHandle(global::Geom2dGcc_QCurve* instance) : base((global::Geom2dGcc_QCurve*)instance) { }
		public QCurveHandle(global::Geom2dGcc_QCurve* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_QCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class QuadricNativeDeletable {
		public QuadricNativeDeletable(global::IntAna_Quadric* instance) : base((global::IntAna_Quadric*)instance) { }
		public QuadricNativeDeletable(global::IntAna_Quadric* instance, bool deleteOnFinalize) : base((global::IntAna_Quadric*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class QuadricToolOwner {
		public QuadricToolOwner(global::IntSurf_QuadricTool* instance) : base((global::IntSurf_QuadricTool*)instance) { }
		public QuadricToolOwner(global::IntSurf_QuadricTool* instance, bool deleteOnFinalize) : base((global::IntSurf_QuadricTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class QuadricWrapperBase {
		public QuadricWrapperBase(global::IntSurf_Quadric* instance) : base((global::IntSurf_Quadric*)instance) { }
		public QuadricWrapperBase(global::IntSurf_Quadric* instance, bool deleteOnFinalize) : base((global::IntSurf_Quadric*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class QuadTreeNative {
		public QuadTreeNative(global::BVH_QuadTree* instance) : base((global::BVH_QuadTree*)instance) { }
		public QuadTreeNative(global::BVH_QuadTree* instance, bool deleteOnFinalize) : base((global::BVH_QuadTree*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class QualifiedCurveHandle {
		public QualifiedCurveHandle(global::Geom2dGcc_QualifiedCurve* instance) : base((global::Geom2dGcc_QualifiedCurve*)instance) { }
		public QualifiedCurveHandle(global::Geom2dGcc_QualifiedCurve* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_QualifiedCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class QuasiUniformAbscissaOwner {
		public QuasiUniformAbscissaOwner(global::GCPnts_QuasiUniformAbscissa* instance) : base((global::GCPnts_QuasiUniformAbscissa*)instance) { }
		public QuasiUniformAbscissaOwner(global::GCPnts_QuasiUniformAbscissa* instance, bool deleteOnFinalize) : base((global::GCPnts_QuasiUniformAbscissa*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class QuasiUniformDeflectionOwner {
		public QuasiUniformDeflectionOwner(global::GCPnts_QuasiUniformDeflection* instance) : base((global::GCPnts_QuasiUniformDeflection*)instance) { }
		public QuasiUniformDeflectionOwner(global::GCPnts_QuasiUniformDeflection* instance, bool deleteOnFinalize) : base((global::GCPnts_QuasiUniformDeflection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class QuaternionNLerpOwnedBase {
		public QuaternionNLerpOwnedBase(global::gp_QuaternionNLerp* instance) : base((global::gp_QuaternionNLerp*)instance) { }
		public QuaternionNLerpOwnedBase(global::gp_QuaternionNLerp* instance, bool deleteOnFinalize) : base((global::gp_QuaternionNLerp*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class QuiltObjectBase {
		public QuiltObjectBase(global::BRepTools_Quilt* instance) : base((global::BRepTools_Quilt*)instance) { }
		public QuiltObjectBase(global::BRepTools_Quilt* instance, bool deleteOnFinalize) : base((global::BRepTools_Quilt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RadiusPresentationOwner {
		public RadiusPresentationOwner(global::DsgPrs_RadiusPresentation* instance) : base((global::DsgPrs_RadiusPresentation*)instance) { }
		public RadiusPresentationOwner(global::DsgPrs_RadiusPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_RadiusPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RangeLocalizeDataWrapper {
		public RangeLocalizeDataWrapper(global::IntTools_SurfaceRangeLocalizeData* instance) : base((global::IntTools_SurfaceRangeLocalizeData*)instance) { }
		public RangeLocalizeDataWrapper(global::IntTools_SurfaceRangeLocalizeData* instance, bool deleteOnFinalize) : base((global::IntTools_SurfaceRangeLocalizeData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RangeNativeWrapper {
		public RangeNativeWrapper(global::IntTools_Range* instance) : base((global::IntTools_Range*)instance) { }
		public RangeNativeWrapper(global::IntTools_Range* instance, bool deleteOnFinalize) : base((global::IntTools_Range*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RangeSampleOwner {
		public RangeSampleOwner(global::IntTools_BaseRangeSample* instance) : base((global::IntTools_BaseRangeSample*)instance) { }
		public RangeSampleOwner(global::IntTools_BaseRangeSample* instance, bool deleteOnFinalize) : base((global::IntTools_BaseRangeSample*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RaytraceLightBase {
		public RaytraceLightBase(global::OpenGl_RaytraceLight* instance) : base((global::OpenGl_RaytraceLight*)instance) { }
		public RaytraceLightBase(global::OpenGl_RaytraceLight* instance, bool deleteOnFinalize) : base((global::OpenGl_RaytraceLight*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RaytraceMaterialBase {
		public RaytraceMaterialBase(global::OpenGl_RaytraceMaterial* instance) : base((global::OpenGl_RaytraceMaterial*)instance) { }
		public RaytraceMaterialBase(global::OpenGl_RaytraceMaterial* instance, bool deleteOnFinalize) : base((global::OpenGl_RaytraceMaterial*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ReaderLibHandle {
		public ReaderLibHandle(global::Interface_ReaderLib* instance) : base((global::Interface_ReaderLib*)instance) { }
		public ReaderLibHandle(global::Interface_ReaderLib* instance, bool deleteOnFinalize) : base((global::Interface_ReaderLib*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ReducerOwner {
		public ReducerOwner(global::TopOpeBRepDS_Reducer* instance) : base((global::TopOpeBRepDS_Reducer*)instance) { }
		public ReducerOwner(global::TopOpeBRepDS_Reducer* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Reducer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RefShapeHandle {
		public RefShapeHandle(global::TNaming_RefShape* instance) : base((global::TNaming_RefShape*)instance) { }
		public RefShapeHandle(global::TNaming_RefShape* instance, bool deleteOnFinalize) : base((global::TNaming_RefShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RegularityBase {
		public RegularityBase(global::TopOpeBRepTool_REGUW* instance) : base((global::TopOpeBRepTool_REGUW*)instance) { }
		public RegularityBase(global::TopOpeBRepTool_REGUW* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_REGUW*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RegulWrapper {
		public RegulWrapper(global::ChFiDS_Regul* instance) : base((global::ChFiDS_Regul*)instance) { }
		public RegulWrapper(global::ChFiDS_Regul* instance, bool deleteOnFinalize) : base((global::ChFiDS_Regul*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class REGUSBase {
		public REGUSBase(global::TopOpeBRepTool_REGUS* instance) : base((global::TopOpeBRepTool_REGUS*)instance) { }
		public REGUSBase(global::TopOpeBRepTool_REGUS* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_REGUS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RelationIteratorBase {
		public RelationIteratorBase(global::Expr_RelationIterator* instance) : base((global::Expr_RelationIterator*)instance) { }
		public RelationIteratorBase(global::Expr_RelationIterator* instance, bool deleteOnFinalize) : base((global::Expr_RelationIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ReleasingNativeHandle {
		public ReleasingNativeHandle(global::BRepOffset_Tool* instance) : base((global::BRepOffset_Tool*)instance) { }
		public ReleasingNativeHandle(global::BRepOffset_Tool* instance, bool deleteOnFinalize) : base((global::BRepOffset_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ReleasingNativeWrapper {
		public ReleasingNativeWrapper(global::Resource_LexicalCompare* instance) : base((global::Resource_LexicalCompare*)instance) { }
		public ReleasingNativeWrapper(global::Resource_LexicalCompare* instance, bool deleteOnFinalize) : base((global::Resource_LexicalCompare*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ReleasingWedgeHandle {
		public ReleasingWedgeHandle(global::BRepPrim_GWedge* instance) : base((global::BRepPrim_GWedge*)instance) { }
		public ReleasingWedgeHandle(global::BRepPrim_GWedge* instance, bool deleteOnFinalize) : base((global::BRepPrim_GWedge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RenderingParamsBase {
		public RenderingParamsBase(global::RenderingParamsBase* instance) : base((global::RenderingParamsBase*)instance) { }
		public RenderingParamsBase(global::RenderingParamsBase* instance, bool deleteOnFinalize) : base((global::RenderingParamsBase*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ResConstraintGradientBezierBase {
		public ResConstraintGradientBezierBase(global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox* instance) : base((global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance) { }
		public ResConstraintGradientBezierBase(global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ResConstraintGradientBisBase {
		public ResConstraintGradientBisBase(global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* instance) : base((global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox*)instance) { }
		public ResConstraintGradientBisBase(global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ResConstraintNativeBase {
		public ResConstraintNativeBase(global::AppDef_ResConstraintOfTheGradient* instance) : base((global::AppDef_ResConstraintOfTheGradient*)instance) { }
		public ResConstraintNativeBase(global::AppDef_ResConstraintOfTheGradient* instance, bool deleteOnFinalize) : base((global::AppDef_ResConstraintOfTheGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ResolNativeOwner {
		public ResolNativeOwner(global::AppDef_TheResol* instance) : base((global::AppDef_TheResol*)instance) { }
		public ResolNativeOwner(global::AppDef_TheResol* instance, bool deleteOnFinalize) : base((global::AppDef_TheResol*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RevolHandle {
		public RevolHandle(global::LocOpe_Revol* instance) : base((global::LocOpe_Revol*)instance) { }
		public RevolHandle(global::LocOpe_Revol* instance, bool deleteOnFinalize) : base((global::LocOpe_Revol*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RevolutionFormHandle {
		public RevolutionFormHandle(global::LocOpe_RevolutionForm* instance) : base((global::LocOpe_RevolutionForm*)instance) { }
		public RevolutionFormHandle(global::LocOpe_RevolutionForm* instance, bool deleteOnFinalize) : base((global::LocOpe_RevolutionForm*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RgbafNativeHandle {
		public RgbafNativeHandle(global::Image_ColorRGBAF* instance) : base((global::Image_ColorRGBAF*)instance) { }
		public RgbafNativeHandle(global::Image_ColorRGBAF* instance, bool deleteOnFinalize) : base((global::Image_ColorRGBAF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RgbfNativeHandle {
		public RgbfNativeHandle(global::Image_ColorRGBF* instance) : base((global::Image_ColorRGBF*)instance) { }
		public RgbfNativeHandle(global::Image_ColorRGBF* instance, bool deleteOnFinalize) : base((global::Image_ColorRGBF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RootHandle {
		public RootHandle(global::IntTools_Root* instance) : base((global::IntTools_Root*)instance) { }
		public RootHandle(global::IntTools_Root* instance, bool deleteOnFinalize) : base((global::IntTools_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Rotation2dNativeBase {
		public Rotation2dNativeBase(global::gce_MakeRotation2d* instance) : base((global::gce_MakeRotation2d*)instance) { }
		public Rotation2dNativeBase(global::gce_MakeRotation2d* instance, bool deleteOnFinalize) : base((global::gce_MakeRotation2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RotationHandle {
		public RotationHandle(global::GC_MakeRotation* instance) : base((global::GC_MakeRotation*)instance) { }
		public RotationHandle(global::GC_MakeRotation* instance, bool deleteOnFinalize) : base((global::GC_MakeRotation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RotationMaker {
		public RotationMaker(global::GCE2d_MakeRotation* instance) : base((global::GCE2d_MakeRotation*)instance) { }
		public RotationMaker(global::GCE2d_MakeRotation* instance, bool deleteOnFinalize) : base((global::GCE2d_MakeRotation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RotationNativeBase {
		public RotationNativeBase(global::gce_MakeRotation* instance) : base((global::gce_MakeRotation*)instance) { }
		public RotationNativeBase(global::gce_MakeRotation* instance, bool deleteOnFinalize) : base((global::gce_MakeRotation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RstIntHandle {
		public RstIntHandle(global::IntPatch_RstInt* instance) : base((global::IntPatch_RstInt*)instance) { }
		public RstIntHandle(global::IntPatch_RstInt* instance, bool deleteOnFinalize) : base((global::IntPatch_RstInt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RUIteratorBase {
		public RUIteratorBase(global::Expr_RUIterator* instance) : base((global::Expr_RUIterator*)instance) { }
		public RUIteratorBase(global::Expr_RUIterator* instance, bool deleteOnFinalize) : base((global::Expr_RUIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SameParameterHandle {
		public SameParameterHandle(global::Approx_SameParameter* instance) : base((global::Approx_SameParameter*)instance) { }
		public SameParameterHandle(global::Approx_SameParameter* instance, bool deleteOnFinalize) : base((global::Approx_SameParameter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SameShapeIteratorHandle {
		public SameShapeIteratorHandle(global::TNaming_SameShapeIterator* instance) : base((global::TNaming_SameShapeIterator*)instance) { }
		public SameShapeIteratorHandle(global::TNaming_SameShapeIterator* instance, bool deleteOnFinalize) : base((global::TNaming_SameShapeIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SampledCurveHandle {
		public SampledCurveHandle(global::Plate_SampledCurveConstraint* instance) : base((global::Plate_SampledCurveConstraint*)instance) { }
		public SampledCurveHandle(global::Plate_SampledCurveConstraint* instance, bool deleteOnFinalize) : base((global::Plate_SampledCurveConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SamplerNativeHandleWithDelete {
		public SamplerNativeHandleWithDelete(global::OpenGl_HaltonSampler* instance) : base((global::OpenGl_HaltonSampler*)instance) { }
		public SamplerNativeHandleWithDelete(global::OpenGl_HaltonSampler* instance, bool deleteOnFinalize) : base((global::OpenGl_HaltonSampler*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ScalarDeleteNativeObject {
		public ScalarDeleteNativeObject(global::Graphic3d_BSDF* instance) : base((global::Graphic3d_BSDF*)instance) { }
		public ScalarDeleteNativeObject(global::Graphic3d_BSDF* instance, bool deleteOnFinalize) : base((global::Graphic3d_BSDF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Scale2dHandle {
		public Scale2dHandle(global::gce_MakeScale2d* instance) : base((global::gce_MakeScale2d*)instance) { }
		public Scale2dHandle(global::gce_MakeScale2d* instance, bool deleteOnFinalize) : base((global::gce_MakeScale2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ScaleHandle {
		public ScaleHandle(global::gce_MakeScale* instance) : base((global::gce_MakeScale*)instance) { }
		public ScaleHandle(global::gce_MakeScale* instance, bool deleteOnFinalize) : base((global::gce_MakeScale*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCMakeScaleHandle {
		public GCMakeScaleHandle(global::GC_MakeScale* instance) : base((global::GC_MakeScale*)instance) { }
		public GCMakeScaleHandle(global::GC_MakeScale* instance, bool deleteOnFinalize) : base((global::GC_MakeScale*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ScaleMaker {
		public ScaleMaker(global::GCE2d_MakeScale* instance) : base((global::GCE2d_MakeScale*)instance) { }
		public ScaleMaker(global::GCE2d_MakeScale* instance, bool deleteOnFinalize) : base((global::GCE2d_MakeScale*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ScopeHandle {
		public ScopeHandle(global::TNaming_Scope* instance) : base((global::TNaming_Scope*)instance) { }
		public ScopeHandle(global::TNaming_Scope* instance, bool deleteOnFinalize) : base((global::TNaming_Scope*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SearchInsideNativeHandle {
		public SearchInsideNativeHandle(global::IntPatch_TheSearchInside* instance) : base((global::IntPatch_TheSearchInside*)instance) { }
		public SearchInsideNativeHandle(global::IntPatch_TheSearchInside* instance, bool deleteOnFinalize) : base((global::IntPatch_TheSearchInside*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SectionLineBase {
		public SectionLineBase(global::Intf_SectionLine* instance) : base((global::Intf_SectionLine*)instance) { }
		public SectionLineBase(global::Intf_SectionLine* instance, bool deleteOnFinalize) : base((global::Intf_SectionLine*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SectionLineHandle {
		public SectionLineHandle(global::IntPolyh_SectionLine* instance) : base((global::IntPolyh_SectionLine*)instance) { }
		public SectionLineHandle(global::IntPolyh_SectionLine* instance, bool deleteOnFinalize) : base((global::IntPolyh_SectionLine*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SectionPointBase {
		public SectionPointBase(global::Intf_SectionPoint* instance) : base((global::Intf_SectionPoint*)instance) { }
		public SectionPointBase(global::Intf_SectionPoint* instance, bool deleteOnFinalize) : base((global::Intf_SectionPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SegmentDeletableBase {
		public SegmentDeletableBase(global::IntRes2d_IntersectionSegment* instance) : base((global::IntRes2d_IntersectionSegment*)instance) { }
		public SegmentDeletableBase(global::IntRes2d_IntersectionSegment* instance, bool deleteOnFinalize) : base((global::IntRes2d_IntersectionSegment*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SegmentInstanceBase {
		public SegmentInstanceBase(global::IntCurveSurface_IntersectionSegment* instance) : base((global::IntCurveSurface_IntersectionSegment*)instance) { }
		public SegmentInstanceBase(global::IntCurveSurface_IntersectionSegment* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_IntersectionSegment*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SelectionToolHandle {
		public SelectionToolHandle(global::StdSelect_BRepSelectionTool* instance) : base((global::StdSelect_BRepSelectionTool*)instance) { }
		public SelectionToolHandle(global::StdSelect_BRepSelectionTool* instance, bool deleteOnFinalize) : base((global::StdSelect_BRepSelectionTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SelectorObjectBase {
		public SelectorObjectBase(global::TNaming_Selector* instance) : base((global::TNaming_Selector*)instance) { }
		public SelectorObjectBase(global::TNaming_Selector* instance, bool deleteOnFinalize) : base((global::TNaming_Selector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SetIntegrationDeletingBase {
		public SetIntegrationDeletingBase(global::math_GaussSetIntegration* instance) : base((global::math_GaussSetIntegration*)instance) { }
		public SetIntegrationDeletingBase(global::math_GaussSetIntegration* instance, bool deleteOnFinalize) : base((global::math_GaussSetIntegration*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShadedPlaneNativeObject {
		public ShadedPlaneNativeObject(global::DsgPrs_ShadedPlanePresentation* instance) : base((global::DsgPrs_ShadedPlanePresentation*)instance) { }
		public ShadedPlaneNativeObject(global::DsgPrs_ShadedPlanePresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_ShadedPlanePresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeAnalysisHandle {
		public ShapeAnalysisHandle(global::SWDRAW_ShapeAnalysis* instance) : base((global::SWDRAW_ShapeAnalysis*)instance) { }
		public ShapeAnalysisHandle(global::SWDRAW_ShapeAnalysis* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeAnalysis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeClassifierBase {
		public ShapeClassifierBase(global::TopOpeBRepTool_ShapeClassifier* instance) : base((global::TopOpeBRepTool_ShapeClassifier*)instance) { }
		public ShapeClassifierBase(global::TopOpeBRepTool_ShapeClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_ShapeClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeContentsOwner {
		public ShapeContentsOwner(global::ShapeAnalysis_ShapeContents* instance) : base((global::ShapeAnalysis_ShapeContents*)instance) { }
		public ShapeContentsOwner(global::ShapeAnalysis_ShapeContents* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_ShapeContents*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeCustomHandle {
		public ShapeCustomHandle(global::SWDRAW_ShapeCustom* instance) : base((global::SWDRAW_ShapeCustom*)instance) { }
		public ShapeCustomHandle(global::SWDRAW_ShapeCustom* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeCustom*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeDataOwner {
		public ShapeDataOwner(global::TopOpeBRepDS_ShapeData* instance) : base((global::TopOpeBRepDS_ShapeData*)instance) { }
		public ShapeDataOwner(global::TopOpeBRepDS_ShapeData* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_ShapeData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeDirNativeObject {
		public ShapeDirNativeObject(global::DsgPrs_ShapeDirPresentation* instance) : base((global::DsgPrs_ShapeDirPresentation*)instance) { }
		public ShapeDirNativeObject(global::DsgPrs_ShapeDirPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_ShapeDirPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeExtendHandle {
		public ShapeExtendHandle(global::SWDRAW_ShapeExtend* instance) : base((global::SWDRAW_ShapeExtend*)instance) { }
		public ShapeExtendHandle(global::SWDRAW_ShapeExtend* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeExtend*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeFixHandle {
		public ShapeFixHandle(global::SWDRAW_ShapeFix* instance) : base((global::SWDRAW_ShapeFix*)instance) { }
		public ShapeFixHandle(global::SWDRAW_ShapeFix* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeFix*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeInfoHandle {
		public ShapeInfoHandle(global::TransferBRep_ShapeInfo* instance) : base((global::TransferBRep_ShapeInfo*)instance) { }
		public ShapeInfoHandle(global::TransferBRep_ShapeInfo* instance, bool deleteOnFinalize) : base((global::TransferBRep_ShapeInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeIntersector2dWrapper {
		public ShapeIntersector2dWrapper(global::TopOpeBRep_ShapeIntersector2d* instance) : base((global::TopOpeBRep_ShapeIntersector2d*)instance) { }
		public ShapeIntersector2dWrapper(global::TopOpeBRep_ShapeIntersector2d* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_ShapeIntersector2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeIntersectorWrapper {
		public ShapeIntersectorWrapper(global::TopOpeBRep_ShapeIntersector* instance) : base((global::TopOpeBRep_ShapeIntersector*)instance) { }
		public ShapeIntersectorWrapper(global::TopOpeBRep_ShapeIntersector* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_ShapeIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeListOfShapeHandle {
		public ShapeListOfShapeHandle(global::TopOpeBRepBuild_ShapeListOfShape* instance) : base((global::TopOpeBRepBuild_ShapeListOfShape*)instance) { }
		public ShapeListOfShapeHandle(global::TopOpeBRepBuild_ShapeListOfShape* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_ShapeListOfShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeProcessApiHandle {
		public ShapeProcessApiHandle(global::SWDRAW_ShapeProcessAPI* instance) : base((global::SWDRAW_ShapeProcessAPI*)instance) { }
		public ShapeProcessApiHandle(global::SWDRAW_ShapeProcessAPI* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeProcessAPI*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeProcessHandle {
		public ShapeProcessHandle(global::SWDRAW_ShapeProcess* instance) : base((global::SWDRAW_ShapeProcess*)instance) { }
		public ShapeProcessHandle(global::SWDRAW_ShapeProcess* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeProcess*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeProximityBase {
		public ShapeProximityBase(global::BRepExtrema_ShapeProximity* instance) : base((global::BRepExtrema_ShapeProximity*)instance) { }
		public ShapeProximityBase(global::BRepExtrema_ShapeProximity* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ShapeProximity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeScannerHandle {
		public ShapeScannerHandle(global::TopOpeBRep_ShapeScanner* instance) : base((global::TopOpeBRep_ShapeScanner*)instance) { }
		public ShapeScannerHandle(global::TopOpeBRep_ShapeScanner* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_ShapeScanner*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeShellOwner {
		public ShapeShellOwner(global::ShapeAnalysis_Shell* instance) : base((global::ShapeAnalysis_Shell*)instance) { }
		public ShapeShellOwner(global::ShapeAnalysis_Shell* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_Shell*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapesSetIteratorHandle {
		public ShapesSetIteratorHandle(global::TNaming_IteratorOnShapesSet* instance) : base((global::TNaming_IteratorOnShapesSet*)instance) { }
		public ShapesSetIteratorHandle(global::TNaming_IteratorOnShapesSet* instance, bool deleteOnFinalize) : base((global::TNaming_IteratorOnShapesSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapesSetObject {
		public ShapesSetObject(global::TNaming_ShapesSet* instance) : base((global::TNaming_ShapesSet*)instance) { }
		public ShapesSetObject(global::TNaming_ShapesSet* instance, bool deleteOnFinalize) : base((global::TNaming_ShapesSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeToleranceHandle {
		public ShapeToleranceHandle(global::ShapeFix_ShapeTolerance* instance) : base((global::ShapeFix_ShapeTolerance*)instance) { }
		public ShapeToleranceHandle(global::ShapeFix_ShapeTolerance* instance, bool deleteOnFinalize) : base((global::ShapeFix_ShapeTolerance*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeToleranceOwner {
		public ShapeToleranceOwner(global::ShapeAnalysis_ShapeTolerance* instance) : base((global::ShapeAnalysis_ShapeTolerance*)instance) { }
		public ShapeToleranceOwner(global::ShapeAnalysis_ShapeTolerance* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_ShapeTolerance*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepShapeToolOwner {
		public TopOpeBRepShapeToolOwner(global::TopOpeBRepTool_ShapeTool* instance) : base((global::TopOpeBRepTool_ShapeTool*)instance) { }
		public TopOpeBRepShapeToolOwner(global::TopOpeBRepTool_ShapeTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_ShapeTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SwdrawShapeToolHandle {
		public SwdrawShapeToolHandle(global::SWDRAW_ShapeTool* instance) : base((global::SWDRAW_ShapeTool*)instance) { }
		public SwdrawShapeToolHandle(global::SWDRAW_ShapeTool* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeUpgradeHandle {
		public ShapeUpgradeHandle(global::SWDRAW_ShapeUpgrade* instance) : base((global::SWDRAW_ShapeUpgrade*)instance) { }
		public ShapeUpgradeHandle(global::SWDRAW_ShapeUpgrade* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeUpgrade*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeWithStateOwner {
		public ShapeWithStateOwner(global::TopOpeBRepDS_ShapeWithState* instance) : base((global::TopOpeBRepDS_ShapeWithState*)instance) { }
		public ShapeWithStateOwner(global::TopOpeBRepDS_ShapeWithState* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_ShapeWithState*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShareFlagsHandle {
		public ShareFlagsHandle(global::Interface_ShareFlags* instance) : base((global::Interface_ShareFlags*)instance) { }
		public ShareFlagsHandle(global::Interface_ShareFlags* instance, bool deleteOnFinalize) : base((global::Interface_ShareFlags*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShareToolHandle {
		public ShareToolHandle(global::Interface_ShareTool* instance) : base((global::Interface_ShareTool*)instance) { }
		public ShareToolHandle(global::Interface_ShareTool* instance, bool deleteOnFinalize) : base((global::Interface_ShareTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShellToSolidHandle {
		public ShellToSolidHandle(global::TopOpeBRepBuild_ShellToSolid* instance) : base((global::TopOpeBRepBuild_ShellToSolid*)instance) { }
		public ShellToSolidHandle(global::TopOpeBRepBuild_ShellToSolid* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_ShellToSolid*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SignedByte3Handle {
		public SignedByte3Handle(global::NativeVec3b* instance) : base((global::NativeVec3b*)instance) { }
		public SignedByte3Handle(global::NativeVec3b* instance, bool deleteOnFinalize) : base((global::NativeVec3b*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SimpleNativeHandle {
		public SimpleNativeHandle(global::IntPatch_SpecialPoints* instance) : base((global::IntPatch_SpecialPoints*)instance) { }
		public SimpleNativeHandle(global::IntPatch_SpecialPoints* instance, bool deleteOnFinalize) : base((global::IntPatch_SpecialPoints*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SimpleNativeObject {
		public SimpleNativeObject(global::GeomInt_ParameterAndOrientation* instance) : base((global::GeomInt_ParameterAndOrientation*)instance) { }
		public SimpleNativeObject(global::GeomInt_ParameterAndOrientation* instance, bool deleteOnFinalize) : base((global::GeomInt_ParameterAndOrientation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SimpleOffsetOwnedBase {
		public SimpleOffsetOwnedBase(global::BRepOffset_MakeSimpleOffset* instance) : base((global::BRepOffset_MakeSimpleOffset*)instance) { }
		public SimpleOffsetOwnedBase(global::BRepOffset_MakeSimpleOffset* instance, bool deleteOnFinalize) : base((global::BRepOffset_MakeSimpleOffset*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeFloat2Object {
		public NativeFloat2Object(global::NativeVec2* instance) : base((global::NativeVec2*)instance) { }
		public NativeFloat2Object(global::NativeVec2* instance, bool deleteOnFinalize) : base((global::NativeVec2*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NativeFloat4Object {
		public NativeFloat4Object(global::NativeFloat4* instance) : base((global::NativeFloat4*)instance) { }
		public NativeFloat4Object(global::NativeFloat4* instance, bool deleteOnFinalize) : base((global::NativeFloat4*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SLPropsHandle {
		public SLPropsHandle(global::GeomLProp_SLProps* instance) : base((global::GeomLProp_SLProps*)instance) { }
		public SLPropsHandle(global::GeomLProp_SLProps* instance, bool deleteOnFinalize) : base((global::GeomLProp_SLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SLPropsNativeHandle {
		public SLPropsNativeHandle(global::LProp3d_SLProps* instance) : base((global::LProp3d_SLProps*)instance) { }
		public SLPropsNativeHandle(global::LProp3d_SLProps* instance, bool deleteOnFinalize) : base((global::LProp3d_SLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SolidBuilderHandle {
		public SolidBuilderHandle(global::TopOpeBRepBuild_SolidBuilder* instance) : base((global::TopOpeBRepBuild_SolidBuilder*)instance) { }
		public SolidBuilderHandle(global::TopOpeBRepBuild_SolidBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_SolidBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SolidClassifierBase {
		public SolidClassifierBase(global::TopOpeBRepTool_SolidClassifier* instance) : base((global::TopOpeBRepTool_SolidClassifier*)instance) { }
		public SolidClassifierBase(global::TopOpeBRepTool_SolidClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_SolidClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SolidPassiveClassifierHandle {
		public SolidPassiveClassifierHandle(global::BRepClass3d_SolidPassiveClassifier* instance) : base((global::BRepClass3d_SolidPassiveClassifier*)instance) { }
		public SolidPassiveClassifierHandle(global::BRepClass3d_SolidPassiveClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass3d_SolidPassiveClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SplitDraftsHandle {
		public SplitDraftsHandle(global::LocOpe_SplitDrafts* instance) : base((global::LocOpe_SplitDrafts*)instance) { }
		public SplitDraftsHandle(global::LocOpe_SplitDrafts* instance, bool deleteOnFinalize) : base((global::LocOpe_SplitDrafts*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SpliterHandle {
		public SpliterHandle(global::LocOpe_Spliter* instance) : base((global::LocOpe_Spliter*)instance) { }
		public SpliterHandle(global::LocOpe_Spliter* instance, bool deleteOnFinalize) : base((global::LocOpe_Spliter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SplitShapeHandle {
		public SplitShapeHandle(global::LocOpe_SplitShape* instance) : base((global::LocOpe_SplitShape*)instance) { }
		public SplitShapeHandle(global::LocOpe_SplitShape* instance, bool deleteOnFinalize) : base((global::LocOpe_SplitShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SSOwningHandle {
		public SSOwningHandle(global::Extrema_GenLocateExtSS* instance) : base((global::Extrema_GenLocateExtSS*)instance) { }
		public SSOwningHandle(global::Extrema_GenLocateExtSS* instance, bool deleteOnFinalize) : base((global::Extrema_GenLocateExtSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StartPointHandle {
		public StartPointHandle(global::IntPolyh_StartPoint* instance) : base((global::IntPolyh_StartPoint*)instance) { }
		public StartPointHandle(global::IntPolyh_StartPoint* instance, bool deleteOnFinalize) : base((global::IntPolyh_StartPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StripeMapWrapperBase {
		public StripeMapWrapperBase(global::ChFiDS_StripeMap* instance) : base((global::ChFiDS_StripeMap*)instance) { }
		public StripeMapWrapperBase(global::ChFiDS_StripeMap* instance, bool deleteOnFinalize) : base((global::ChFiDS_StripeMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StyleHandle {
		public StyleHandle(global::XCAFPrs_Style* instance) : base((global::XCAFPrs_Style*)instance) { }
		public StyleHandle(global::XCAFPrs_Style* instance, bool deleteOnFinalize) : base((global::XCAFPrs_Style*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SurfaceContinuityBase {
		public SurfaceContinuityBase(global::LocalAnalysis_SurfaceContinuity* instance) : base((global::LocalAnalysis_SurfaceContinuity*)instance) { }
		public SurfaceContinuityBase(global::LocalAnalysis_SurfaceContinuity* instance, bool deleteOnFinalize) : base((global::LocalAnalysis_SurfaceContinuity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SurfaceExplorerBase {
		public SurfaceExplorerBase(global::TopOpeBRepDS_SurfaceExplorer* instance) : base((global::TopOpeBRepDS_SurfaceExplorer*)instance) { }
		public SurfaceExplorerBase(global::TopOpeBRepDS_SurfaceExplorer* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_SurfaceExplorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SurfaceExtremaHandle {
		public SurfaceExtremaHandle(global::GeomAPI_ExtremaSurfaceSurface* instance) : base((global::GeomAPI_ExtremaSurfaceSurface*)instance) { }
		public SurfaceExtremaHandle(global::GeomAPI_ExtremaSurfaceSurface* instance, bool deleteOnFinalize) : base((global::GeomAPI_ExtremaSurfaceSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SurfaceHandle {
		public SurfaceHandle(global::TopOpeBRepDS_Surface* instance) : base((global::TopOpeBRepDS_Surface*)instance) { }
		public SurfaceHandle(global::TopOpeBRepDS_Surface* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Surface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SurfaceParamsHandle {
		public SurfaceParamsHandle(global::Extrema_POnSurfParams* instance) : base((global::Extrema_POnSurfParams*)instance) { }
		public SurfaceParamsHandle(global::Extrema_POnSurfParams* instance, bool deleteOnFinalize) : base((global::Extrema_POnSurfParams*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SurfacePropsBase {
		public SurfacePropsBase(global::BRepLProp_SLProps* instance) : base((global::BRepLProp_SLProps*)instance) { }
		public SurfacePropsBase(global::BRepLProp_SLProps* instance, bool deleteOnFinalize) : base((global::BRepLProp_SLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SurfaceSampleHandle {
		public SurfaceSampleHandle(global::IntTools_SurfaceRangeSample* instance) : base((global::IntTools_SurfaceRangeSample*)instance) { }
		public SurfaceSampleHandle(global::IntTools_SurfaceRangeSample* instance, bool deleteOnFinalize) : base((global::IntTools_SurfaceRangeSample*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SurfaceToolNativeBase {
		public SurfaceToolNativeBase(global::GeomLProp_SurfaceTool* instance) : base((global::GeomLProp_SurfaceTool*)instance) { }
		public SurfaceToolNativeBase(global::GeomLProp_SurfaceTool* instance, bool deleteOnFinalize) : base((global::GeomLProp_SurfaceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SurfaceToolNativeHandle {
		public SurfaceToolNativeHandle(global::LProp3d_SurfaceTool* instance) : base((global::LProp3d_SurfaceTool*)instance) { }
		public SurfaceToolNativeHandle(global::LProp3d_SurfaceTool* instance, bool deleteOnFinalize) : base((global::LProp3d_SurfaceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SurfaceTransitionHandleBase {
		public SurfaceTransitionHandleBase(global::TopTrans_SurfaceTransition* instance) : base((global::TopTrans_SurfaceTransition*)instance) { }
		public SurfaceTransitionHandleBase(global::TopTrans_SurfaceTransition* instance, bool deleteOnFinalize) : base((global::TopTrans_SurfaceTransition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SvdHandleBase {
		public SvdHandleBase(global::math_SVD* instance) : base((global::math_SVD*)instance) { }
		public SvdHandleBase(global::math_SVD* instance, bool deleteOnFinalize) : base((global::math_SVD*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SweepNativeBase {
		public SweepNativeBase(global::BRepFill_Sweep* instance) : base((global::BRepFill_Sweep*)instance) { }
		public SweepNativeBase(global::BRepFill_Sweep* instance, bool deleteOnFinalize) : base((global::BRepFill_Sweep*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SweepShapeHandle {
		public SweepShapeHandle(global::Sweep_NumShape* instance) : base((global::Sweep_NumShape*)instance) { }
		public SweepShapeHandle(global::Sweep_NumShape* instance, bool deleteOnFinalize) : base((global::Sweep_NumShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SymbNativeObject {
		public SymbNativeObject(global::DsgPrs_SymbPresentation* instance) : base((global::DsgPrs_SymbPresentation*)instance) { }
		public SymbNativeObject(global::DsgPrs_SymbPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_SymbPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SymmetricNativeObject {
		public SymmetricNativeObject(global::DsgPrs_SymmetricPresentation* instance) : base((global::DsgPrs_SymmetricPresentation*)instance) { }
		public SymmetricNativeObject(global::DsgPrs_SymmetricPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_SymmetricPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TangentialDeflectionOwner {
		public TangentialDeflectionOwner(global::GCPnts_TangentialDeflection* instance) : base((global::GCPnts_TangentialDeflection*)instance) { }
		public TangentialDeflectionOwner(global::GCPnts_TangentialDeflection* instance, bool deleteOnFinalize) : base((global::GCPnts_TangentialDeflection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TangentNativeObject {
		public TangentNativeObject(global::DsgPrs_TangentPresentation* instance) : base((global::DsgPrs_TangentPresentation*)instance) { }
		public TangentNativeObject(global::DsgPrs_TangentPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_TangentPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TangentZoneBase {
		public TangentZoneBase(global::Intf_TangentZone* instance) : base((global::Intf_TangentZone*)instance) { }
		public TangentZoneBase(global::Intf_TangentZone* instance, bool deleteOnFinalize) : base((global::Intf_TangentZone*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TextBuilderBase {
		public TextBuilderBase(global::OpenGl_TextBuilder* instance) : base((global::OpenGl_TextBuilder*)instance) { }
		public TextBuilderBase(global::OpenGl_TextBuilder* instance, bool deleteOnFinalize) : base((global::OpenGl_TextBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TkiNativeBase {
		public TkiNativeBase(global::TopOpeBRepDS_TKI* instance) : base((global::TopOpeBRepDS_TKI*)instance) { }
		public TkiNativeBase(global::TopOpeBRepDS_TKI* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_TKI*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Tool2dNativeOwner {
		public Tool2dNativeOwner(global::MAT2d_Tool2d* instance) : base((global::MAT2d_Tool2d*)instance) { }
		public Tool2dNativeOwner(global::MAT2d_Tool2d* instance, bool deleteOnFinalize) : base((global::MAT2d_Tool2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ToolDeleteNativeObject {
		public ToolDeleteNativeObject(global::MeshVS_Tool* instance) : base((global::MeshVS_Tool*)instance) { }
		public ToolDeleteNativeObject(global::MeshVS_Tool* instance, bool deleteOnFinalize) : base((global::MeshVS_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ToolNativeBase {
		public ToolNativeBase(global::TopOpeBRepDS_TOOL* instance) : base((global::TopOpeBRepDS_TOOL*)instance) { }
		public ToolNativeBase(global::TopOpeBRepDS_TOOL* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_TOOL*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ToolObject {
		public ToolObject(global::TNaming_Tool* instance) : base((global::TNaming_Tool*)instance) { }
		public ToolObject(global::TNaming_Tool* instance, bool deleteOnFinalize) : base((global::TNaming_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ToolPointOwner {
		public ToolPointOwner(global::StdPrs_ToolPoint* instance) : base((global::StdPrs_ToolPoint*)instance) { }
		public ToolPointOwner(global::StdPrs_ToolPoint* instance, bool deleteOnFinalize) : base((global::StdPrs_ToolPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ToolRFaceOwner {
		public ToolRFaceOwner(global::StdPrs_ToolRFace* instance) : base((global::StdPrs_ToolRFace*)instance) { }
		public ToolRFaceOwner(global::StdPrs_ToolRFace* instance, bool deleteOnFinalize) : base((global::StdPrs_ToolRFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Tools2dHandle {
		public Tools2dHandle(global::TopOpeBRepBuild_Tools2d* instance) : base((global::TopOpeBRepBuild_Tools2d*)instance) { }
		public Tools2dHandle(global::TopOpeBRepBuild_Tools2d* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_Tools2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ToolsHandle {
		public ToolsHandle(global::IntPolyh_Tools* instance) : base((global::IntPolyh_Tools*)instance) { }
		public ToolsHandle(global::IntPolyh_Tools* instance, bool deleteOnFinalize) : base((global::IntPolyh_Tools*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuildToolsHandle {
		public TopOpeBRepBuildToolsHandle(global::TopOpeBRepBuild_Tools* instance) : base((global::TopOpeBRepBuild_Tools*)instance) { }
		public TopOpeBRepBuildToolsHandle(global::TopOpeBRepBuild_Tools* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_Tools*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ToolWrapper {
		public ToolWrapper(global::TopOpeBRepTool_TOOL* instance) : base((global::TopOpeBRepTool_TOOL*)instance) { }
		public ToolWrapper(global::TopOpeBRepTool_TOOL* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_TOOL*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TransactionHandleBase {
		public TransactionHandleBase(global::TDF_Transaction* instance) : base((global::TDF_Transaction*)instance) { }
		public TransactionHandleBase(global::TDF_Transaction* instance, bool deleteOnFinalize) : base((global::TDF_Transaction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TransferInputHandle {
		public TransferInputHandle(global::Transfer_TransferInput* instance) : base((global::Transfer_TransferInput*)instance) { }
		public TransferInputHandle(global::Transfer_TransferInput* instance, bool deleteOnFinalize) : base((global::Transfer_TransferInput*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TransferOutputHandle {
		public TransferOutputHandle(global::Transfer_TransferOutput* instance) : base((global::Transfer_TransferOutput*)instance) { }
		public TransferOutputHandle(global::Transfer_TransferOutput* instance, bool deleteOnFinalize) : base((global::Transfer_TransferOutput*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TransitionHandle {
		public TransitionHandle(global::IntSurf_Transition* instance) : base((global::IntSurf_Transition*)instance) { }
		public TransitionHandle(global::IntSurf_Transition* instance, bool deleteOnFinalize) : base((global::IntSurf_Transition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TransitionNativeBase {
		public TransitionNativeBase(global::TopOpeBRepDS_Transition* instance) : base((global::TopOpeBRepDS_Transition*)instance) { }
		public TransitionNativeBase(global::TopOpeBRepDS_Transition* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Transition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TransitionNativeDeleter {
		public TransitionNativeDeleter(global::IntRes2d_Transition* instance) : base((global::IntRes2d_Transition*)instance) { }
		public TransitionNativeDeleter(global::IntRes2d_Transition* instance, bool deleteOnFinalize) : base((global::IntRes2d_Transition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Translation2dHandle {
		public Translation2dHandle(global::gce_MakeTranslation2d* instance) : base((global::gce_MakeTranslation2d*)instance) { }
		public Translation2dHandle(global::gce_MakeTranslation2d* instance, bool deleteOnFinalize) : base((global::gce_MakeTranslation2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TranslationHandle {
		public TranslationHandle(global::gce_MakeTranslation* instance) : base((global::gce_MakeTranslation*)instance) { }
		public TranslationHandle(global::gce_MakeTranslation* instance, bool deleteOnFinalize) : base((global::gce_MakeTranslation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TranslationHandleBase {
		public TranslationHandleBase(global::GCE2d_MakeTranslation* instance) : base((global::GCE2d_MakeTranslation*)instance) { }
		public TranslationHandleBase(global::GCE2d_MakeTranslation* instance, bool deleteOnFinalize) : base((global::GCE2d_MakeTranslation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TranslationWrapper {
		public TranslationWrapper(global::GC_MakeTranslation* instance) : base((global::GC_MakeTranslation*)instance) { }
		public TranslationWrapper(global::GC_MakeTranslation* instance, bool deleteOnFinalize) : base((global::GC_MakeTranslation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TranslatorObject {
		public TranslatorObject(global::TNaming_Translator* instance) : base((global::TNaming_Translator*)instance) { }
		public TranslatorObject(global::TNaming_Translator* instance, bool deleteOnFinalize) : base((global::TNaming_Translator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TriangleHandle {
		public TriangleHandle(global::Poly_Triangle* instance) : base((global::Poly_Triangle*)instance) { }
		public TriangleHandle(global::Poly_Triangle* instance, bool deleteOnFinalize) : base((global::Poly_Triangle*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMeshTriangleHandle {
		public BRepMeshTriangleHandle(global::BRepMesh_Triangle* instance) : base((global::BRepMesh_Triangle*)instance) { }
		public BRepMeshTriangleHandle(global::BRepMesh_Triangle* instance, bool deleteOnFinalize) : base((global::BRepMesh_Triangle*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyhTriangleHandle {
		public IntPolyhTriangleHandle(global::IntPolyh_Triangle* instance) : base((global::IntPolyh_Triangle*)instance) { }
		public IntPolyhTriangleHandle(global::IntPolyh_Triangle* instance, bool deleteOnFinalize) : base((global::IntPolyh_Triangle*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TriangulatedShapeHandle {
		public TriangulatedShapeHandle(global::StdPrs_ToolTriangulatedShape* instance) : base((global::StdPrs_ToolTriangulatedShape*)instance) { }
		public TriangulatedShapeHandle(global::StdPrs_ToolTriangulatedShape* instance, bool deleteOnFinalize) : base((global::StdPrs_ToolTriangulatedShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TrigFunctionRootsHandleBase {
		public TrigFunctionRootsHandleBase(global::math_TrigonometricFunctionRoots* instance) : base((global::math_TrigonometricFunctionRoots*)instance) { }
		public TrigFunctionRootsHandleBase(global::math_TrigonometricFunctionRoots* instance, bool deleteOnFinalize) : base((global::math_TrigonometricFunctionRoots*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TrimEdgeToolBase {
		public TrimEdgeToolBase(global::BRepFill_TrimEdgeTool* instance) : base((global::BRepFill_TrimEdgeTool*)instance) { }
		public TrimEdgeToolBase(global::BRepFill_TrimEdgeTool* instance, bool deleteOnFinalize) : base((global::BRepFill_TrimEdgeTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TrimmedConeWrapper {
		public TrimmedConeWrapper(global::GC_MakeTrimmedCone* instance) : base((global::GC_MakeTrimmedCone*)instance) { }
		public TrimmedConeWrapper(global::GC_MakeTrimmedCone* instance, bool deleteOnFinalize) : base((global::GC_MakeTrimmedCone*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TrimmedCylinderWrapper {
		public TrimmedCylinderWrapper(global::GC_MakeTrimmedCylinder* instance) : base((global::GC_MakeTrimmedCylinder*)instance) { }
		public TrimmedCylinderWrapper(global::GC_MakeTrimmedCylinder* instance, bool deleteOnFinalize) : base((global::GC_MakeTrimmedCylinder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TwoColorsDeleteNativeObject {
		public TwoColorsDeleteNativeObject(global::MeshVS_TwoColors* instance) : base((global::MeshVS_TwoColors*)instance) { }
		public TwoColorsDeleteNativeObject(global::MeshVS_TwoColors* instance, bool deleteOnFinalize) : base((global::MeshVS_TwoColors*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class UniformAbscissaHandle {
		public UniformAbscissaHandle(global::GCPnts_UniformAbscissa* instance) : base((global::GCPnts_UniformAbscissa*)instance) { }
		public UniformAbscissaHandle(global::GCPnts_UniformAbscissa* instance, bool deleteOnFinalize) : base((global::GCPnts_UniformAbscissa*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class UniformDeflectionHandle {
		public UniformDeflectionHandle(global::GCPnts_UniformDeflection* instance) : base((global::GCPnts_UniformDeflection*)instance) { }
		public UniformDeflectionHandle(global::GCPnts_UniformDeflection* instance, bool deleteOnFinalize) : base((global::GCPnts_UniformDeflection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class UnitsExplorerHandle {
		public UnitsExplorerHandle(global::Units_Explorer* instance) : base((global::Units_Explorer*)instance) { }
		public UnitsExplorerHandle(global::Units_Explorer* instance, bool deleteOnFinalize) : base((global::Units_Explorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class UnitsSentenceHandle {
		public UnitsSentenceHandle(global::Units_Sentence* instance) : base((global::Units_Sentence*)instance) { }
		public UnitsSentenceHandle(global::Units_Sentence* instance, bool deleteOnFinalize) : base((global::Units_Sentence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class UnknownIteratorHandle {
		public UnknownIteratorHandle(global::Expr_UnknownIterator* instance) : base((global::Expr_UnknownIterator*)instance) { }
		public UnknownIteratorHandle(global::Expr_UnknownIterator* instance, bool deleteOnFinalize) : base((global::Expr_UnknownIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class UnsignedByte3Handle {
		public UnsignedByte3Handle(global::NativeVec3ub* instance) : base((global::NativeVec3ub*)instance) { }
		public UnsignedByte3Handle(global::NativeVec3ub* instance, bool deleteOnFinalize) : base((global::NativeVec3ub*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class UzawaNativeHandle {
		public UzawaNativeHandle(global::math_Uzawa* instance) : base((global::math_Uzawa*)instance) { }
		public UzawaNativeHandle(global::math_Uzawa* instance, bool deleteOnFinalize) : base((global::math_Uzawa*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ValueWeightNativeHandle {
		public ValueWeightNativeHandle(global::math_ValueAndWeight* instance) : base((global::math_ValueAndWeight*)instance) { }
		public ValueWeightNativeHandle(global::math_ValueAndWeight* instance, bool deleteOnFinalize) : base((global::math_ValueAndWeight*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class VDataDeletingBase {
		public VDataDeletingBase(global::HLRTopoBRep_VData* instance) : base((global::HLRTopoBRep_VData*)instance) { }
		public VDataDeletingBase(global::HLRTopoBRep_VData* instance, bool deleteOnFinalize) : base((global::HLRTopoBRep_VData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class VectorHandle {
		public VectorHandle(global::gp_Vec2d* instance) : base((global::gp_Vec2d*)instance) { }
		public VectorHandle(global::gp_Vec2d* instance, bool deleteOnFinalize) : base((global::gp_Vec2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class VectorOwner {
		public VectorOwner(global::math_Vector* instance) : base((global::math_Vector*)instance) { }
		public VectorOwner(global::math_Vector* instance, bool deleteOnFinalize) : base((global::math_Vector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class VertexHandle {
		public VertexHandle(global::BRepMesh_Vertex* instance) : base((global::BRepMesh_Vertex*)instance) { }
		public VertexHandle(global::BRepMesh_Vertex* instance, bool deleteOnFinalize) : base((global::BRepMesh_Vertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeBuildVertexHandle {
		public ShapeBuildVertexHandle(global::ShapeBuild_Vertex* instance) : base((global::ShapeBuild_Vertex*)instance) { }
		public ShapeBuildVertexHandle(global::ShapeBuild_Vertex* instance, bool deleteOnFinalize) : base((global::ShapeBuild_Vertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrsToolVertexHandle {
		public StdPrsToolVertexHandle(global::StdPrs_ToolVertex* instance) : base((global::StdPrs_ToolVertex*)instance) { }
		public StdPrsToolVertexHandle(global::StdPrs_ToolVertex* instance, bool deleteOnFinalize) : base((global::StdPrs_ToolVertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class VertexInfoHandle {
		public VertexInfoHandle(global::TopOpeBRepBuild_VertexInfo* instance) : base((global::TopOpeBRepBuild_VertexInfo*)instance) { }
		public VertexInfoHandle(global::TopOpeBRepBuild_VertexInfo* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_VertexInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class VPointInterHandle {
		public VPointInterHandle(global::TopOpeBRep_VPointInter* instance) : base((global::TopOpeBRep_VPointInter*)instance) { }
		public VPointInterHandle(global::TopOpeBRep_VPointInter* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_VPointInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class WalkDeltaWrapper {
		public WalkDeltaWrapper(global::AIS_WalkDelta* instance) : base((global::AIS_WalkDelta*)instance) { }
		public WalkDeltaWrapper(global::AIS_WalkDelta* instance, bool deleteOnFinalize) : base((global::AIS_WalkDelta*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class WalkingNativeHandle {
		public WalkingNativeHandle(global::IntPatch_TheIWalking* instance) : base((global::IntPatch_TheIWalking*)instance) { }
		public WalkingNativeHandle(global::IntPatch_TheIWalking* instance, bool deleteOnFinalize) : base((global::IntPatch_TheIWalking*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class WireToFaceHandle {
		public WireToFaceHandle(global::TopOpeBRepBuild_WireToFace* instance) : base((global::TopOpeBRepBuild_WireToFace*)instance) { }
		public WireToFaceHandle(global::TopOpeBRepBuild_WireToFace* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_WireToFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class WireVertexHandleBase {
		public WireVertexHandleBase(global::ShapeAnalysis_WireVertex* instance) : base((global::ShapeAnalysis_WireVertex*)instance) { }
		public WireVertexHandleBase(global::ShapeAnalysis_WireVertex* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_WireVertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class WLApproxObjectBase {
		public WLApproxObjectBase(global::GeomInt_WLApprox* instance) : base((global::GeomInt_WLApprox*)instance) { }
		public WLApproxObjectBase(global::GeomInt_WLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_WLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class WLineToolHandle {
		public WLineToolHandle(global::IntTools_WLineTool* instance) : base((global::IntTools_WLineTool*)instance) { }
		public WLineToolHandle(global::IntTools_WLineTool* instance, bool deleteOnFinalize) : base((global::IntTools_WLineTool*)instance, deleteOnFinalize) { }
	}
}
namespace Occt
{
	public unsafe partial class Adaptor3d_InterFunc {
		public Adaptor3d_InterFunc(global::Adaptor3d_InterFunc* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Adaptor3d_InterFunc(global::Adaptor3d_InterFunc* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_ApproxAFunc2Var {
		public AdvApp2Var_ApproxAFunc2Var(global::AdvApp2Var_ApproxAFunc2Var* instance) : base((global::AdvApp2Var_ApproxAFunc2Var*)instance) { }
		public AdvApp2Var_ApproxAFunc2Var(global::AdvApp2Var_ApproxAFunc2Var* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_ApproxAFunc2Var*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_ApproxF2var {
		public AdvApp2Var_ApproxF2var(global::AdvApp2Var_ApproxF2var* instance) : base((global::AdvApp2Var_ApproxF2var*)instance) { }
		public AdvApp2Var_ApproxF2var(global::AdvApp2Var_ApproxF2var* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_ApproxF2var*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_Context {
		public AdvApp2Var_Context(global::AdvApp2Var_Context* instance) : base((global::AdvApp2Var_Context*)instance) { }
		public AdvApp2Var_Context(global::AdvApp2Var_Context* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_Context*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_Criterion {
		public AdvApp2Var_Criterion(global::AdvApp2Var_Criterion* instance) : base((global::AdvApp2Var_Criterion*)instance) { }
		public AdvApp2Var_Criterion(global::AdvApp2Var_Criterion* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_Criterion*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_Data {
		public AdvApp2Var_Data(global::AdvApp2Var_Data* instance) : base((global::AdvApp2Var_Data*)instance) { }
		public AdvApp2Var_Data(global::AdvApp2Var_Data* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_Data*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_EvaluatorFunc2Var {
		public AdvApp2Var_EvaluatorFunc2Var(global::AdvApp2Var_EvaluatorFunc2Var* instance) : base((global::AdvApp2Var_EvaluatorFunc2Var*)instance) { }
		public AdvApp2Var_EvaluatorFunc2Var(global::AdvApp2Var_EvaluatorFunc2Var* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_EvaluatorFunc2Var*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_Framework {
		public AdvApp2Var_Framework(global::AdvApp2Var_Framework* instance) : base((global::AdvApp2Var_Framework*)instance) { }
		public AdvApp2Var_Framework(global::AdvApp2Var_Framework* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_Framework*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_Iso {
		public AdvApp2Var_Iso(global::AdvApp2Var_Iso* instance) : base((global::IsoNativeObject*)instance) { }
		public AdvApp2Var_Iso(global::AdvApp2Var_Iso* instance, bool deleteOnFinalize) : base((global::IsoNativeObject*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_MathBase {
		public AdvApp2Var_MathBase(global::AdvApp2Var_MathBase* instance) : base((global::AdvApp2Var_MathBase*)instance) { }
		public AdvApp2Var_MathBase(global::AdvApp2Var_MathBase* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_MathBase*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_Network {
		public AdvApp2Var_Network(global::AdvApp2Var_Network* instance) : base((global::AdvApp2Var_Network*)instance) { }
		public AdvApp2Var_Network(global::AdvApp2Var_Network* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_Network*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_Node {
		public AdvApp2Var_Node(global::AdvApp2Var_Node* instance) : base((global::NodeNativeObject*)instance) { }
		public AdvApp2Var_Node(global::AdvApp2Var_Node* instance, bool deleteOnFinalize) : base((global::NodeNativeObject*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_Patch {
		public AdvApp2Var_Patch(global::AdvApp2Var_Patch* instance) : base((global::PatchNativeObject*)instance) { }
		public AdvApp2Var_Patch(global::AdvApp2Var_Patch* instance, bool deleteOnFinalize) : base((global::PatchNativeObject*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApp2Var_SysBase {
		public AdvApp2Var_SysBase(global::AdvApp2Var_SysBase* instance) : base((global::AdvApp2Var_SysBase*)instance) { }
		public AdvApp2Var_SysBase(global::AdvApp2Var_SysBase* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_SysBase*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApprox_ApproxAFunction {
		public AdvApprox_ApproxAFunction(global::AdvApprox_ApproxAFunction* instance) : base((global::AdvApprox_ApproxAFunction*)instance) { }
		public AdvApprox_ApproxAFunction(global::AdvApprox_ApproxAFunction* instance, bool deleteOnFinalize) : base((global::AdvApprox_ApproxAFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApprox_Cutting {
		public AdvApprox_Cutting(global::AdvApprox_Cutting* instance) : base((global::AdvApprox_Cutting*)instance) { }
		public AdvApprox_Cutting(global::AdvApprox_Cutting* instance, bool deleteOnFinalize) : base((global::AdvApprox_Cutting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApprox_DichoCutting {
		public AdvApprox_DichoCutting(global::AdvApprox_DichoCutting* instance) : base((global::AdvApprox_Cutting*)instance) { }
		public AdvApprox_DichoCutting(global::AdvApprox_DichoCutting* instance, bool deleteOnFinalize) : base((global::AdvApprox_Cutting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApprox_EvaluatorFunction {
		public AdvApprox_EvaluatorFunction(global::BSplCLib_EvaluatorFunction* instance) : base((global::AdvApprox_EvaluatorFunction*)instance) { }
		public AdvApprox_EvaluatorFunction(global::BSplCLib_EvaluatorFunction* instance, bool deleteOnFinalize) : base((global::AdvApprox_EvaluatorFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApprox_PrefAndRec {
		public AdvApprox_PrefAndRec(global::AdvApprox_PrefAndRec* instance) : base((global::AdvApprox_Cutting*)instance) { }
		public AdvApprox_PrefAndRec(global::AdvApprox_PrefAndRec* instance, bool deleteOnFinalize) : base((global::AdvApprox_Cutting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApprox_PrefCutting {
		public AdvApprox_PrefCutting(global::AdvApprox_PrefCutting* instance) : base((global::AdvApprox_Cutting*)instance) { }
		public AdvApprox_PrefCutting(global::AdvApprox_PrefCutting* instance, bool deleteOnFinalize) : base((global::AdvApprox_Cutting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AdvApprox_SimpleApprox {
		public AdvApprox_SimpleApprox(global::AdvApprox_SimpleApprox* instance) : base((global::AdvApprox_SimpleApprox*)instance) { }
		public AdvApprox_SimpleApprox(global::AdvApprox_SimpleApprox* instance, bool deleteOnFinalize) : base((global::AdvApprox_SimpleApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AIS_DataMapOfShapeDrawer {
		public AIS_DataMapOfShapeDrawer(global::NativeDataMap* instance) : base((global::NCollection_BaseMap*)instance) { }
		public AIS_DataMapOfShapeDrawer(global::NativeDataMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AIS_ListOfInteractive {
		public AIS_ListOfInteractive(global::AIS_ListOfInteractive* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public AIS_ListOfInteractive(global::NativeInteractiveList* instance) : base((global::NCollection_BaseList*)instance) { }
		public AIS_ListOfInteractive(global::NativeInteractiveList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public AIS_ListOfInteractive() : this(global::Module1.New_AIS_ListOfInteractive(), true) { }
	}
	public unsafe partial class AIS_NArray1OfEntityOwner {
		public AIS_NArray1OfEntityOwner(global::NativeArray1* instance) : base((global::AIS_NArray1OfEntityOwner*)instance) { }
		public AIS_NArray1OfEntityOwner(global::NativeArray1* instance, bool deleteOnFinalize) : base((global::AIS_NArray1OfEntityOwner*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AIS_NListOfEntityOwner {
		public AIS_NListOfEntityOwner(global::AIS_NListOfEntityOwner* instance) : base((global::NCollection_BaseList*)instance) { }
		public AIS_NListOfEntityOwner(global::NativeBaseList* instance) : base((global::NCollection_BaseList*)instance) { }
		public AIS_NListOfEntityOwner(global::NativeBaseList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AIS_ViewController {
		public AIS_ViewController(global::AIS_ViewController* instance) : base((global::AIS_ViewController*)instance) { }
		public AIS_ViewController(global::AIS_ViewController* instance, bool deleteOnFinalize) : base((global::AIS_ViewController*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AIS_WalkDelta {
		public AIS_WalkDelta(global::AIS_WalkDelta* instance) : base((global::AIS_WalkDelta*)instance) { }
		public AIS_WalkDelta(global::AIS_WalkDelta* instance, bool deleteOnFinalize) : base((global::AIS_WalkDelta*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class APIHeaderSection_MakeHeader {
		public APIHeaderSection_MakeHeader(global::APIHeaderSection_MakeHeader* instance) : base((global::APIHeaderSection_MakeHeader*)instance) { }
		public APIHeaderSection_MakeHeader(global::APIHeaderSection_MakeHeader* instance, bool deleteOnFinalize) : base((global::APIHeaderSection_MakeHeader*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppBlend_Approx {
		public AppBlend_Approx(global::AppBlend_Approx* instance) : base((global::AppBlend_Approx*)instance) { }
		public AppBlend_Approx(global::AppBlend_Approx* instance, bool deleteOnFinalize) : base((global::AppBlend_Approx*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppCont_Function {
		public AppCont_Function(global::AppCont_Function* instance) : base((global::AppCont_Function*)instance) { }
		public AppCont_Function(global::AppCont_Function* instance, bool deleteOnFinalize) : base((global::AppCont_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppCont_LeastSquare {
		public AppCont_LeastSquare(global::AppCont_LeastSquare* instance) : base((global::AppCont_LeastSquare*)instance) { }
		public AppCont_LeastSquare(global::AppCont_LeastSquare* instance, bool deleteOnFinalize) : base((global::AppCont_LeastSquare*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute {
		public AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute(global::AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute* instance) : base((global::math_BFGS*)instance) { }
		public AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute(global::AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::math_BFGS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_BSplineCompute {
		public AppDef_BSplineCompute(global::AppDef_BSplineCompute* instance) : base((global::AppDef_BSplineCompute*)instance) { }
		public AppDef_BSplineCompute(global::AppDef_BSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_BSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute {
		public AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute(global::AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute* instance) : base((global::math_MultipleVarFunctionWithGradient*)instance) { }
		public AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute(global::AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunctionWithGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute {
		public AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute(global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* instance) : base((global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute*)instance) { }
		public AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute(global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_Compute {
		public AppDef_Compute(global::AppDef_Compute* instance) : base((global::AppDef_Compute*)instance) { }
		public AppDef_Compute(global::AppDef_Compute* instance, bool deleteOnFinalize) : base((global::AppDef_Compute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute {
		public AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute(global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute* instance) : base((global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute*)instance) { }
		public AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute(global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_Gradient_BFGSOfMyGradientOfCompute {
		public AppDef_Gradient_BFGSOfMyGradientOfCompute(global::AppDef_Gradient_BFGSOfMyGradientOfCompute* instance) : base((global::AppDef_Gradient_BFGSOfMyGradientOfCompute*)instance) { }
		public AppDef_Gradient_BFGSOfMyGradientOfCompute(global::AppDef_Gradient_BFGSOfMyGradientOfCompute* instance, bool deleteOnFinalize) : base((global::AppDef_Gradient_BFGSOfMyGradientOfCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_Gradient_BFGSOfTheGradient {
		public AppDef_Gradient_BFGSOfTheGradient(global::AppDef_Gradient_BFGSOfTheGradient* instance) : base((global::AppDef_Gradient_BFGSOfTheGradient*)instance) { }
		public AppDef_Gradient_BFGSOfTheGradient(global::AppDef_Gradient_BFGSOfTheGradient* instance, bool deleteOnFinalize) : base((global::AppDef_Gradient_BFGSOfTheGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_LinearCriteria {
		public AppDef_LinearCriteria(global::AppDef_LinearCriteria* instance) : base((global::AppDef_LinearCriteria*)instance) { }
		public AppDef_LinearCriteria(global::AppDef_LinearCriteria* instance, bool deleteOnFinalize) : base((global::AppDef_LinearCriteria*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_MultiLine {
		public AppDef_MultiLine(global::AppDef_MultiLine* instance) : base((global::AppDef_MultiLine*)instance) { }
		public AppDef_MultiLine(global::AppDef_MultiLine* instance, bool deleteOnFinalize) : base((global::AppDef_MultiLine*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_MultiPointConstraint {
		public AppDef_MultiPointConstraint(global::AppDef_MultiPointConstraint* instance) : base((global::AppDef_MultiPointConstraint*)instance) { }
		public AppDef_MultiPointConstraint(global::AppDef_MultiPointConstraint* instance, bool deleteOnFinalize) : base((global::AppDef_MultiPointConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_MyBSplGradientOfBSplineCompute {
		public AppDef_MyBSplGradientOfBSplineCompute(global::AppDef_MyBSplGradientOfBSplineCompute* instance) : base((global::AppDef_MyBSplGradientOfBSplineCompute*)instance) { }
		public AppDef_MyBSplGradientOfBSplineCompute(global::AppDef_MyBSplGradientOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_MyBSplGradientOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_MyGradientbisOfBSplineCompute {
		public AppDef_MyGradientbisOfBSplineCompute(global::AppDef_MyGradientbisOfBSplineCompute* instance) : base((global::AppDef_MyGradientbisOfBSplineCompute*)instance) { }
		public AppDef_MyGradientbisOfBSplineCompute(global::AppDef_MyGradientbisOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_MyGradientbisOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_MyGradientOfCompute {
		public AppDef_MyGradientOfCompute(global::AppDef_MyGradientOfCompute* instance) : base((global::AppDef_MyGradientOfCompute*)instance) { }
		public AppDef_MyGradientOfCompute(global::AppDef_MyGradientOfCompute* instance, bool deleteOnFinalize) : base((global::AppDef_MyGradientOfCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_MyLineTool {
		public AppDef_MyLineTool(global::AppDef_MyLineTool* instance) : base((global::AppDef_MyLineTool*)instance) { }
		public AppDef_MyLineTool(global::AppDef_MyLineTool* instance, bool deleteOnFinalize) : base((global::AppDef_MyLineTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_ParFunctionOfMyGradientbisOfBSplineCompute {
		public AppDef_ParFunctionOfMyGradientbisOfBSplineCompute(global::AppDef_ParFunctionOfMyGradientbisOfBSplineCompute* instance) : base((global::AppDef_ParFunctionOfMyGradientbisOfBSplineCompute*)instance) { }
		public AppDef_ParFunctionOfMyGradientbisOfBSplineCompute(global::AppDef_ParFunctionOfMyGradientbisOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_ParFunctionOfMyGradientbisOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_ParFunctionOfMyGradientOfCompute {
		public AppDef_ParFunctionOfMyGradientOfCompute(global::AppDef_ParFunctionOfMyGradientOfCompute* instance) : base((global::AppDef_ParFunctionOfMyGradientOfCompute*)instance) { }
		public AppDef_ParFunctionOfMyGradientOfCompute(global::AppDef_ParFunctionOfMyGradientOfCompute* instance, bool deleteOnFinalize) : base((global::AppDef_ParFunctionOfMyGradientOfCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_ParFunctionOfTheGradient {
		public AppDef_ParFunctionOfTheGradient(global::AppDef_ParFunctionOfTheGradient* instance) : base((global::AppDef_ParFunctionOfTheGradient*)instance) { }
		public AppDef_ParFunctionOfTheGradient(global::AppDef_ParFunctionOfTheGradient* instance, bool deleteOnFinalize) : base((global::AppDef_ParFunctionOfTheGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute {
		public AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute(global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute* instance) : base((global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute*)instance) { }
		public AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute(global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_ParLeastSquareOfMyGradientOfCompute {
		public AppDef_ParLeastSquareOfMyGradientOfCompute(global::AppDef_ParLeastSquareOfMyGradientOfCompute* instance) : base((global::AppDef_ParLeastSquareOfMyGradientOfCompute*)instance) { }
		public AppDef_ParLeastSquareOfMyGradientOfCompute(global::AppDef_ParLeastSquareOfMyGradientOfCompute* instance, bool deleteOnFinalize) : base((global::AppDef_ParLeastSquareOfMyGradientOfCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_ParLeastSquareOfTheGradient {
		public AppDef_ParLeastSquareOfTheGradient(global::AppDef_ParLeastSquareOfTheGradient* instance) : base((global::AppDef_ParLeastSquareOfTheGradient*)instance) { }
		public AppDef_ParLeastSquareOfTheGradient(global::AppDef_ParLeastSquareOfTheGradient* instance, bool deleteOnFinalize) : base((global::AppDef_ParLeastSquareOfTheGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_ResConstraintOfMyGradientbisOfBSplineCompute {
		public AppDef_ResConstraintOfMyGradientbisOfBSplineCompute(global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* instance) : base((global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute*)instance) { }
		public AppDef_ResConstraintOfMyGradientbisOfBSplineCompute(global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* instance, bool deleteOnFinalize) : base((global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_ResConstraintOfMyGradientOfCompute {
		public AppDef_ResConstraintOfMyGradientOfCompute(global::AppDef_ResConstraintOfMyGradientOfCompute* instance) : base((global::AppDef_ResConstraintOfMyGradientOfCompute*)instance) { }
		public AppDef_ResConstraintOfMyGradientOfCompute(global::AppDef_ResConstraintOfMyGradientOfCompute* instance, bool deleteOnFinalize) : base((global::AppDef_ResConstraintOfMyGradientOfCompute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_ResConstraintOfTheGradient {
		public AppDef_ResConstraintOfTheGradient(global::AppDef_ResConstraintOfTheGradient* instance) : base((global::AppDef_ResConstraintOfTheGradient*)instance) { }
		public AppDef_ResConstraintOfTheGradient(global::AppDef_ResConstraintOfTheGradient* instance, bool deleteOnFinalize) : base((global::AppDef_ResConstraintOfTheGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_TheFunction {
		public AppDef_TheFunction(global::AppDef_TheFunction* instance) : base((global::math_MultipleVarFunctionWithGradient*)instance) { }
		public AppDef_TheFunction(global::AppDef_TheFunction* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunctionWithGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_TheGradient {
		public AppDef_TheGradient(global::AppDef_TheGradient* instance) : base((global::AppDef_TheGradient*)instance) { }
		public AppDef_TheGradient(global::AppDef_TheGradient* instance, bool deleteOnFinalize) : base((global::AppDef_TheGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_TheLeastSquares {
		public AppDef_TheLeastSquares(global::AppDef_TheLeastSquares* instance) : base((global::AppDef_TheLeastSquares*)instance) { }
		public AppDef_TheLeastSquares(global::AppDef_TheLeastSquares* instance, bool deleteOnFinalize) : base((global::AppDef_TheLeastSquares*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_TheResol {
		public AppDef_TheResol(global::AppDef_TheResol* instance) : base((global::AppDef_TheResol*)instance) { }
		public AppDef_TheResol(global::AppDef_TheResol* instance, bool deleteOnFinalize) : base((global::AppDef_TheResol*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppDef_Variational {
		public AppDef_Variational(global::AppDef_Variational* instance) : base((global::AppDef_Variational*)instance) { }
		public AppDef_Variational(global::AppDef_Variational* instance, bool deleteOnFinalize) : base((global::AppDef_Variational*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppParCurves_ConstraintCouple {
		public AppParCurves_ConstraintCouple(global::AppParCurves_ConstraintCouple* instance) : base((global::AppParCurves_ConstraintCouple*)instance) { }
		public AppParCurves_ConstraintCouple(global::AppParCurves_ConstraintCouple* instance, bool deleteOnFinalize) : base((global::AppParCurves_ConstraintCouple*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppParCurves_MultiBSpCurve {
		public AppParCurves_MultiBSpCurve(global::AppParCurves_MultiBSpCurve* instance) : base((global::AppParCurves_MultiBSpCurve*)instance) { }
		public AppParCurves_MultiBSpCurve(global::AppParCurves_MultiBSpCurve* instance, bool deleteOnFinalize) : base((global::AppParCurves_MultiBSpCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppParCurves_MultiCurve {
		public AppParCurves_MultiCurve(global::AppParCurves_MultiCurve* instance) : base((global::AppParCurves_MultiCurve*)instance) { }
		public AppParCurves_MultiCurve(global::AppParCurves_MultiCurve* instance, bool deleteOnFinalize) : base((global::AppParCurves_MultiCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class AppParCurves_MultiPoint {
		public AppParCurves_MultiPoint(global::AppParCurves_MultiPoint* instance) : base((global::AppParCurves_MultiPoint*)instance) { }
		public AppParCurves_MultiPoint(global::AppParCurves_MultiPoint* instance, bool deleteOnFinalize) : base((global::AppParCurves_MultiPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Approx_Curve2d {
		public Approx_Curve2d(global::Approx_Curve2d* instance) : base((global::Approx_Curve2d*)instance) { }
		public Approx_Curve2d(global::Approx_Curve2d* instance, bool deleteOnFinalize) : base((global::Approx_Curve2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Approx_Curve3d {
		public Approx_Curve3d(global::Approx_Curve3d* instance) : base((global::Approx_Curve3d*)instance) { }
		public Approx_Curve3d(global::Approx_Curve3d* instance, bool deleteOnFinalize) : base((global::Approx_Curve3d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Approx_CurveOnSurface {
		public Approx_CurveOnSurface(global::Approx_CurveOnSurface* instance) : base((global::Approx_CurveOnSurface*)instance) { }
		public Approx_CurveOnSurface(global::Approx_CurveOnSurface* instance, bool deleteOnFinalize) : base((global::Approx_CurveOnSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Approx_CurvilinearParameter {
		public Approx_CurvilinearParameter(global::Approx_CurvilinearParameter* instance) : base((global::Approx_CurvilinearParameter*)instance) { }
		public Approx_CurvilinearParameter(global::Approx_CurvilinearParameter* instance, bool deleteOnFinalize) : base((global::Approx_CurvilinearParameter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Approx_FitAndDivide {
		public Approx_FitAndDivide(global::Approx_FitAndDivide* instance) : base((global::Approx_FitAndDivide*)instance) { }
		public Approx_FitAndDivide(global::Approx_FitAndDivide* instance, bool deleteOnFinalize) : base((global::Approx_FitAndDivide*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Approx_FitAndDivide2d {
		public Approx_FitAndDivide2d(global::Approx_FitAndDivide2d* instance) : base((global::Approx_FitAndDivide2d*)instance) { }
		public Approx_FitAndDivide2d(global::Approx_FitAndDivide2d* instance, bool deleteOnFinalize) : base((global::Approx_FitAndDivide2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Approx_MCurvesToBSpCurve {
		public Approx_MCurvesToBSpCurve(global::Approx_MCurvesToBSpCurve* instance) : base((global::Approx_MCurvesToBSpCurve*)instance) { }
		public Approx_MCurvesToBSpCurve(global::Approx_MCurvesToBSpCurve* instance, bool deleteOnFinalize) : base((global::Approx_MCurvesToBSpCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Approx_SameParameter {
		public Approx_SameParameter(global::Approx_SameParameter* instance) : base((global::Approx_SameParameter*)instance) { }
		public Approx_SameParameter(global::Approx_SameParameter* instance, bool deleteOnFinalize) : base((global::Approx_SameParameter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Approx_SweepApproximation {
		public Approx_SweepApproximation(global::Approx_SweepApproximation* instance) : base((global::Approx_SweepApproximation*)instance) { }
		public Approx_SweepApproximation(global::Approx_SweepApproximation* instance, bool deleteOnFinalize) : base((global::Approx_SweepApproximation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ApproxInt_SvSurfaces {
		public ApproxInt_SvSurfaces(global::ApproxInt_SvSurfaces* instance) : base((global::ApproxInt_SvSurfaces*)instance) { }
		public ApproxInt_SvSurfaces(global::ApproxInt_SvSurfaces* instance, bool deleteOnFinalize) : base((global::ApproxInt_SvSurfaces*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Aspect_Background {
		public Aspect_Background(global::Aspect_Background* instance) : base((global::Aspect_Background*)instance) { }
		public Aspect_Background(global::Aspect_Background* instance, bool deleteOnFinalize) : base((global::Aspect_Background*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Aspect_GradientBackground {
		public Aspect_GradientBackground(global::Aspect_GradientBackground* instance) : base((global::Aspect_Background*)instance) { }
		public Aspect_GradientBackground(global::Aspect_GradientBackground* instance, bool deleteOnFinalize) : base((global::Aspect_Background*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Aspect_SequenceOfColor {
		public Aspect_SequenceOfColor(global::Aspect_SequenceOfColor* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public Aspect_SequenceOfColor(global::native.Aspect_ASequenceOfColor* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public Aspect_SequenceOfColor(global::native.Aspect_ASequenceOfColor* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Aspect_SkydomeBackground {
		public Aspect_SkydomeBackground(global::Aspect_SkydomeBackground* instance) : base((global::Aspect_SkydomeBackground*)instance) { }
		public Aspect_SkydomeBackground(global::Aspect_SkydomeBackground* instance, bool deleteOnFinalize) : base((global::Aspect_SkydomeBackground*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BattenLaw {
		public BattenLaw(global::BattenLaw* instance) : base((global::math_Function*)instance) { }
		public BattenLaw(global::FairCurve_BattenLaw* instance) : base((global::math_Function*)instance) { }
		public BattenLaw(global::FairCurve_BattenLaw* instance, bool deleteOnFinalize) : base((global::math_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bisector_Bisec {
		public Bisector_Bisec(global::Bisector_Bisec* instance) : base((global::Bisector_Bisec*)instance) { }
		public Bisector_Bisec(global::Bisector_Bisec* instance, bool deleteOnFinalize) : base((global::Bisector_Bisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bisector_FunctionH {
		public Bisector_FunctionH(global::Bisector_FunctionH* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Bisector_FunctionH(global::Bisector_FunctionH* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bisector_FunctionInter {
		public Bisector_FunctionInter(global::Bisector_FunctionInter* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Bisector_FunctionInter(global::Bisector_FunctionInter* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bisector_Inter {
		public Bisector_Inter(global::Bisector_Inter* instance) : base((global::IntRes2d_Intersection*)instance) { }
		public Bisector_Inter(global::Bisector_Inter* instance, bool deleteOnFinalize) : base((global::IntRes2d_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bisector_PointOnBis {
		public Bisector_PointOnBis(global::Bisector_PointOnBis* instance) : base((global::Bisector_PointOnBis*)instance) { }
		public Bisector_PointOnBis(global::Bisector_PointOnBis* instance, bool deleteOnFinalize) : base((global::Bisector_PointOnBis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bisector_PolyBis {
		public Bisector_PolyBis(global::Bisector_PolyBis* instance) : base((global::Bisector_PolyBis*)instance) { }
		public Bisector_PolyBis(global::Bisector_PolyBis* instance, bool deleteOnFinalize) : base((global::Bisector_PolyBis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BiTgte_Blend {
		public BiTgte_Blend(global::BiTgte_Blend* instance) : base((global::BiTgte_Blend*)instance) { }
		public BiTgte_Blend(global::BiTgte_Blend* instance, bool deleteOnFinalize) : base((global::BiTgte_Blend*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Blend_AppFunction {
		public Blend_AppFunction(global::Blend_AppFunction* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Blend_AppFunction(global::Blend_AppFunction* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Blend_CSFunction {
		public Blend_CSFunction(global::Blend_CSFunction* instance) : base((global::Blend_AppFunction*)instance) { }
		public Blend_CSFunction(global::Blend_CSFunction* instance, bool deleteOnFinalize) : base((global::Blend_AppFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Blend_CurvPointFuncInv {
		public Blend_CurvPointFuncInv(global::Blend_CurvPointFuncInv* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Blend_CurvPointFuncInv(global::Blend_CurvPointFuncInv* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Blend_FuncInv {
		public Blend_FuncInv(global::Blend_FuncInv* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Blend_FuncInv(global::Blend_FuncInv* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Blend_Function {
		public Blend_Function(global::Blend_Function* instance) : base((global::Blend_AppFunction*)instance) { }
		public Blend_Function(global::Blend_Function* instance, bool deleteOnFinalize) : base((global::Blend_AppFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Blend_Point {
		public Blend_Point(global::Blend_Point* instance) : base((global::Blend_Point*)instance) { }
		public Blend_Point(global::Blend_Point* instance, bool deleteOnFinalize) : base((global::Blend_Point*)instance, deleteOnFinalize) { }
		public Blend_Point(void* instance) : base((global::Blend_Point*)instance) { }
	}
	public unsafe partial class Blend_RstRstFunction {
		public Blend_RstRstFunction(global::Blend_RstRstFunction* instance) : base((global::Blend_AppFunction*)instance) { }
		public Blend_RstRstFunction(global::Blend_RstRstFunction* instance, bool deleteOnFinalize) : base((global::Blend_AppFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Blend_SurfCurvFuncInv {
		public Blend_SurfCurvFuncInv(global::Blend_SurfCurvFuncInv* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Blend_SurfCurvFuncInv(global::Blend_SurfCurvFuncInv* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Blend_SurfPointFuncInv {
		public Blend_SurfPointFuncInv(global::Blend_SurfPointFuncInv* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Blend_SurfPointFuncInv(global::Blend_SurfPointFuncInv* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Blend_SurfRstFunction {
		public Blend_SurfRstFunction(global::Blend_SurfRstFunction* instance) : base((global::Blend_AppFunction*)instance) { }
		public Blend_SurfRstFunction(global::Blend_SurfRstFunction* instance, bool deleteOnFinalize) : base((global::Blend_AppFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_Chamfer {
		public BlendFunc_Chamfer(global::BlendFunc_Chamfer* instance) : base((global::Blend_Function*)instance) { }
		public BlendFunc_Chamfer(global::BlendFunc_Chamfer* instance, bool deleteOnFinalize) : base((global::Blend_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_ChamfInv {
		public BlendFunc_ChamfInv(global::BlendFunc_ChamfInv* instance) : base((global::Blend_FuncInv*)instance) { }
		public BlendFunc_ChamfInv(global::BlendFunc_ChamfInv* instance, bool deleteOnFinalize) : base((global::Blend_FuncInv*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_ChAsym {
		public BlendFunc_ChAsym(global::BlendFunc_ChAsym* instance) : base((global::Blend_Function*)instance) { }
		public BlendFunc_ChAsym(global::BlendFunc_ChAsym* instance, bool deleteOnFinalize) : base((global::Blend_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_ChAsymInv {
		public BlendFunc_ChAsymInv(global::BlendFunc_ChAsymInv* instance) : base((global::Blend_FuncInv*)instance) { }
		public BlendFunc_ChAsymInv(global::BlendFunc_ChAsymInv* instance, bool deleteOnFinalize) : base((global::Blend_FuncInv*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_ConstRad {
		public BlendFunc_ConstRad(global::BlendFunc_ConstRad* instance) : base((global::Blend_Function*)instance) { }
		public BlendFunc_ConstRad(global::BlendFunc_ConstRad* instance, bool deleteOnFinalize) : base((global::Blend_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_ConstRadInv {
		public BlendFunc_ConstRadInv(global::BlendFunc_ConstRadInv* instance) : base((global::Blend_FuncInv*)instance) { }
		public BlendFunc_ConstRadInv(global::BlendFunc_ConstRadInv* instance, bool deleteOnFinalize) : base((global::Blend_FuncInv*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_Corde {
		public BlendFunc_Corde(global::BlendFunc_Corde* instance) : base((global::BlendFunc_Corde*)instance) { }
		public BlendFunc_Corde(global::BlendFunc_Corde* instance, bool deleteOnFinalize) : base((global::BlendFunc_Corde*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_CSCircular {
		public BlendFunc_CSCircular(global::BlendFunc_CSCircular* instance) : base((global::Blend_CSFunction*)instance) { }
		public BlendFunc_CSCircular(global::BlendFunc_CSCircular* instance, bool deleteOnFinalize) : base((global::Blend_CSFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_CSConstRad {
		public BlendFunc_CSConstRad(global::BlendFunc_CSConstRad* instance) : base((global::Blend_CSFunction*)instance) { }
		public BlendFunc_CSConstRad(global::BlendFunc_CSConstRad* instance, bool deleteOnFinalize) : base((global::Blend_CSFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_EvolRad {
		public BlendFunc_EvolRad(global::BlendFunc_EvolRad* instance) : base((global::Blend_Function*)instance) { }
		public BlendFunc_EvolRad(global::BlendFunc_EvolRad* instance, bool deleteOnFinalize) : base((global::Blend_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_EvolRadInv {
		public BlendFunc_EvolRadInv(global::BlendFunc_EvolRadInv* instance) : base((global::Blend_FuncInv*)instance) { }
		public BlendFunc_EvolRadInv(global::BlendFunc_EvolRadInv* instance, bool deleteOnFinalize) : base((global::Blend_FuncInv*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_Ruled {
		public BlendFunc_Ruled(global::BlendFunc_Ruled* instance) : base((global::Blend_Function*)instance) { }
		public BlendFunc_Ruled(global::BlendFunc_Ruled* instance, bool deleteOnFinalize) : base((global::Blend_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_RuledInv {
		public BlendFunc_RuledInv(global::BlendFunc_RuledInv* instance) : base((global::Blend_FuncInv*)instance) { }
		public BlendFunc_RuledInv(global::BlendFunc_RuledInv* instance, bool deleteOnFinalize) : base((global::Blend_FuncInv*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BlendFunc_Tensor {
		public BlendFunc_Tensor(global::BlendFunc_Tensor* instance) : base((global::BlendFunc_Tensor*)instance) { }
		public BlendFunc_Tensor(global::BlendFunc_Tensor* instance, bool deleteOnFinalize) : base((global::BlendFunc_Tensor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bnd_Array1OfBox {
		public Bnd_Array1OfBox(global::Bnd_Array1OfBox* instance) : base((global::Bnd_Array1OfBox*)instance) { }
		public Bnd_Array1OfBox(global::NativeHandles.NativeHandle* instance) : base((global::Bnd_Array1OfBox*)instance) { }
		public Bnd_Array1OfBox(global::NativeHandles.NativeHandle* instance, bool deleteOnFinalize) : base((global::Bnd_Array1OfBox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bnd_B2d {
		public Bnd_B2d(global::Bnd_B2d* instance) : base((global::Bnd_B2d*)instance) { }
		public Bnd_B2d(global::Bnd_B2d* instance, bool deleteOnFinalize) : base((global::Bnd_B2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bnd_B2f {
		public Bnd_B2f(global::Bnd_B2f* instance) : base((global::Bnd_B2f*)instance) { }
		public Bnd_B2f(global::Bnd_B2f* instance, bool deleteOnFinalize) : base((global::Bnd_B2f*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bnd_BoundSortBox {
		public Bnd_BoundSortBox(global::Bnd_BoundSortBox* instance) : base((global::Bnd_BoundSortBox*)instance) { }
		public Bnd_BoundSortBox(global::Bnd_BoundSortBox* instance, bool deleteOnFinalize) : base((global::Bnd_BoundSortBox*)instance, deleteOnFinalize) { }
		public Bnd_BoundSortBox() : this(global::Module1.New_Bnd_BoundSortBox(), true) { }
	}
	public unsafe partial class Bnd_Box {
		public Bnd_Box(global::Bnd_Box* instance) : base((global::Bnd_Box*)instance) { }
		public Bnd_Box(global::Bnd_Box* instance, bool deleteOnFinalize) : base((global::Bnd_Box*)instance, deleteOnFinalize) { }
		public Bnd_Box() : this(global::Module1.New_Bnd_Box(), true) { }
	}
	public unsafe partial class Bnd_Box2d {
		public Bnd_Box2d(global::Bnd_Box2d* instance) : base((global::Bnd_Box2d*)instance) { }
		public Bnd_Box2d(global::Bnd_Box2d* instance, bool deleteOnFinalize) : base((global::Bnd_Box2d*)instance, deleteOnFinalize) { }
		public Bnd_Box2d() : this(global::Module1.New_Bnd_Box2d(), true) { }
	}
	public unsafe partial class Bnd_OBB {
		public Bnd_OBB(global::Bnd_OBB* instance) : base((global::Bnd_OBB*)instance) { }
		public Bnd_OBB(global::Bnd_OBB* instance, bool deleteOnFinalize) : base((global::Bnd_OBB*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bnd_Range {
		public Bnd_Range(global::Bnd_Range* instance) : base((global::Bnd_Range*)instance) { }
		public Bnd_Range(global::Bnd_Range* instance, bool deleteOnFinalize) : base((global::Bnd_Range*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Bnd_Sphere {
		public Bnd_Sphere(global::Bnd_Sphere* instance) : base((global::Bnd_Sphere*)instance) { }
		public Bnd_Sphere(global::Bnd_Sphere* instance, bool deleteOnFinalize) : base((global::Bnd_Sphere*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_Algo {
		public BOPAlgo_Algo(global::BOPAlgo_Algo* instance) : base((global::BOPAlgo_Options*)instance) { }
		public BOPAlgo_Algo(global::BOPAlgo_Algo* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Options*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_ArgumentAnalyzer {
		public BOPAlgo_ArgumentAnalyzer(global::BOPAlgo_ArgumentAnalyzer* instance) : base((global::BOPAlgo_Algo*)instance) { }
		public BOPAlgo_ArgumentAnalyzer(global::BOPAlgo_ArgumentAnalyzer* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Algo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_BOP {
		public BOPAlgo_BOP(global::BOPAlgo_BOP* instance) : base((global::BOPAlgo_ToolsProvider*)instance) { }
		public BOPAlgo_BOP(global::BOPAlgo_BOP* instance, bool deleteOnFinalize) : base((global::BOPAlgo_ToolsProvider*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_Builder {
		public BOPAlgo_Builder(global::BOPAlgo_Builder* instance) : base((global::BOPAlgo_BuilderShape*)instance) { }
		public BOPAlgo_Builder(global::BOPAlgo_Builder* instance, bool deleteOnFinalize) : base((global::BOPAlgo_BuilderShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_BuilderArea {
		public BOPAlgo_BuilderArea(global::BOPAlgo_BuilderArea* instance) : base((global::BOPAlgo_Algo*)instance) { }
		public BOPAlgo_BuilderArea(global::BOPAlgo_BuilderArea* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Algo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_BuilderFace {
		public BOPAlgo_BuilderFace(global::BOPAlgo_BuilderFace* instance) : base((global::BOPAlgo_BuilderArea*)instance) { }
		public BOPAlgo_BuilderFace(global::BOPAlgo_BuilderFace* instance, bool deleteOnFinalize) : base((global::BOPAlgo_BuilderArea*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_BuilderShape {
		public BOPAlgo_BuilderShape(global::BOPAlgo_BuilderShape* instance) : base((global::BOPAlgo_Algo*)instance) { }
		public BOPAlgo_BuilderShape(global::BOPAlgo_BuilderShape* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Algo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_BuilderSolid {
		public BOPAlgo_BuilderSolid(global::BOPAlgo_BuilderSolid* instance) : base((global::BOPAlgo_BuilderArea*)instance) { }
		public BOPAlgo_BuilderSolid(global::BOPAlgo_BuilderSolid* instance, bool deleteOnFinalize) : base((global::BOPAlgo_BuilderArea*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_CellsBuilder {
		public BOPAlgo_CellsBuilder(global::BOPAlgo_CellsBuilder* instance) : base((global::BOPAlgo_Builder*)instance) { }
		public BOPAlgo_CellsBuilder(global::BOPAlgo_CellsBuilder* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_CheckerSI {
		public BOPAlgo_CheckerSI(global::BOPAlgo_CheckerSI* instance) : base((global::BOPAlgo_PaveFiller*)instance) { }
		public BOPAlgo_CheckerSI(global::BOPAlgo_CheckerSI* instance, bool deleteOnFinalize) : base((global::BOPAlgo_PaveFiller*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_CheckResult {
		public BOPAlgo_CheckResult(global::BOPAlgo_CheckResult* instance) : base((global::BOPAlgo_CheckResult*)instance) { }
		public BOPAlgo_CheckResult(global::BOPAlgo_CheckResult* instance, bool deleteOnFinalize) : base((global::BOPAlgo_CheckResult*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_ListOfCheckResult {
		public BOPAlgo_ListOfCheckResult(global::NativeCheckResultList* instance) : base((global::NCollection_BaseList*)instance) { }
		public BOPAlgo_ListOfCheckResult(global::NativeCheckResultList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public BOPAlgo_ListOfCheckResult(global::BOPAlgo_ListOfCheckResult* instance) : base((global::NCollection_BaseList*)instance) { }
		public BOPAlgo_ListOfCheckResult(global::NativeListOfCheckResult* instance) : base((global::NCollection_BaseList*)instance) { }
		public BOPAlgo_ListOfCheckResult(void* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class BOPAlgo_MakerVolume {
		public BOPAlgo_MakerVolume(global::BOPAlgo_MakerVolume* instance) : base((global::BOPAlgo_Builder*)instance) { }
		public BOPAlgo_MakerVolume(global::BOPAlgo_MakerVolume* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_Options {
		public BOPAlgo_Options(global::BOPAlgo_Options* instance) : base((global::BOPAlgo_Options*)instance) { }
		public BOPAlgo_Options(global::BOPAlgo_Options* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Options*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_PaveFiller {
		public BOPAlgo_PaveFiller(global::BOPAlgo_PaveFiller* instance) : base((global::BOPAlgo_Algo*)instance) { }
		public BOPAlgo_PaveFiller(global::BOPAlgo_PaveFiller* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Algo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_RemoveFeatures {
		public BOPAlgo_RemoveFeatures(global::BOPAlgo_RemoveFeatures* instance) : base((global::BOPAlgo_Options*)instance) { }
		public BOPAlgo_RemoveFeatures(global::BOPAlgo_RemoveFeatures* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Options*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_Section {
		public BOPAlgo_Section(global::BOPAlgo_Builder* instance) : base((global::BOPAlgo_Builder*)instance) { }
		public BOPAlgo_Section(global::BOPAlgo_Section* instance) : base((global::BOPAlgo_Builder*)instance) { }
		public BOPAlgo_Section(global::BOPAlgo_Section* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_SectionAttribute {
		public BOPAlgo_SectionAttribute(global::BOPAlgo_SectionAttribute* instance) : base((global::BOPAlgo_SectionAttribute*)instance) { }
		public BOPAlgo_SectionAttribute(global::BOPAlgo_SectionAttribute* instance, bool deleteOnFinalize) : base((global::BOPAlgo_SectionAttribute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_ShellSplitter {
		public BOPAlgo_ShellSplitter(global::BOPAlgo_ShellSplitter* instance) : base((global::BOPAlgo_Algo*)instance) { }
		public BOPAlgo_ShellSplitter(global::BOPAlgo_ShellSplitter* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Algo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_Splitter {
		public BOPAlgo_Splitter(global::BOPAlgo_Splitter* instance) : base((global::BOPAlgo_ToolsProvider*)instance) { }
		public BOPAlgo_Splitter(global::BOPAlgo_Splitter* instance, bool deleteOnFinalize) : base((global::BOPAlgo_ToolsProvider*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_ToolsProvider {
		public BOPAlgo_ToolsProvider(global::BOPAlgo_ToolsProvider* instance) : base((global::BOPAlgo_Builder*)instance) { }
		public BOPAlgo_ToolsProvider(global::BOPAlgo_ToolsProvider* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_WireEdgeSet {
		public BOPAlgo_WireEdgeSet(global::BOPAlgo_WireEdgeSet* instance) : base((global::BOPAlgo_WireEdgeSet*)instance) { }
		public BOPAlgo_WireEdgeSet(global::BOPAlgo_WireEdgeSet* instance, bool deleteOnFinalize) : base((global::BOPAlgo_WireEdgeSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPAlgo_WireSplitter {
		public BOPAlgo_WireSplitter(global::BOPAlgo_WireSplitter* instance) : base((global::BOPAlgo_Algo*)instance) { }
		public BOPAlgo_WireSplitter(global::BOPAlgo_WireSplitter* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Algo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_CoupleOfPaveBlocks {
		public BOPDS_CoupleOfPaveBlocks(global::BOPDS_CoupleOfPaveBlocks* instance) : base((global::BOPDS_CoupleOfPaveBlocks*)instance) { }
		public BOPDS_CoupleOfPaveBlocks(global::BOPDS_CoupleOfPaveBlocks* instance, bool deleteOnFinalize) : base((global::BOPDS_CoupleOfPaveBlocks*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_Curve {
		public BOPDS_Curve(global::BOPDS_Curve* instance) : base((global::BOPDS_Curve*)instance) { }
		public BOPDS_Curve(global::BOPDS_Curve* instance, bool deleteOnFinalize) : base((global::BOPDS_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_DS {
		public BOPDS_DS(global::BOPDS_DS* instance) : base((global::BOPDS_DS*)instance) { }
		public BOPDS_DS(global::BOPDS_DS* instance, bool deleteOnFinalize) : base((global::BOPDS_DS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_FaceInfo {
		public BOPDS_FaceInfo(global::BOPDS_FaceInfo* instance) : base((global::BOPDS_FaceInfo*)instance) { }
		public BOPDS_FaceInfo(global::BOPDS_FaceInfo* instance, bool deleteOnFinalize) : base((global::BOPDS_FaceInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_IndexedMapOfPaveBlock {
		public BOPDS_IndexedMapOfPaveBlock(global::BOPDS_IndexedMapOfPaveBlock* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public BOPDS_IndexedMapOfPaveBlock(global::NativeIndexedMapOfPaveBlock* instance) : base((global::NCollection_BaseMap*)instance) { }
		public BOPDS_IndexedMapOfPaveBlock(global::NativeIndexedMapOfPaveBlock* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public BOPDS_IndexedMapOfPaveBlock() : this(global::Module1.New_BOPDS_IndexedMapOfPaveBlock(), true) { }
	}
	public unsafe partial class BOPDS_IndexRange {
		public BOPDS_IndexRange(global::BOPDS_IndexRange* instance) : base((global::BOPDS_IndexRange*)instance) { }
		public BOPDS_IndexRange(global::BOPDS_IndexRange* instance, bool deleteOnFinalize) : base((global::BOPDS_IndexRange*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_Iterator {
		public BOPDS_Iterator(global::BOPDS_Iterator* instance) : base((global::BOPDS_Iterator*)instance) { }
		public BOPDS_Iterator(global::BOPDS_Iterator* instance, bool deleteOnFinalize) : base((global::BOPDS_Iterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_IteratorSI {
		public BOPDS_IteratorSI(global::BOPDS_IteratorSI* instance) : base((global::BOPDS_Iterator*)instance) { }
		public BOPDS_IteratorSI(global::BOPDS_IteratorSI* instance, bool deleteOnFinalize) : base((global::BOPDS_Iterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_ListOfPave {
		public BOPDS_ListOfPave(global::BOPDS_ListOfPave* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public BOPDS_ListOfPave(global::NativeListOfPave* instance) : base((global::NCollection_BaseList*)instance) { }
		public BOPDS_ListOfPave(global::NativeListOfPave* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public BOPDS_ListOfPave() : this(global::Module1.New_BOPDS_ListOfPave(), true) { }
	}
	public unsafe partial class BOPDS_ListOfPaveBlock {
		public BOPDS_ListOfPaveBlock(global::NativeListOfPaveBlock* instance) : base((global::NCollection_BaseList*)instance) { }
		public BOPDS_ListOfPaveBlock(global::NativeListOfPaveBlock* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public BOPDS_ListOfPaveBlock(void* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class BOPDS_MapOfPair {
		public BOPDS_MapOfPair(global::NativeMapOfPair* instance) : base((global::NCollection_BaseMap*)instance) { }
		public BOPDS_MapOfPair(global::NativeMapOfPair* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_MapOfPaveBlock {
		public BOPDS_MapOfPaveBlock(global::BOPDS_MapOfPaveBlock* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public BOPDS_MapOfPaveBlock(global::NativeMapOfPaveBlock* instance) : base((global::NCollection_BaseMap*)instance) { }
		public BOPDS_MapOfPaveBlock(global::NativeMapOfPaveBlock* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public BOPDS_MapOfPaveBlock() : this(global::Module1.New_BOPDS_MapOfPaveBlock(), true) { }
	}
	public unsafe partial class BOPDS_Pair {
		public BOPDS_Pair(global::BOPDS_Pair* instance) : base((global::BOPDS_Pair*)instance) { }
		public BOPDS_Pair(global::BOPDS_Pair* instance, bool deleteOnFinalize) : base((global::BOPDS_Pair*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_Pave {
		public BOPDS_Pave(global::BOPDS_Pave* instance) : base((global::BOPDS_Pave*)instance) { }
		public BOPDS_Pave(global::BOPDS_Pave* instance, bool deleteOnFinalize) : base((global::BOPDS_Pave*)instance, deleteOnFinalize) { }
		public BOPDS_Pave(void* instance) : base((global::BOPDS_Pave*)instance) { }
		public BOPDS_Pave(int p0) : this(global::Module1.New_BOPDS_Pave(p0), true) { }
	}
	public unsafe partial class BOPDS_Point {
		public BOPDS_Point(global::BOPDS_Point* instance) : base((global::BOPDS_Point*)instance) { }
		public BOPDS_Point(global::BOPDS_Point* instance, bool deleteOnFinalize) : base((global::BOPDS_Point*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_ShapeInfo {
		public BOPDS_ShapeInfo(global::BOPDS_ShapeInfo* instance) : base((global::BOPDS_ShapeInfo*)instance) { }
		public BOPDS_ShapeInfo(global::BOPDS_ShapeInfo* instance, bool deleteOnFinalize) : base((global::BOPDS_ShapeInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPDS_SubIterator {
		public BOPDS_SubIterator(global::BOPDS_SubIterator* instance) : base((global::BOPDS_SubIterator*)instance) { }
		public BOPDS_SubIterator(global::BOPDS_SubIterator* instance, bool deleteOnFinalize) : base((global::BOPDS_SubIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPTools_ConnexityBlock {
		public BOPTools_ConnexityBlock(global::BOPTools_ConnexityBlock* instance) : base((global::BOPTools_ConnexityBlock*)instance) { }
		public BOPTools_ConnexityBlock(global::BOPTools_ConnexityBlock* instance, bool deleteOnFinalize) : base((global::BOPTools_ConnexityBlock*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPTools_CoupleOfShape {
		public BOPTools_CoupleOfShape(global::BOPTools_CoupleOfShape* instance) : base((global::BOPTools_CoupleOfShape*)instance) { }
		public BOPTools_CoupleOfShape(global::BOPTools_CoupleOfShape* instance, bool deleteOnFinalize) : base((global::BOPTools_CoupleOfShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPTools_ListOfConnexityBlock {
		public BOPTools_ListOfConnexityBlock(global::NativeConnexityBlockList* instance) : base((global::NCollection_BaseList*)instance) { }
		public BOPTools_ListOfConnexityBlock(global::NativeConnexityBlockList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPTools_ListOfCoupleOfShape {
		public BOPTools_ListOfCoupleOfShape(global::NativeCoupleList* instance) : base((global::NCollection_BaseList*)instance) { }
		public BOPTools_ListOfCoupleOfShape(global::NativeCoupleList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BOPTools_Set {
		public BOPTools_Set(global::BOPTools_Set* instance) : base((global::BOPTools_Set*)instance) { }
		public BOPTools_Set(global::BOPTools_Set* instance, bool deleteOnFinalize) : base((global::BOPTools_Set*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BoundingBoxDouble {
		public BoundingBoxDouble(global::Bnd_B3d* instance) : base((global::Bnd_B3d*)instance) { }
		public BoundingBoxDouble(global::Bnd_B3d* instance, bool deleteOnFinalize) : base((global::Bnd_B3d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BoundingBoxFloat {
		public BoundingBoxFloat(global::Bnd_B3f* instance) : base((global::Bnd_B3f*)instance) { }
		public BoundingBoxFloat(global::Bnd_B3f* instance, bool deleteOnFinalize) : base((global::Bnd_B3f*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRep_Builder {
		public BRep_Builder(global::BRep_Builder* instance) : base((global::TopoDS_Builder*)instance) { }
		public BRep_Builder(global::BRep_Builder* instance, bool deleteOnFinalize) : base((global::TopoDS_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRep_ListOfCurveRepresentation {
		public BRep_ListOfCurveRepresentation(global::BRep_ListOfCurveRepresentation* instance) : base((global::NCollection_BaseList*)instance) { }
		public BRep_ListOfCurveRepresentation(global::NativeCurveRepresentationList* instance) : base((global::NCollection_BaseList*)instance) { }
		public BRep_ListOfCurveRepresentation(global::NativeCurveRepresentationList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRep_ListOfPointRepresentation {
		public BRep_ListOfPointRepresentation(global::BRep_ListOfPointRepresentation* instance) : base((global::NCollection_BaseList*)instance) { }
		public BRep_ListOfPointRepresentation(global::NativePointRepresentationList* instance) : base((global::NCollection_BaseList*)instance) { }
		public BRep_ListOfPointRepresentation(global::NativePointRepresentationList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgo_FaceRestrictor {
		public BRepAlgo_FaceRestrictor(global::BRepAlgo_FaceRestrictor* instance) : base((global::BRepAlgo_FaceRestrictor*)instance) { }
		public BRepAlgo_FaceRestrictor(global::BRepAlgo_FaceRestrictor* instance, bool deleteOnFinalize) : base((global::BRepAlgo_FaceRestrictor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgo_Image {
		public BRepAlgo_Image(global::BRepAlgo_Image* instance) : base((global::BRepAlgo_Image*)instance) { }
		public BRepAlgo_Image(global::BRepAlgo_Image* instance, bool deleteOnFinalize) : base((global::BRepAlgo_Image*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgo_Loop {
		public BRepAlgo_Loop(global::BRepAlgo_Loop* instance) : base((global::BRepAlgo_Loop*)instance) { }
		public BRepAlgo_Loop(global::BRepAlgo_Loop* instance, bool deleteOnFinalize) : base((global::BRepAlgo_Loop*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgo_NormalProjection {
		public BRepAlgo_NormalProjection(global::BRepAlgo_NormalProjection* instance) : base((global::BRepAlgo_NormalProjection*)instance) { }
		public BRepAlgo_NormalProjection(global::BRepAlgo_NormalProjection* instance, bool deleteOnFinalize) : base((global::BRepAlgo_NormalProjection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgoAPI_Algo {
		public BRepAlgoAPI_Algo(global::BRepAlgoAPI_Algo* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepAlgoAPI_Algo(global::BRepAlgoAPI_Algo* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgoAPI_BooleanOperation {
		public BRepAlgoAPI_BooleanOperation(global::BRepAlgoAPI_BooleanOperation* instance) : base((global::BRepAlgoAPI_BuilderAlgo*)instance) { }
		public BRepAlgoAPI_BooleanOperation(global::BRepAlgoAPI_BooleanOperation* instance, bool deleteOnFinalize) : base((global::BRepAlgoAPI_BuilderAlgo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgoAPI_BuilderAlgo {
		public BRepAlgoAPI_BuilderAlgo(global::BRepAlgoAPI_BuilderAlgo* instance) : base((global::BRepAlgoAPI_Algo*)instance) { }
		public BRepAlgoAPI_BuilderAlgo(global::BRepAlgoAPI_BuilderAlgo* instance, bool deleteOnFinalize) : base((global::BRepAlgoAPI_Algo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgoAPI_Check {
		public BRepAlgoAPI_Check(global::BRepAlgoAPI_Check* instance) : base((global::BOPAlgo_Options*)instance) { }
		public BRepAlgoAPI_Check(global::BRepAlgoAPI_Check* instance, bool deleteOnFinalize) : base((global::BOPAlgo_Options*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgoAPI_Common {
		public BRepAlgoAPI_Common(global::BRepAlgoAPI_Common* instance) : base((global::BRepAlgoAPI_BooleanOperation*)instance) { }
		public BRepAlgoAPI_Common(global::BRepAlgoAPI_Common* instance, bool deleteOnFinalize) : base((global::BRepAlgoAPI_BooleanOperation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgoAPI_Cut {
		public BRepAlgoAPI_Cut(global::BRepAlgoAPI_Cut* instance) : base((global::BRepAlgoAPI_BooleanOperation*)instance) { }
		public BRepAlgoAPI_Cut(global::BRepAlgoAPI_Cut* instance, bool deleteOnFinalize) : base((global::BRepAlgoAPI_BooleanOperation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgoAPI_Defeaturing {
		public BRepAlgoAPI_Defeaturing(global::BRepAlgoAPI_Defeaturing* instance) : base((global::BRepAlgoAPI_Algo*)instance) { }
		public BRepAlgoAPI_Defeaturing(global::BRepAlgoAPI_Defeaturing* instance, bool deleteOnFinalize) : base((global::BRepAlgoAPI_Algo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgoAPI_Fuse {
		public BRepAlgoAPI_Fuse(global::BRepAlgoAPI_Fuse* instance) : base((global::BRepAlgoAPI_BooleanOperation*)instance) { }
		public BRepAlgoAPI_Fuse(global::BRepAlgoAPI_Fuse* instance, bool deleteOnFinalize) : base((global::BRepAlgoAPI_BooleanOperation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgoAPI_Section {
		public BRepAlgoAPI_Section(global::BRepAlgoAPI_Section* instance) : base((global::BRepAlgoAPI_BooleanOperation*)instance) { }
		public BRepAlgoAPI_Section(global::BRepAlgoAPI_Section* instance, bool deleteOnFinalize) : base((global::BRepAlgoAPI_BooleanOperation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepAlgoAPI_Splitter {
		public BRepAlgoAPI_Splitter(global::BRepAlgoAPI_Splitter* instance) : base((global::BRepAlgoAPI_BuilderAlgo*)instance) { }
		public BRepAlgoAPI_Splitter(global::BRepAlgoAPI_Splitter* instance, bool deleteOnFinalize) : base((global::BRepAlgoAPI_BuilderAlgo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_Approx {
		public BRepApprox_Approx(global::BRepApprox_Approx* instance) : base((global::BRepApprox_Approx*)instance) { }
		public BRepApprox_Approx(global::BRepApprox_Approx* instance, bool deleteOnFinalize) : base((global::BRepApprox_Approx*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox {
		public BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox(global::BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox* instance) : base((global::math_BFGS*)instance) { }
		public BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox(global::BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::math_BFGS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfApprox {
		public BRepApprox_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfApprox(global::BRepApprox_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfApprox* instance) : base((global::math_MultipleVarFunctionWithGradient*)instance) { }
		public BRepApprox_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfApprox(global::BRepApprox_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunctionWithGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox {
		public BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox(global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* instance) : base((global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)instance) { }
		public BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox(global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfApprox {
		public BRepApprox_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfApprox(global::BRepApprox_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfApprox* instance) : base((global::math_BFGS*)instance) { }
		public BRepApprox_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfApprox(global::BRepApprox_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::math_BFGS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfApprox {
		public BRepApprox_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfApprox(global::BRepApprox_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfApprox* instance) : base((global::math_BFGS*)instance) { }
		public BRepApprox_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfApprox(global::BRepApprox_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfApprox* instance, bool deleteOnFinalize) : base((global::math_BFGS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_MyBSplGradientOfTheComputeLineOfApprox {
		public BRepApprox_MyBSplGradientOfTheComputeLineOfApprox(global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox* instance) : base((global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox*)instance) { }
		public BRepApprox_MyBSplGradientOfTheComputeLineOfApprox(global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_MyGradientbisOfTheComputeLineOfApprox {
		public BRepApprox_MyGradientbisOfTheComputeLineOfApprox(global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox* instance) : base((global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox*)instance) { }
		public BRepApprox_MyGradientbisOfTheComputeLineOfApprox(global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_MyGradientOfTheComputeLineBezierOfApprox {
		public BRepApprox_MyGradientOfTheComputeLineBezierOfApprox(global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* instance) : base((global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox*)instance) { }
		public BRepApprox_MyGradientOfTheComputeLineBezierOfApprox(global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox {
		public BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox(global::BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox* instance) : base((global::math_MultipleVarFunctionWithGradient*)instance) { }
		public BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox(global::BRepApprox_ParFunctionOfMyGradientbisOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunctionWithGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox {
		public BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox(global::BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox* instance) : base((global::math_MultipleVarFunctionWithGradient*)instance) { }
		public BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox(global::BRepApprox_ParFunctionOfMyGradientOfTheComputeLineBezierOfApprox* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunctionWithGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox {
		public BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox(global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* instance) : base((global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox*)instance) { }
		public BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox(global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox {
		public BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox(global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* instance) : base((global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox*)instance) { }
		public BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox(global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox {
		public BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox(global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* instance) : base((global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox*)instance) { }
		public BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox(global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox {
		public BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox(global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* instance) : base((global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox*)instance) { }
		public BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox(global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_SurfaceTool {
		public BRepApprox_SurfaceTool(global::BRepApprox_SurfaceTool* instance) : base((global::BRepApprox_SurfaceTool*)instance) { }
		public BRepApprox_SurfaceTool(global::BRepApprox_SurfaceTool* instance, bool deleteOnFinalize) : base((global::BRepApprox_SurfaceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_TheComputeLineBezierOfApprox {
		public BRepApprox_TheComputeLineBezierOfApprox(global::BRepApprox_TheComputeLineBezierOfApprox* instance) : base((global::BRepApprox_TheComputeLineBezierOfApprox*)instance) { }
		public BRepApprox_TheComputeLineBezierOfApprox(global::BRepApprox_TheComputeLineBezierOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_TheComputeLineBezierOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_TheComputeLineOfApprox {
		public BRepApprox_TheComputeLineOfApprox(global::BRepApprox_TheComputeLineOfApprox* instance) : base((global::BRepApprox_TheComputeLineOfApprox*)instance) { }
		public BRepApprox_TheComputeLineOfApprox(global::BRepApprox_TheComputeLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_TheComputeLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox {
		public BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox(global::BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox(global::BRepApprox_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfApprox* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox {
		public BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox(global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* instance) : base((global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox*)instance) { }
		public BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox(global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_TheMultiLineOfApprox {
		public BRepApprox_TheMultiLineOfApprox(global::BRepApprox_TheMultiLineOfApprox* instance) : base((global::BRepApprox_TheMultiLineOfApprox*)instance) { }
		public BRepApprox_TheMultiLineOfApprox(global::BRepApprox_TheMultiLineOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_TheMultiLineOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_TheMultiLineToolOfApprox {
		public BRepApprox_TheMultiLineToolOfApprox(global::BRepApprox_TheMultiLineToolOfApprox* instance) : base((global::BRepApprox_TheMultiLineToolOfApprox*)instance) { }
		public BRepApprox_TheMultiLineToolOfApprox(global::BRepApprox_TheMultiLineToolOfApprox* instance, bool deleteOnFinalize) : base((global::BRepApprox_TheMultiLineToolOfApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_ThePrmPrmSvSurfacesOfApprox {
		public BRepApprox_ThePrmPrmSvSurfacesOfApprox(global::BRepApprox_ThePrmPrmSvSurfacesOfApprox* instance) : base((global::ApproxInt_SvSurfaces*)instance) { }
		public BRepApprox_ThePrmPrmSvSurfacesOfApprox(global::BRepApprox_ThePrmPrmSvSurfacesOfApprox* instance, bool deleteOnFinalize) : base((global::ApproxInt_SvSurfaces*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox {
		public BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox(global::BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox(global::BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_AppSurf {
		public BRepBlend_AppSurf(global::BRepBlend_AppSurf* instance) : base((global::AppBlend_Approx*)instance) { }
		public BRepBlend_AppSurf(global::BRepBlend_AppSurf* instance, bool deleteOnFinalize) : base((global::AppBlend_Approx*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_AppSurface {
		public BRepBlend_AppSurface(global::BRepBlend_AppSurface* instance) : base((global::AppBlend_Approx*)instance) { }
		public BRepBlend_AppSurface(global::BRepBlend_AppSurface* instance, bool deleteOnFinalize) : base((global::AppBlend_Approx*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_BlendTool {
		public BRepBlend_BlendTool(global::BRepBlend_BlendTool* instance) : base((global::BRepBlend_BlendTool*)instance) { }
		public BRepBlend_BlendTool(global::BRepBlend_BlendTool* instance, bool deleteOnFinalize) : base((global::BRepBlend_BlendTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_CSWalking {
		public BRepBlend_CSWalking(global::BRepBlend_CSWalking* instance) : base((global::BRepBlend_CSWalking*)instance) { }
		public BRepBlend_CSWalking(global::BRepBlend_CSWalking* instance, bool deleteOnFinalize) : base((global::BRepBlend_CSWalking*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_CurvPointRadInv {
		public BRepBlend_CurvPointRadInv(global::BRepBlend_CurvPointRadInv* instance) : base((global::Blend_CurvPointFuncInv*)instance) { }
		public BRepBlend_CurvPointRadInv(global::BRepBlend_CurvPointRadInv* instance, bool deleteOnFinalize) : base((global::Blend_CurvPointFuncInv*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_Extremity {
		public BRepBlend_Extremity(global::BRepBlend_Extremity* instance) : base((global::BRepBlend_Extremity*)instance) { }
		public BRepBlend_Extremity(global::BRepBlend_Extremity* instance, bool deleteOnFinalize) : base((global::BRepBlend_Extremity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_HCurve2dTool {
		public BRepBlend_HCurve2dTool(global::BRepBlend_HCurve2dTool* instance) : base((global::BRepBlend_HCurve2dTool*)instance) { }
		public BRepBlend_HCurve2dTool(global::BRepBlend_HCurve2dTool* instance, bool deleteOnFinalize) : base((global::BRepBlend_HCurve2dTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_HCurveTool {
		public BRepBlend_HCurveTool(global::BRepBlend_HCurveTool* instance) : base((global::BRepBlend_HCurveTool*)instance) { }
		public BRepBlend_HCurveTool(global::BRepBlend_HCurveTool* instance, bool deleteOnFinalize) : base((global::BRepBlend_HCurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_PointOnRst {
		public BRepBlend_PointOnRst(global::BRepBlend_PointOnRst* instance) : base((global::BRepBlend_PointOnRst*)instance) { }
		public BRepBlend_PointOnRst(global::BRepBlend_PointOnRst* instance, bool deleteOnFinalize) : base((global::BRepBlend_PointOnRst*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_RstRstConstRad {
		public BRepBlend_RstRstConstRad(global::BRepBlend_RstRstConstRad* instance) : base((global::Blend_RstRstFunction*)instance) { }
		public BRepBlend_RstRstConstRad(global::BRepBlend_RstRstConstRad* instance, bool deleteOnFinalize) : base((global::Blend_RstRstFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_RstRstEvolRad {
		public BRepBlend_RstRstEvolRad(global::BRepBlend_RstRstEvolRad* instance) : base((global::Blend_RstRstFunction*)instance) { }
		public BRepBlend_RstRstEvolRad(global::BRepBlend_RstRstEvolRad* instance, bool deleteOnFinalize) : base((global::Blend_RstRstFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_RstRstLineBuilder {
		public BRepBlend_RstRstLineBuilder(global::BRepBlend_RstRstLineBuilder* instance) : base((global::BRepBlend_RstRstLineBuilder*)instance) { }
		public BRepBlend_RstRstLineBuilder(global::BRepBlend_RstRstLineBuilder* instance, bool deleteOnFinalize) : base((global::BRepBlend_RstRstLineBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_SurfCurvConstRadInv {
		public BRepBlend_SurfCurvConstRadInv(global::BRepBlend_SurfCurvConstRadInv* instance) : base((global::Blend_SurfCurvFuncInv*)instance) { }
		public BRepBlend_SurfCurvConstRadInv(global::BRepBlend_SurfCurvConstRadInv* instance, bool deleteOnFinalize) : base((global::Blend_SurfCurvFuncInv*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBlend_SurfCurvEvolRadInv {
		public BRepBlend_SurfCurvEvolRadInv(global::BRepBlend_SurfCurvEvolRadInv* instance) : base((global::Blend_SurfCurvFuncInv*)instance) { }
		public BRepBlend_SurfCurvEvolRadInv(global::BRepBlend_SurfCurvEvolRadInv* instance, bool deleteOnFinalize) : base((global::Blend_SurfCurvFuncInv*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_Command {
		public BRepBuilderAPI_Command(global::BRepBuilderAPI_Command* instance) : base((global::BRepBuilderAPI_Command*)instance) { }
		public BRepBuilderAPI_Command(global::BRepBuilderAPI_Command* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_Command*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_Copy {
		public BRepBuilderAPI_Copy(global::BRepBuilderAPI_Copy* instance) : base((global::BRepBuilderAPI_ModifyShape*)instance) { }
		public BRepBuilderAPI_Copy(global::BRepBuilderAPI_Copy* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_ModifyShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_FindPlane {
		public BRepBuilderAPI_FindPlane(global::BRepBuilderAPI_FindPlane* instance) : base((global::BRepBuilderAPI_FindPlane*)instance) { }
		public BRepBuilderAPI_FindPlane(global::BRepBuilderAPI_FindPlane* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_FindPlane*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_GTransform {
		public BRepBuilderAPI_GTransform(global::BRepBuilderAPI_GTransform* instance) : base((global::BRepBuilderAPI_ModifyShape*)instance) { }
		public BRepBuilderAPI_GTransform(global::BRepBuilderAPI_GTransform* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_ModifyShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_MakeEdge {
		public BRepBuilderAPI_MakeEdge(global::BRepBuilderAPI_MakeEdge* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepBuilderAPI_MakeEdge(global::BRepBuilderAPI_MakeEdge* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_MakeEdge2d {
		public BRepBuilderAPI_MakeEdge2d(global::BRepBuilderAPI_MakeEdge2d* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepBuilderAPI_MakeEdge2d(global::BRepBuilderAPI_MakeEdge2d* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_MakeFace {
		public BRepBuilderAPI_MakeFace(global::BRepBuilderAPI_MakeFace* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepBuilderAPI_MakeFace(global::BRepBuilderAPI_MakeFace* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_MakePolygon {
		public BRepBuilderAPI_MakePolygon(global::BRepBuilderAPI_MakePolygon* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepBuilderAPI_MakePolygon(global::BRepBuilderAPI_MakePolygon* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_MakeShape {
		public BRepBuilderAPI_MakeShape(global::BRepBuilderAPI_MakeShape* instance) : base((global::BRepBuilderAPI_Command*)instance) { }
		public BRepBuilderAPI_MakeShape(global::BRepBuilderAPI_MakeShape* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_Command*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_MakeShapeOnMesh {
		public BRepBuilderAPI_MakeShapeOnMesh(global::BRepBuilderAPI_MakeShapeOnMesh* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepBuilderAPI_MakeShapeOnMesh(global::BRepBuilderAPI_MakeShapeOnMesh* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_MakeShell {
		public BRepBuilderAPI_MakeShell(global::BRepBuilderAPI_MakeShell* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepBuilderAPI_MakeShell(global::BRepBuilderAPI_MakeShell* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_MakeSolid {
		public BRepBuilderAPI_MakeSolid(global::BRepBuilderAPI_MakeSolid* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepBuilderAPI_MakeSolid(global::BRepBuilderAPI_MakeSolid* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_MakeVertex {
		public BRepBuilderAPI_MakeVertex(global::BRepBuilderAPI_MakeVertex* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepBuilderAPI_MakeVertex(global::BRepBuilderAPI_MakeVertex* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_MakeWire {
		public BRepBuilderAPI_MakeWire(global::BRepBuilderAPI_MakeWire* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepBuilderAPI_MakeWire(global::BRepBuilderAPI_MakeWire* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_ModifyShape {
		public BRepBuilderAPI_ModifyShape(global::BRepBuilderAPI_ModifyShape* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepBuilderAPI_ModifyShape(global::BRepBuilderAPI_ModifyShape* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_NurbsConvert {
		public BRepBuilderAPI_NurbsConvert(global::BRepBuilderAPI_NurbsConvert* instance) : base((global::BRepBuilderAPI_ModifyShape*)instance) { }
		public BRepBuilderAPI_NurbsConvert(global::BRepBuilderAPI_NurbsConvert* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_ModifyShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepBuilderAPI_Transform {
		public BRepBuilderAPI_Transform(global::BRepBuilderAPI_Transform* instance) : base((global::BRepBuilderAPI_ModifyShape*)instance) { }
		public BRepBuilderAPI_Transform(global::BRepBuilderAPI_Transform* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_ModifyShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepCheck_Analyzer {
		public BRepCheck_Analyzer(global::BRepCheck_Analyzer* instance) : base((global::BRepCheck_Analyzer*)instance) { }
		public BRepCheck_Analyzer(global::BRepCheck_Analyzer* instance, bool deleteOnFinalize) : base((global::BRepCheck_Analyzer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepCheck_ListOfStatus {
		public BRepCheck_ListOfStatus(global::BRepCheck_ListOfStatus* instance) : base((global::NCollection_BaseList*)instance) { }
		public BRepCheck_ListOfStatus(global::BRepCheck_ListOfStatus* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public BRepCheck_ListOfStatus(global::NativeStatusList* instance) : base((global::NCollection_BaseList*)instance) { }
		public BRepCheck_ListOfStatus(global::NativeStatusList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public BRepCheck_ListOfStatus(void* instance) : base((global::NCollection_BaseList*)instance) { }
		public BRepCheck_ListOfStatus(int p0) : this(global::Module1.New_BRepCheck_ListOfStatus(p0), true) { }
	}
	public unsafe partial class BRepClass_Edge {
		public BRepClass_Edge(global::BRepClass_Edge* instance) : base((global::BRepClass_Edge*)instance) { }
		public BRepClass_Edge(global::BRepClass_Edge* instance, bool deleteOnFinalize) : base((global::BRepClass_Edge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepClass_FaceClassifier {
		public BRepClass_FaceClassifier(global::BRepClass_FaceClassifier* instance) : base((global::BRepClass_FClassifier*)instance) { }
		public BRepClass_FaceClassifier(global::BRepClass_FaceClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass_FClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepClass_FaceExplorer {
		public BRepClass_FaceExplorer(global::BRepClass_FaceExplorer* instance) : base((global::BRepClass_FaceExplorer*)instance) { }
		public BRepClass_FaceExplorer(global::BRepClass_FaceExplorer* instance, bool deleteOnFinalize) : base((global::BRepClass_FaceExplorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepClass_FacePassiveClassifier {
		public BRepClass_FacePassiveClassifier(global::BRepClass_FacePassiveClassifier* instance) : base((global::BRepClass_FacePassiveClassifier*)instance) { }
		public BRepClass_FacePassiveClassifier(global::BRepClass_FacePassiveClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass_FacePassiveClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepClass_FClass2dOfFClassifier {
		public BRepClass_FClass2dOfFClassifier(global::BRepClass_FClass2dOfFClassifier* instance) : base((global::BRepClass_FClass2dOfFClassifier*)instance) { }
		public BRepClass_FClass2dOfFClassifier(global::BRepClass_FClass2dOfFClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass_FClass2dOfFClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepClass_FClassifier {
		public BRepClass_FClassifier(global::BRepClass_FClassifier* instance) : base((global::BRepClass_FClassifier*)instance) { }
		public BRepClass_FClassifier(global::BRepClass_FClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass_FClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepClass_Intersector {
		public BRepClass_Intersector(global::BRepClass_Intersector* instance) : base((global::Geom2dInt_IntConicCurveOfGInter*)instance) { }
		public BRepClass_Intersector(global::BRepClass_Intersector* instance, bool deleteOnFinalize) : base((global::Geom2dInt_IntConicCurveOfGInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepClass3d_Intersector3d {
		public BRepClass3d_Intersector3d(global::BRepClass3d_Intersector3d* instance) : base((global::BRepClass3d_Intersector3d*)instance) { }
		public BRepClass3d_Intersector3d(global::BRepClass3d_Intersector3d* instance, bool deleteOnFinalize) : base((global::BRepClass3d_Intersector3d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepClass3d_SClassifier {
		public BRepClass3d_SClassifier(global::BRepClass3d_SClassifier* instance) : base((global::BRepClass3d_SClassifier*)instance) { }
		public BRepClass3d_SClassifier(global::BRepClass3d_SClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass3d_SClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepClass3d_SolidClassifier {
		public BRepClass3d_SolidClassifier(global::BRepClass3d_SolidClassifier* instance) : base((global::BRepClass3d_SClassifier*)instance) { }
		public BRepClass3d_SolidClassifier(global::BRepClass3d_SolidClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass3d_SClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepClass3d_SolidExplorer {
		public BRepClass3d_SolidExplorer(global::BRepClass3d_SolidExplorer* instance) : base((global::BRepClass3d_SolidExplorer*)instance) { }
		public BRepClass3d_SolidExplorer(global::BRepClass3d_SolidExplorer* instance, bool deleteOnFinalize) : base((global::BRepClass3d_SolidExplorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepClass3d_SolidPassiveClassifier {
		public BRepClass3d_SolidPassiveClassifier(global::BRepClass3d_SolidPassiveClassifier* instance) : base((global::BRepClass3d_SolidPassiveClassifier*)instance) { }
		public BRepClass3d_SolidPassiveClassifier(global::BRepClass3d_SolidPassiveClassifier* instance, bool deleteOnFinalize) : base((global::BRepClass3d_SolidPassiveClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepExtrema_DistanceSS {
		public BRepExtrema_DistanceSS(global::BRepExtrema_DistanceSS* instance) : base((global::BRepExtrema_DistanceSS*)instance) { }
		public BRepExtrema_DistanceSS(global::BRepExtrema_DistanceSS* instance, bool deleteOnFinalize) : base((global::BRepExtrema_DistanceSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepExtrema_DistShapeShape {
		public BRepExtrema_DistShapeShape(global::BRepExtrema_DistShapeShape* instance) : base((global::BRepExtrema_DistShapeShape*)instance) { }
		public BRepExtrema_DistShapeShape(global::BRepExtrema_DistShapeShape* instance, bool deleteOnFinalize) : base((global::BRepExtrema_DistShapeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepExtrema_ExtCC {
		public BRepExtrema_ExtCC(global::BRepExtrema_ExtCC* instance) : base((global::BRepExtrema_ExtCC*)instance) { }
		public BRepExtrema_ExtCC(global::BRepExtrema_ExtCC* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ExtCC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepExtrema_ExtCF {
		public BRepExtrema_ExtCF(global::BRepExtrema_ExtCF* instance) : base((global::BRepExtrema_ExtCF*)instance) { }
		public BRepExtrema_ExtCF(global::BRepExtrema_ExtCF* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ExtCF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepExtrema_ExtFF {
		public BRepExtrema_ExtFF(global::BRepExtrema_ExtFF* instance) : base((global::BRepExtrema_ExtFF*)instance) { }
		public BRepExtrema_ExtFF(global::BRepExtrema_ExtFF* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ExtFF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepExtrema_ExtPC {
		public BRepExtrema_ExtPC(global::BRepExtrema_ExtPC* instance) : base((global::BRepExtrema_ExtPC*)instance) { }
		public BRepExtrema_ExtPC(global::BRepExtrema_ExtPC* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepExtrema_ExtPF {
		public BRepExtrema_ExtPF(global::BRepExtrema_ExtPF* instance) : base((global::BRepExtrema_ExtPF*)instance) { }
		public BRepExtrema_ExtPF(global::BRepExtrema_ExtPF* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ExtPF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepExtrema_MapOfIntegerPackedMapOfInteger {
		public BRepExtrema_MapOfIntegerPackedMapOfInteger(global::BRepExtrema_MapOfIntegerPackedMapOfInteger* instance) : base((global::NCollection_BaseMap*)instance) { }
		public BRepExtrema_MapOfIntegerPackedMapOfInteger(global::NativeIntPackedMap* instance) : base((global::NCollection_BaseMap*)instance) { }
		public BRepExtrema_MapOfIntegerPackedMapOfInteger(global::NativeIntPackedMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepExtrema_SeqOfSolution {
		public BRepExtrema_SeqOfSolution(global::NativeSolutionElement* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public BRepExtrema_SeqOfSolution(global::NativeSolutionElement* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepExtrema_ShapeProximity {
		public BRepExtrema_ShapeProximity(global::BRepExtrema_ShapeProximity* instance) : base((global::BRepExtrema_ShapeProximity*)instance) { }
		public BRepExtrema_ShapeProximity(global::BRepExtrema_ShapeProximity* instance, bool deleteOnFinalize) : base((global::BRepExtrema_ShapeProximity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepExtrema_SolutionElem {
		public BRepExtrema_SolutionElem(global::BRepExtrema_SolutionElem* instance) : base((global::BRepExtrema_SolutionElem*)instance) { }
		public BRepExtrema_SolutionElem(global::BRepExtrema_SolutionElem* instance, bool deleteOnFinalize) : base((global::BRepExtrema_SolutionElem*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_Builder {
		public BRepFeat_Builder(global::BRepFeat_Builder* instance) : base((global::BOPAlgo_BOP*)instance) { }
		public BRepFeat_Builder(global::BRepFeat_Builder* instance, bool deleteOnFinalize) : base((global::BOPAlgo_BOP*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_Form {
		public BRepFeat_Form(global::BRepFeat_Form* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepFeat_Form(global::BRepFeat_Form* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_Gluer {
		public BRepFeat_Gluer(global::BRepFeat_Gluer* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepFeat_Gluer(global::BRepFeat_Gluer* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_MakeCylindricalHole {
		public BRepFeat_MakeCylindricalHole(global::BRepFeat_MakeCylindricalHole* instance) : base((global::BRepFeat_Builder*)instance) { }
		public BRepFeat_MakeCylindricalHole(global::BRepFeat_MakeCylindricalHole* instance, bool deleteOnFinalize) : base((global::BRepFeat_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_MakeDPrism {
		public BRepFeat_MakeDPrism(global::BRepFeat_MakeDPrism* instance) : base((global::BRepFeat_Form*)instance) { }
		public BRepFeat_MakeDPrism(global::BRepFeat_MakeDPrism* instance, bool deleteOnFinalize) : base((global::BRepFeat_Form*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_MakeLinearForm {
		public BRepFeat_MakeLinearForm(global::BRepFeat_MakeLinearForm* instance) : base((global::BRepFeat_RibSlot*)instance) { }
		public BRepFeat_MakeLinearForm(global::BRepFeat_MakeLinearForm* instance, bool deleteOnFinalize) : base((global::BRepFeat_RibSlot*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_MakePipe {
		public BRepFeat_MakePipe(global::BRepFeat_MakePipe* instance) : base((global::BRepFeat_Form*)instance) { }
		public BRepFeat_MakePipe(global::BRepFeat_MakePipe* instance, bool deleteOnFinalize) : base((global::BRepFeat_Form*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_MakePrism {
		public BRepFeat_MakePrism(global::BRepFeat_MakePrism* instance) : base((global::BRepFeat_Form*)instance) { }
		public BRepFeat_MakePrism(global::BRepFeat_MakePrism* instance, bool deleteOnFinalize) : base((global::BRepFeat_Form*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_MakeRevol {
		public BRepFeat_MakeRevol(global::BRepFeat_MakeRevol* instance) : base((global::BRepFeat_Form*)instance) { }
		public BRepFeat_MakeRevol(global::BRepFeat_MakeRevol* instance, bool deleteOnFinalize) : base((global::BRepFeat_Form*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_MakeRevolutionForm {
		public BRepFeat_MakeRevolutionForm(global::BRepFeat_MakeRevolutionForm* instance) : base((global::BRepFeat_RibSlot*)instance) { }
		public BRepFeat_MakeRevolutionForm(global::BRepFeat_MakeRevolutionForm* instance, bool deleteOnFinalize) : base((global::BRepFeat_RibSlot*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_RibSlot {
		public BRepFeat_RibSlot(global::BRepFeat_RibSlot* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepFeat_RibSlot(global::BRepFeat_RibSlot* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFeat_SplitShape {
		public BRepFeat_SplitShape(global::BRepFeat_SplitShape* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepFeat_SplitShape(global::BRepFeat_SplitShape* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_ApproxSeewing {
		public BRepFill_ApproxSeewing(global::BRepFill_ApproxSeewing* instance) : base((global::BRepFill_ApproxSeewing*)instance) { }
		public BRepFill_ApproxSeewing(global::BRepFill_ApproxSeewing* instance, bool deleteOnFinalize) : base((global::BRepFill_ApproxSeewing*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_CompatibleWires {
		public BRepFill_CompatibleWires(global::BRepFill_CompatibleWires* instance) : base((global::BRepFill_CompatibleWires*)instance) { }
		public BRepFill_CompatibleWires(global::BRepFill_CompatibleWires* instance, bool deleteOnFinalize) : base((global::BRepFill_CompatibleWires*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_ComputeCLine {
		public BRepFill_ComputeCLine(global::BRepFill_ComputeCLine* instance) : base((global::BRepFill_ComputeCLine*)instance) { }
		public BRepFill_ComputeCLine(global::BRepFill_ComputeCLine* instance, bool deleteOnFinalize) : base((global::BRepFill_ComputeCLine*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_DataMapOfShapeHArray2OfShape {
		public BRepFill_DataMapOfShapeHArray2OfShape(global::BRepFill_DataMapOfShapeHArray2OfShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public BRepFill_DataMapOfShapeHArray2OfShape(global::DataMapHandle* instance) : base((global::NCollection_BaseMap*)instance) { }
		public BRepFill_DataMapOfShapeHArray2OfShape(global::DataMapHandle* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public BRepFill_DataMapOfShapeHArray2OfShape() : this(global::Module1.New_BRepFill_DataMapOfShapeHArray2OfShape(), true) { }
	}
	public unsafe partial class BRepFill_Draft {
		public BRepFill_Draft(global::BRepFill_Draft* instance) : base((global::BRepFill_Draft*)instance) { }
		public BRepFill_Draft(global::BRepFill_Draft* instance, bool deleteOnFinalize) : base((global::BRepFill_Draft*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_EdgeFaceAndOrder {
		public BRepFill_EdgeFaceAndOrder(global::BRepFill_EdgeFaceAndOrder* instance) : base((global::BRepFill_EdgeFaceAndOrder*)instance) { }
		public BRepFill_EdgeFaceAndOrder(global::BRepFill_EdgeFaceAndOrder* instance, bool deleteOnFinalize) : base((global::BRepFill_EdgeFaceAndOrder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_Evolved {
		public BRepFill_Evolved(global::BRepFill_Evolved* instance) : base((global::BRepFill_Evolved*)instance) { }
		public BRepFill_Evolved(global::BRepFill_Evolved* instance, bool deleteOnFinalize) : base((global::BRepFill_Evolved*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_FaceAndOrder {
		public BRepFill_FaceAndOrder(global::BRepFill_FaceAndOrder* instance) : base((global::BRepFill_FaceAndOrder*)instance) { }
		public BRepFill_FaceAndOrder(global::BRepFill_FaceAndOrder* instance, bool deleteOnFinalize) : base((global::BRepFill_FaceAndOrder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_Filling {
		public BRepFill_Filling(global::BRepFill_Filling* instance) : base((global::BRepFill_Filling*)instance) { }
		public BRepFill_Filling(global::BRepFill_Filling* instance, bool deleteOnFinalize) : base((global::BRepFill_Filling*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_Generator {
		public BRepFill_Generator(global::BRepFill_Generator* instance) : base((global::BRepFill_Generator*)instance) { }
		public BRepFill_Generator(global::BRepFill_Generator* instance, bool deleteOnFinalize) : base((global::BRepFill_Generator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_MultiLine {
		public BRepFill_MultiLine(global::BRepFill_MultiLine* instance) : base((global::AppCont_Function*)instance) { }
		public BRepFill_MultiLine(global::BRepFill_MultiLine* instance, bool deleteOnFinalize) : base((global::AppCont_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_OffsetAncestors {
		public BRepFill_OffsetAncestors(global::BRepFill_OffsetAncestors* instance) : base((global::BRepFill_OffsetAncestors*)instance) { }
		public BRepFill_OffsetAncestors(global::BRepFill_OffsetAncestors* instance, bool deleteOnFinalize) : base((global::BRepFill_OffsetAncestors*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_OffsetWire {
		public BRepFill_OffsetWire(global::BRepFill_OffsetWire* instance) : base((global::BRepFill_OffsetWire*)instance) { }
		public BRepFill_OffsetWire(global::BRepFill_OffsetWire* instance, bool deleteOnFinalize) : base((global::BRepFill_OffsetWire*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_Pipe {
		public BRepFill_Pipe(global::BRepFill_Pipe* instance) : base((global::BRepFill_Pipe*)instance) { }
		public BRepFill_Pipe(global::BRepFill_Pipe* instance, bool deleteOnFinalize) : base((global::BRepFill_Pipe*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_Section {
		public BRepFill_Section(global::BRepFill_Section* instance) : base((global::BRepFill_Section*)instance) { }
		public BRepFill_Section(global::BRepFill_Section* instance, bool deleteOnFinalize) : base((global::BRepFill_Section*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_SectionPlacement {
		public BRepFill_SectionPlacement(global::BRepFill_SectionPlacement* instance) : base((global::BRepFill_SectionPlacement*)instance) { }
		public BRepFill_SectionPlacement(global::BRepFill_SectionPlacement* instance, bool deleteOnFinalize) : base((global::BRepFill_SectionPlacement*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_Sweep {
		public BRepFill_Sweep(global::BRepFill_Sweep* instance) : base((global::BRepFill_Sweep*)instance) { }
		public BRepFill_Sweep(global::BRepFill_Sweep* instance, bool deleteOnFinalize) : base((global::BRepFill_Sweep*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_TrimEdgeTool {
		public BRepFill_TrimEdgeTool(global::BRepFill_TrimEdgeTool* instance) : base((global::BRepFill_TrimEdgeTool*)instance) { }
		public BRepFill_TrimEdgeTool(global::BRepFill_TrimEdgeTool* instance, bool deleteOnFinalize) : base((global::BRepFill_TrimEdgeTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_TrimShellCorner {
		public BRepFill_TrimShellCorner(global::BRepFill_TrimShellCorner* instance) : base((global::BRepFill_TrimShellCorner*)instance) { }
		public BRepFill_TrimShellCorner(global::BRepFill_TrimShellCorner* instance, bool deleteOnFinalize) : base((global::BRepFill_TrimShellCorner*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFill_TrimSurfaceTool {
		public BRepFill_TrimSurfaceTool(global::BRepFill_TrimSurfaceTool* instance) : base((global::BRepFill_TrimSurfaceTool*)instance) { }
		public BRepFill_TrimSurfaceTool(global::BRepFill_TrimSurfaceTool* instance, bool deleteOnFinalize) : base((global::BRepFill_TrimSurfaceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFilletAPI_LocalOperation {
		public BRepFilletAPI_LocalOperation(global::BRepFilletAPI_LocalOperation* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepFilletAPI_LocalOperation(global::BRepFilletAPI_LocalOperation* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFilletAPI_MakeChamfer {
		public BRepFilletAPI_MakeChamfer(global::BRepFilletAPI_MakeChamfer* instance) : base((global::BRepFilletAPI_LocalOperation*)instance) { }
		public BRepFilletAPI_MakeChamfer(global::BRepFilletAPI_MakeChamfer* instance, bool deleteOnFinalize) : base((global::BRepFilletAPI_LocalOperation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFilletAPI_MakeFillet {
		public BRepFilletAPI_MakeFillet(global::BRepFilletAPI_MakeFillet* instance) : base((global::BRepFilletAPI_LocalOperation*)instance) { }
		public BRepFilletAPI_MakeFillet(global::BRepFilletAPI_MakeFillet* instance, bool deleteOnFinalize) : base((global::BRepFilletAPI_LocalOperation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepFilletAPI_MakeFillet2d {
		public BRepFilletAPI_MakeFillet2d(global::BRepFilletAPI_MakeFillet2d* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepFilletAPI_MakeFillet2d(global::BRepFilletAPI_MakeFillet2d* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepGProp_Cinert {
		public BRepGProp_Cinert(global::BRepGProp_Cinert* instance) : base((global::GProp_GProps*)instance) { }
		public BRepGProp_Cinert(global::BRepGProp_Cinert* instance, bool deleteOnFinalize) : base((global::GProp_GProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepGProp_Domain {
		public BRepGProp_Domain(global::BRepGProp_Domain* instance) : base((global::BRepGProp_Domain*)instance) { }
		public BRepGProp_Domain(global::BRepGProp_Domain* instance, bool deleteOnFinalize) : base((global::BRepGProp_Domain*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepGProp_EdgeTool {
		public BRepGProp_EdgeTool(global::BRepGProp_EdgeTool* instance) : base((global::BRepGProp_EdgeTool*)instance) { }
		public BRepGProp_EdgeTool(global::BRepGProp_EdgeTool* instance, bool deleteOnFinalize) : base((global::BRepGProp_EdgeTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepGProp_Face {
		public BRepGProp_Face(global::BRepGProp_Face* instance) : base((global::BRepGProp_Face*)instance) { }
		public BRepGProp_Face(global::BRepGProp_Face* instance, bool deleteOnFinalize) : base((global::BRepGProp_Face*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepGProp_Gauss {
		public BRepGProp_Gauss(global::BRepGProp_Gauss* instance) : base((global::BRepGProp_Gauss*)instance) { }
		public BRepGProp_Gauss(global::BRepGProp_Gauss* instance, bool deleteOnFinalize) : base((global::BRepGProp_Gauss*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepGProp_Sinert {
		public BRepGProp_Sinert(global::BRepGProp_Sinert* instance) : base((global::GProp_GProps*)instance) { }
		public BRepGProp_Sinert(global::BRepGProp_Sinert* instance, bool deleteOnFinalize) : base((global::GProp_GProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepGProp_TFunction {
		public BRepGProp_TFunction(global::BRepGProp_TFunction* instance) : base((global::math_Function*)instance) { }
		public BRepGProp_TFunction(global::BRepGProp_TFunction* instance, bool deleteOnFinalize) : base((global::math_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepGProp_UFunction {
		public BRepGProp_UFunction(global::BRepGProp_UFunction* instance) : base((global::math_Function*)instance) { }
		public BRepGProp_UFunction(global::BRepGProp_UFunction* instance, bool deleteOnFinalize) : base((global::math_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepGProp_Vinert {
		public BRepGProp_Vinert(global::BRepGProp_Vinert* instance) : base((global::GProp_GProps*)instance) { }
		public BRepGProp_Vinert(global::BRepGProp_Vinert* instance, bool deleteOnFinalize) : base((global::GProp_GProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepGProp_VinertGK {
		public BRepGProp_VinertGK(global::BRepGProp_VinertGK* instance) : base((global::GProp_GProps*)instance) { }
		public BRepGProp_VinertGK(global::BRepGProp_VinertGK* instance, bool deleteOnFinalize) : base((global::GProp_GProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepIntCurveSurface_Inter {
		public BRepIntCurveSurface_Inter(global::BRepIntCurveSurface_Inter* instance) : base((global::BRepIntCurveSurface_Inter*)instance) { }
		public BRepIntCurveSurface_Inter(global::BRepIntCurveSurface_Inter* instance, bool deleteOnFinalize) : base((global::BRepIntCurveSurface_Inter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_CheckCurveOnSurface {
		public BRepLib_CheckCurveOnSurface(global::BRepLib_CheckCurveOnSurface* instance) : base((global::BRepLib_CheckCurveOnSurface*)instance) { }
		public BRepLib_CheckCurveOnSurface(global::BRepLib_CheckCurveOnSurface* instance, bool deleteOnFinalize) : base((global::BRepLib_CheckCurveOnSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_Command {
		public BRepLib_Command(global::BRepLib_Command* instance) : base((global::BRepLib_Command*)instance) { }
		public BRepLib_Command(global::BRepLib_Command* instance, bool deleteOnFinalize) : base((global::BRepLib_Command*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_FindSurface {
		public BRepLib_FindSurface(global::BRepLib_FindSurface* instance) : base((global::BRepLib_FindSurface*)instance) { }
		public BRepLib_FindSurface(global::BRepLib_FindSurface* instance, bool deleteOnFinalize) : base((global::BRepLib_FindSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_FuseEdges {
		public BRepLib_FuseEdges(global::BRepLib_FuseEdges* instance) : base((global::BRepLib_FuseEdges*)instance) { }
		public BRepLib_FuseEdges(global::BRepLib_FuseEdges* instance, bool deleteOnFinalize) : base((global::BRepLib_FuseEdges*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_MakeEdge {
		public BRepLib_MakeEdge(global::BRepLib_MakeEdge* instance) : base((global::BRepLib_MakeShape*)instance) { }
		public BRepLib_MakeEdge(global::BRepLib_MakeEdge* instance, bool deleteOnFinalize) : base((global::BRepLib_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_MakeEdge2d {
		public BRepLib_MakeEdge2d(global::BRepLib_MakeEdge2d* instance) : base((global::BRepLib_MakeShape*)instance) { }
		public BRepLib_MakeEdge2d(global::BRepLib_MakeEdge2d* instance, bool deleteOnFinalize) : base((global::BRepLib_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_MakeFace {
		public BRepLib_MakeFace(global::BRepLib_MakeFace* instance) : base((global::BRepLib_MakeShape*)instance) { }
		public BRepLib_MakeFace(global::BRepLib_MakeFace* instance, bool deleteOnFinalize) : base((global::BRepLib_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_MakePolygon {
		public BRepLib_MakePolygon(global::BRepLib_MakePolygon* instance) : base((global::BRepLib_MakeShape*)instance) { }
		public BRepLib_MakePolygon(global::BRepLib_MakePolygon* instance, bool deleteOnFinalize) : base((global::BRepLib_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_MakeShape {
		public BRepLib_MakeShape(global::BRepLib_MakeShape* instance) : base((global::BRepLib_Command*)instance) { }
		public BRepLib_MakeShape(global::BRepLib_MakeShape* instance, bool deleteOnFinalize) : base((global::BRepLib_Command*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_MakeShell {
		public BRepLib_MakeShell(global::BRepLib_MakeShell* instance) : base((global::BRepLib_MakeShape*)instance) { }
		public BRepLib_MakeShell(global::BRepLib_MakeShell* instance, bool deleteOnFinalize) : base((global::BRepLib_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_MakeSolid {
		public BRepLib_MakeSolid(global::BRepLib_MakeSolid* instance) : base((global::BRepLib_MakeShape*)instance) { }
		public BRepLib_MakeSolid(global::BRepLib_MakeSolid* instance, bool deleteOnFinalize) : base((global::BRepLib_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_MakeVertex {
		public BRepLib_MakeVertex(global::BRepLib_MakeVertex* instance) : base((global::BRepLib_MakeShape*)instance) { }
		public BRepLib_MakeVertex(global::BRepLib_MakeVertex* instance, bool deleteOnFinalize) : base((global::BRepLib_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLib_MakeWire {
		public BRepLib_MakeWire(global::BRepLib_MakeWire* instance) : base((global::BRepLib_MakeShape*)instance) { }
		public BRepLib_MakeWire(global::BRepLib_MakeWire* instance, bool deleteOnFinalize) : base((global::BRepLib_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLProp_CLProps {
		public BRepLProp_CLProps(global::BRepLProp_CLProps* instance) : base((global::BRepLProp_CLProps*)instance) { }
		public BRepLProp_CLProps(global::BRepLProp_CLProps* instance, bool deleteOnFinalize) : base((global::BRepLProp_CLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepLProp_SLProps {
		public BRepLProp_SLProps(global::BRepLProp_SLProps* instance) : base((global::BRepLProp_SLProps*)instance) { }
		public BRepLProp_SLProps(global::BRepLProp_SLProps* instance, bool deleteOnFinalize) : base((global::BRepLProp_SLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMAT2d_BisectingLocus {
		public BRepMAT2d_BisectingLocus(global::BRepMAT2d_BisectingLocus* instance) : base((global::BRepMAT2d_BisectingLocus*)instance) { }
		public BRepMAT2d_BisectingLocus(global::BRepMAT2d_BisectingLocus* instance, bool deleteOnFinalize) : base((global::BRepMAT2d_BisectingLocus*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMAT2d_Explorer {
		public BRepMAT2d_Explorer(global::BRepMAT2d_Explorer* instance) : base((global::BRepMAT2d_Explorer*)instance) { }
		public BRepMAT2d_Explorer(global::BRepMAT2d_Explorer* instance, bool deleteOnFinalize) : base((global::BRepMAT2d_Explorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMAT2d_LinkTopoBilo {
		public BRepMAT2d_LinkTopoBilo(global::BRepMAT2d_LinkTopoBilo* instance) : base((global::BRepMAT2d_LinkTopoBilo*)instance) { }
		public BRepMAT2d_LinkTopoBilo(global::BRepMAT2d_LinkTopoBilo* instance, bool deleteOnFinalize) : base((global::BRepMAT2d_LinkTopoBilo*)instance, deleteOnFinalize) { }
		public BRepMAT2d_LinkTopoBilo() : this(global::Module1.New_BRepMAT2d_LinkTopoBilo(), true) { }
	}
	public unsafe partial class BRepMesh_Circle {
		public BRepMesh_Circle(global::BRepMesh_Circle* instance) : base((global::BRepMesh_Circle*)instance) { }
		public BRepMesh_Circle(global::BRepMesh_Circle* instance, bool deleteOnFinalize) : base((global::BRepMesh_Circle*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_CircleTool {
		public BRepMesh_CircleTool(global::BRepMesh_CircleTool* instance) : base((global::BRepMesh_CircleTool*)instance) { }
		public BRepMesh_CircleTool(global::BRepMesh_CircleTool* instance, bool deleteOnFinalize) : base((global::BRepMesh_CircleTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_Classifier {
		public BRepMesh_Classifier(global::BRepMesh_Classifier* instance) : base((global::BRepMesh_Classifier*)instance) { }
		public BRepMesh_Classifier(global::BRepMesh_Classifier* instance, bool deleteOnFinalize) : base((global::BRepMesh_Classifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_Delaun {
		public BRepMesh_Delaun(global::BRepMesh_Delaun* instance) : base((global::BRepMesh_Delaun*)instance) { }
		public BRepMesh_Delaun(global::BRepMesh_Delaun* instance, bool deleteOnFinalize) : base((global::BRepMesh_Delaun*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_Edge {
		public BRepMesh_Edge(global::BRepMesh_Edge* instance) : base((global::BRepMesh_OrientedEdge*)instance) { }
		public BRepMesh_Edge(global::BRepMesh_Edge* instance, bool deleteOnFinalize) : base((global::BRepMesh_OrientedEdge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_GeomTool {
		public BRepMesh_GeomTool(global::BRepMesh_GeomTool* instance) : base((global::BRepMesh_GeomTool*)instance) { }
		public BRepMesh_GeomTool(global::BRepMesh_GeomTool* instance, bool deleteOnFinalize) : base((global::BRepMesh_GeomTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_OrientedEdge {
		public BRepMesh_OrientedEdge(global::BRepMesh_OrientedEdge* instance) : base((global::BRepMesh_OrientedEdge*)instance) { }
		public BRepMesh_OrientedEdge(global::BRepMesh_OrientedEdge* instance, bool deleteOnFinalize) : base((global::BRepMesh_OrientedEdge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_PairOfIndex {
		public BRepMesh_PairOfIndex(global::BRepMesh_PairOfIndex* instance) : base((global::BRepMesh_PairOfIndex*)instance) { }
		public BRepMesh_PairOfIndex(global::BRepMesh_PairOfIndex* instance, bool deleteOnFinalize) : base((global::BRepMesh_PairOfIndex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_SelectorOfDataStructureOfDelaun {
		public BRepMesh_SelectorOfDataStructureOfDelaun(global::BRepMesh_SelectorOfDataStructureOfDelaun* instance) : base((global::BRepMesh_SelectorOfDataStructureOfDelaun*)instance) { }
		public BRepMesh_SelectorOfDataStructureOfDelaun(global::BRepMesh_SelectorOfDataStructureOfDelaun* instance, bool deleteOnFinalize) : base((global::BRepMesh_SelectorOfDataStructureOfDelaun*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_ShapeTool {
		public BRepMesh_ShapeTool(global::BRepMesh_ShapeTool* instance) : base((global::BRepMesh_ShapeTool*)instance) { }
		public BRepMesh_ShapeTool(global::BRepMesh_ShapeTool* instance, bool deleteOnFinalize) : base((global::BRepMesh_ShapeTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_Triangle {
		public BRepMesh_Triangle(global::BRepMesh_Triangle* instance) : base((global::BRepMesh_Triangle*)instance) { }
		public BRepMesh_Triangle(global::BRepMesh_Triangle* instance, bool deleteOnFinalize) : base((global::BRepMesh_Triangle*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_Vertex {
		public BRepMesh_Vertex(global::BRepMesh_Vertex* instance) : base((global::BRepMesh_Vertex*)instance) { }
		public BRepMesh_Vertex(global::BRepMesh_Vertex* instance, bool deleteOnFinalize) : base((global::BRepMesh_Vertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepMesh_VertexTool {
		public BRepMesh_VertexTool(global::BRepMesh_VertexTool* instance) : base((global::BRepMesh_VertexTool*)instance) { }
		public BRepMesh_VertexTool(global::BRepMesh_VertexTool* instance, bool deleteOnFinalize) : base((global::BRepMesh_VertexTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffset_Analyse {
		public BRepOffset_Analyse(global::BRepOffset_Analyse* instance) : base((global::BRepOffset_Analyse*)instance) { }
		public BRepOffset_Analyse(global::BRepOffset_Analyse* instance, bool deleteOnFinalize) : base((global::BRepOffset_Analyse*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffset_Inter2d {
		public BRepOffset_Inter2d(global::BRepOffset_Inter2d* instance) : base((global::BRepOffset_Inter2d*)instance) { }
		public BRepOffset_Inter2d(global::BRepOffset_Inter2d* instance, bool deleteOnFinalize) : base((global::BRepOffset_Inter2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffset_Inter3d {
		public BRepOffset_Inter3d(global::BRepOffset_Inter3d* instance) : base((global::BRepOffset_Inter3d*)instance) { }
		public BRepOffset_Inter3d(global::BRepOffset_Inter3d* instance, bool deleteOnFinalize) : base((global::BRepOffset_Inter3d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffset_Interval {
		public BRepOffset_Interval(global::BRepOffset_Interval* instance) : base((global::BRepOffset_Interval*)instance) { }
		public BRepOffset_Interval(global::BRepOffset_Interval* instance, bool deleteOnFinalize) : base((global::BRepOffset_Interval*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffset_MakeLoops {
		public BRepOffset_MakeLoops(global::BRepOffset_MakeLoops* instance) : base((global::BRepOffset_MakeLoops*)instance) { }
		public BRepOffset_MakeLoops(global::BRepOffset_MakeLoops* instance, bool deleteOnFinalize) : base((global::BRepOffset_MakeLoops*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffset_MakeOffset {
		public BRepOffset_MakeOffset(global::BRepOffset_MakeOffset* instance) : base((global::BRepOffset_MakeOffset*)instance) { }
		public BRepOffset_MakeOffset(global::BRepOffset_MakeOffset* instance, bool deleteOnFinalize) : base((global::BRepOffset_MakeOffset*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffset_MakeSimpleOffset {
		public BRepOffset_MakeSimpleOffset(global::BRepOffset_MakeSimpleOffset* instance) : base((global::BRepOffset_MakeSimpleOffset*)instance) { }
		public BRepOffset_MakeSimpleOffset(global::BRepOffset_MakeSimpleOffset* instance, bool deleteOnFinalize) : base((global::BRepOffset_MakeSimpleOffset*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffset_Offset {
		public BRepOffset_Offset(global::BRepOffset_Offset* instance) : base((global::BRepOffset_Offset*)instance) { }
		public BRepOffset_Offset(global::BRepOffset_Offset* instance, bool deleteOnFinalize) : base((global::BRepOffset_Offset*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffset_Tool {
		public BRepOffset_Tool(global::BRepOffset_Tool* instance) : base((global::BRepOffset_Tool*)instance) { }
		public BRepOffset_Tool(global::BRepOffset_Tool* instance, bool deleteOnFinalize) : base((global::BRepOffset_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_DraftAngle {
		public BRepOffsetAPI_DraftAngle(global::BRepOffsetAPI_DraftAngle* instance) : base((global::BRepBuilderAPI_ModifyShape*)instance) { }
		public BRepOffsetAPI_DraftAngle(global::BRepOffsetAPI_DraftAngle* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_ModifyShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_FindContigousEdges {
		public BRepOffsetAPI_FindContigousEdges(global::BRepOffsetAPI_FindContigousEdges* instance) : base((global::BRepOffsetAPI_FindContigousEdges*)instance) { }
		public BRepOffsetAPI_FindContigousEdges(global::BRepOffsetAPI_FindContigousEdges* instance, bool deleteOnFinalize) : base((global::BRepOffsetAPI_FindContigousEdges*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_MakeDraft {
		public BRepOffsetAPI_MakeDraft(global::BRepOffsetAPI_MakeDraft* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepOffsetAPI_MakeDraft(global::BRepOffsetAPI_MakeDraft* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_MakeEvolved {
		public BRepOffsetAPI_MakeEvolved(global::BRepOffsetAPI_MakeEvolved* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepOffsetAPI_MakeEvolved(global::BRepOffsetAPI_MakeEvolved* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_MakeFilling {
		public BRepOffsetAPI_MakeFilling(global::BRepOffsetAPI_MakeFilling* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepOffsetAPI_MakeFilling(global::BRepOffsetAPI_MakeFilling* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_MakeOffset {
		public BRepOffsetAPI_MakeOffset(global::BRepOffsetAPI_MakeOffset* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepOffsetAPI_MakeOffset(global::BRepOffsetAPI_MakeOffset* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_MakeOffsetShape {
		public BRepOffsetAPI_MakeOffsetShape(global::BRepOffsetAPI_MakeOffsetShape* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepOffsetAPI_MakeOffsetShape(global::BRepOffsetAPI_MakeOffsetShape* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_MakePipe {
		public BRepOffsetAPI_MakePipe(global::BRepOffsetAPI_MakePipe* instance) : base((global::BRepPrimAPI_MakeSweep*)instance) { }
		public BRepOffsetAPI_MakePipe(global::BRepOffsetAPI_MakePipe* instance, bool deleteOnFinalize) : base((global::BRepPrimAPI_MakeSweep*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_MakePipeShell {
		public BRepOffsetAPI_MakePipeShell(global::BRepOffsetAPI_MakePipeShell* instance) : base((global::BRepPrimAPI_MakeSweep*)instance) { }
		public BRepOffsetAPI_MakePipeShell(global::BRepOffsetAPI_MakePipeShell* instance, bool deleteOnFinalize) : base((global::BRepPrimAPI_MakeSweep*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_MakeThickSolid {
		public BRepOffsetAPI_MakeThickSolid(global::BRepOffsetAPI_MakeThickSolid* instance) : base((global::BRepOffsetAPI_MakeOffsetShape*)instance) { }
		public BRepOffsetAPI_MakeThickSolid(global::BRepOffsetAPI_MakeThickSolid* instance, bool deleteOnFinalize) : base((global::BRepOffsetAPI_MakeOffsetShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_MiddlePath {
		public BRepOffsetAPI_MiddlePath(global::BRepOffsetAPI_MiddlePath* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepOffsetAPI_MiddlePath(global::BRepOffsetAPI_MiddlePath* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_NormalProjection {
		public BRepOffsetAPI_NormalProjection(global::BRepOffsetAPI_NormalProjection* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepOffsetAPI_NormalProjection(global::BRepOffsetAPI_NormalProjection* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepOffsetAPI_ThruSections {
		public BRepOffsetAPI_ThruSections(global::BRepOffsetAPI_ThruSections* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepOffsetAPI_ThruSections(global::BRepOffsetAPI_ThruSections* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPreviewAPI_MakeBox {
		public BRepPreviewAPI_MakeBox(global::BRepPreviewAPI_MakeBox* instance) : base((global::BRepPrimAPI_MakeBox*)instance) { }
		public BRepPreviewAPI_MakeBox(global::BRepPreviewAPI_MakeBox* instance, bool deleteOnFinalize) : base((global::BRepPrimAPI_MakeBox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrim_Builder {
		public BRepPrim_Builder(global::BRepPrim_Builder* instance) : base((global::BRepPrim_Builder*)instance) { }
		public BRepPrim_Builder(global::BRepPrim_Builder* instance, bool deleteOnFinalize) : base((global::BRepPrim_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrim_Cone {
		public BRepPrim_Cone(global::BRepPrim_Cone* instance) : base((global::BRepPrim_Revolution*)instance) { }
		public BRepPrim_Cone(global::BRepPrim_Cone* instance, bool deleteOnFinalize) : base((global::BRepPrim_Revolution*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrim_Cylinder {
		public BRepPrim_Cylinder(global::BRepPrim_Cylinder* instance) : base((global::BRepPrim_Revolution*)instance) { }
		public BRepPrim_Cylinder(global::BRepPrim_Cylinder* instance, bool deleteOnFinalize) : base((global::BRepPrim_Revolution*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrim_FaceBuilder {
		public BRepPrim_FaceBuilder(global::BRepPrim_FaceBuilder* instance) : base((global::BRepPrim_FaceBuilder*)instance) { }
		public BRepPrim_FaceBuilder(global::BRepPrim_FaceBuilder* instance, bool deleteOnFinalize) : base((global::BRepPrim_FaceBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrim_GWedge {
		public BRepPrim_GWedge(global::BRepPrim_GWedge* instance) : base((global::BRepPrim_GWedge*)instance) { }
		public BRepPrim_GWedge(global::BRepPrim_GWedge* instance, bool deleteOnFinalize) : base((global::BRepPrim_GWedge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrim_OneAxis {
		public BRepPrim_OneAxis(global::BRepPrim_OneAxis* instance) : base((global::BRepPrim_OneAxis*)instance) { }
		public BRepPrim_OneAxis(global::BRepPrim_OneAxis* instance, bool deleteOnFinalize) : base((global::BRepPrim_OneAxis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrim_Revolution {
		public BRepPrim_Revolution(global::BRepPrim_Revolution* instance) : base((global::BRepPrim_OneAxis*)instance) { }
		public BRepPrim_Revolution(global::BRepPrim_Revolution* instance, bool deleteOnFinalize) : base((global::BRepPrim_OneAxis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrim_Sphere {
		public BRepPrim_Sphere(global::BRepPrim_Sphere* instance) : base((global::BRepPrim_Revolution*)instance) { }
		public BRepPrim_Sphere(global::BRepPrim_Sphere* instance, bool deleteOnFinalize) : base((global::BRepPrim_Revolution*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrim_Torus {
		public BRepPrim_Torus(global::BRepPrim_Torus* instance) : base((global::BRepPrim_Revolution*)instance) { }
		public BRepPrim_Torus(global::BRepPrim_Torus* instance, bool deleteOnFinalize) : base((global::BRepPrim_Revolution*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrim_Wedge {
		public BRepPrim_Wedge(global::BRepPrim_Wedge* instance) : base((global::BRepPrim_GWedge*)instance) { }
		public BRepPrim_Wedge(global::BRepPrim_Wedge* instance, bool deleteOnFinalize) : base((global::BRepPrim_GWedge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakeBox {
		public BRepPrimAPI_MakeBox(global::BRepPrimAPI_MakeBox* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepPrimAPI_MakeBox(global::BRepPrimAPI_MakeBox* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakeCone {
		public BRepPrimAPI_MakeCone(global::BRepPrimAPI_MakeCone* instance) : base((global::BRepPrimAPI_MakeOneAxis*)instance) { }
		public BRepPrimAPI_MakeCone(global::BRepPrimAPI_MakeCone* instance, bool deleteOnFinalize) : base((global::BRepPrimAPI_MakeOneAxis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakeCylinder {
		public BRepPrimAPI_MakeCylinder(global::BRepPrimAPI_MakeCylinder* instance) : base((global::BRepPrimAPI_MakeOneAxis*)instance) { }
		public BRepPrimAPI_MakeCylinder(global::BRepPrimAPI_MakeCylinder* instance, bool deleteOnFinalize) : base((global::BRepPrimAPI_MakeOneAxis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakeHalfSpace {
		public BRepPrimAPI_MakeHalfSpace(global::BRepPrimAPI_MakeHalfSpace* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepPrimAPI_MakeHalfSpace(global::BRepPrimAPI_MakeHalfSpace* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakeOneAxis {
		public BRepPrimAPI_MakeOneAxis(global::BRepPrimAPI_MakeOneAxis* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepPrimAPI_MakeOneAxis(global::BRepPrimAPI_MakeOneAxis* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakePrism {
		public BRepPrimAPI_MakePrism(global::BRepPrimAPI_MakePrism* instance) : base((global::BRepPrimAPI_MakeSweep*)instance) { }
		public BRepPrimAPI_MakePrism(global::BRepPrimAPI_MakePrism* instance, bool deleteOnFinalize) : base((global::BRepPrimAPI_MakeSweep*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakeRevol {
		public BRepPrimAPI_MakeRevol(global::BRepPrimAPI_MakeRevol* instance) : base((global::BRepPrimAPI_MakeSweep*)instance) { }
		public BRepPrimAPI_MakeRevol(global::BRepPrimAPI_MakeRevol* instance, bool deleteOnFinalize) : base((global::BRepPrimAPI_MakeSweep*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakeRevolution {
		public BRepPrimAPI_MakeRevolution(global::BRepPrimAPI_MakeRevolution* instance) : base((global::BRepPrimAPI_MakeOneAxis*)instance) { }
		public BRepPrimAPI_MakeRevolution(global::BRepPrimAPI_MakeRevolution* instance, bool deleteOnFinalize) : base((global::BRepPrimAPI_MakeOneAxis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakeSphere {
		public BRepPrimAPI_MakeSphere(global::BRepPrimAPI_MakeSphere* instance) : base((global::BRepPrimAPI_MakeOneAxis*)instance) { }
		public BRepPrimAPI_MakeSphere(global::BRepPrimAPI_MakeSphere* instance, bool deleteOnFinalize) : base((global::BRepPrimAPI_MakeOneAxis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakeSweep {
		public BRepPrimAPI_MakeSweep(global::BRepPrimAPI_MakeSweep* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepPrimAPI_MakeSweep(global::BRepPrimAPI_MakeSweep* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakeTorus {
		public BRepPrimAPI_MakeTorus(global::BRepPrimAPI_MakeTorus* instance) : base((global::BRepPrimAPI_MakeOneAxis*)instance) { }
		public BRepPrimAPI_MakeTorus(global::BRepPrimAPI_MakeTorus* instance, bool deleteOnFinalize) : base((global::BRepPrimAPI_MakeOneAxis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepPrimAPI_MakeWedge {
		public BRepPrimAPI_MakeWedge(global::BRepPrimAPI_MakeWedge* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public BRepPrimAPI_MakeWedge(global::BRepPrimAPI_MakeWedge* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepProj_Projection {
		public BRepProj_Projection(global::BRepProj_Projection* instance) : base((global::BRepProj_Projection*)instance) { }
		public BRepProj_Projection(global::BRepProj_Projection* instance, bool deleteOnFinalize) : base((global::BRepProj_Projection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepSweep_Builder {
		public BRepSweep_Builder(global::BRepSweep_Builder* instance) : base((global::BRepSweep_Builder*)instance) { }
		public BRepSweep_Builder(global::BRepSweep_Builder* instance, bool deleteOnFinalize) : base((global::BRepSweep_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepSweep_Iterator {
		public BRepSweep_Iterator(global::BRepSweep_Iterator* instance) : base((global::BRepSweep_Iterator*)instance) { }
		public BRepSweep_Iterator(global::BRepSweep_Iterator* instance, bool deleteOnFinalize) : base((global::BRepSweep_Iterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepSweep_NumLinearRegularSweep {
		public BRepSweep_NumLinearRegularSweep(global::BRepSweep_NumLinearRegularSweep* instance) : base((global::BRepSweep_NumLinearRegularSweep*)instance) { }
		public BRepSweep_NumLinearRegularSweep(global::BRepSweep_NumLinearRegularSweep* instance, bool deleteOnFinalize) : base((global::BRepSweep_NumLinearRegularSweep*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepSweep_Prism {
		public BRepSweep_Prism(global::BRepSweep_Prism* instance) : base((global::BRepSweep_Prism*)instance) { }
		public BRepSweep_Prism(global::BRepSweep_Prism* instance, bool deleteOnFinalize) : base((global::BRepSweep_Prism*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepSweep_Revol {
		public BRepSweep_Revol(global::BRepSweep_Revol* instance) : base((global::BRepSweep_Revol*)instance) { }
		public BRepSweep_Revol(global::BRepSweep_Revol* instance, bool deleteOnFinalize) : base((global::BRepSweep_Revol*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepSweep_Rotation {
		public BRepSweep_Rotation(global::BRepSweep_Rotation* instance) : base((global::BRepSweep_Trsf*)instance) { }
		public BRepSweep_Rotation(global::BRepSweep_Rotation* instance, bool deleteOnFinalize) : base((global::BRepSweep_Trsf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepSweep_Tool {
		public BRepSweep_Tool(global::BRepSweep_Tool* instance) : base((global::BRepSweep_Tool*)instance) { }
		public BRepSweep_Tool(global::BRepSweep_Tool* instance, bool deleteOnFinalize) : base((global::BRepSweep_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepSweep_Translation {
		public BRepSweep_Translation(global::BRepSweep_Translation* instance) : base((global::BRepSweep_Trsf*)instance) { }
		public BRepSweep_Translation(global::BRepSweep_Translation* instance, bool deleteOnFinalize) : base((global::BRepSweep_Trsf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepSweep_Trsf {
		public BRepSweep_Trsf(global::BRepSweep_Trsf* instance) : base((global::BRepSweep_NumLinearRegularSweep*)instance) { }
		public BRepSweep_Trsf(global::BRepSweep_Trsf* instance, bool deleteOnFinalize) : base((global::BRepSweep_NumLinearRegularSweep*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepTools_Modifier {
		public BRepTools_Modifier(global::BRepTools_Modifier* instance) : base((global::BRepTools_Modifier*)instance) { }
		public BRepTools_Modifier(global::BRepTools_Modifier* instance, bool deleteOnFinalize) : base((global::BRepTools_Modifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepTools_Quilt {
		public BRepTools_Quilt(global::BRepTools_Quilt* instance) : base((global::BRepTools_Quilt*)instance) { }
		public BRepTools_Quilt(global::BRepTools_Quilt* instance, bool deleteOnFinalize) : base((global::BRepTools_Quilt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepTools_ReShape {
		public BRepTools_ReShape(global::BRepTools_ReShape* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public BRepTools_ReShape() : this(global::Module1.New_BRepTools_ReShape(), true) { }
	}
	public unsafe partial class BRepTools_ShapeSet {
		public BRepTools_ShapeSet(global::BRepTools_ShapeSet* instance) : base((global::TopTools_ShapeSet*)instance) { }
		public BRepTools_ShapeSet(global::BRepTools_ShapeSet* instance, bool deleteOnFinalize) : base((global::TopTools_ShapeSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepTopAdaptor_FClass2d {
		public BRepTopAdaptor_FClass2d(global::BRepTopAdaptor_FClass2d* instance) : base((global::BRepTopAdaptor_FClass2d*)instance) { }
		public BRepTopAdaptor_FClass2d(global::BRepTopAdaptor_FClass2d* instance, bool deleteOnFinalize) : base((global::BRepTopAdaptor_FClass2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BRepTopAdaptor_MapOfShapeTool {
		public BRepTopAdaptor_MapOfShapeTool(global::BRepTopAdaptor_MapOfShapeTool* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public BRepTopAdaptor_MapOfShapeTool(global::NativeMapOfShapeTool* instance) : base((global::NCollection_BaseMap*)instance) { }
		public BRepTopAdaptor_MapOfShapeTool(global::NativeMapOfShapeTool* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public BRepTopAdaptor_MapOfShapeTool() : this(global::Module1.New_BRepTopAdaptor_MapOfShapeTool(), true) { }
	}
	public unsafe partial class BSplSLib_EvaluatorFunction {
		public BSplSLib_EvaluatorFunction(global::BSplSLib_EvaluatorFunction* instance) : base((global::BSplSLib_EvaluatorFunction*)instance) { }
		public BSplSLib_EvaluatorFunction(global::BSplSLib_EvaluatorFunction* instance, bool deleteOnFinalize) : base((global::BSplSLib_EvaluatorFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BVH_BinaryTree {
		public BVH_BinaryTree(global::BVH_BinaryTree* instance) : base((global::BVH_BinaryTree*)instance) { }
		public BVH_BinaryTree(global::BVH_BinaryTree* instance, bool deleteOnFinalize) : base((global::BVH_BinaryTree*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BVH_PrimitiveSet3d {
		public BVH_PrimitiveSet3d(global::NativeHandleStruct* instance) : base((global::BVH_PrimitiveSet3d*)instance) { }
		public BVH_PrimitiveSet3d(global::NativeHandleStruct* instance, bool deleteOnFinalize) : base((global::BVH_PrimitiveSet3d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class BVH_QuadTree {
		public BVH_QuadTree(global::BVH_QuadTree* instance) : base((global::BVH_QuadTree*)instance) { }
		public BVH_QuadTree(global::BVH_QuadTree* instance, bool deleteOnFinalize) : base((global::BVH_QuadTree*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CDM_MetaDataLookUpTable {
		public CDM_MetaDataLookUpTable(global::NativeMetaDataLookUpTable* instance) : base((global::NCollection_BaseMap*)instance) { }
		public CDM_MetaDataLookUpTable(global::NativeMetaDataLookUpTable* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFi2d_AnaFilletAlgo {
		public ChFi2d_AnaFilletAlgo(global::ChFi2d_AnaFilletAlgo* instance) : base((global::ChFi2d_AnaFilletAlgo*)instance) { }
		public ChFi2d_AnaFilletAlgo(global::ChFi2d_AnaFilletAlgo* instance, bool deleteOnFinalize) : base((global::ChFi2d_AnaFilletAlgo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFi2d_Builder {
		public ChFi2d_Builder(global::ChFi2d_Builder* instance) : base((global::ChFi2d_Builder*)instance) { }
		public ChFi2d_Builder(global::ChFi2d_Builder* instance, bool deleteOnFinalize) : base((global::ChFi2d_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFi2d_ChamferAPI {
		public ChFi2d_ChamferAPI(global::ChFi2d_ChamferAPI* instance) : base((global::ChFi2d_ChamferAPI*)instance) { }
		public ChFi2d_ChamferAPI(global::ChFi2d_ChamferAPI* instance, bool deleteOnFinalize) : base((global::ChFi2d_ChamferAPI*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFi2d_FilletAlgo {
		public ChFi2d_FilletAlgo(global::ChFi2d_FilletAlgo* instance) : base((global::ChFi2d_FilletAlgo*)instance) { }
		public ChFi2d_FilletAlgo(global::ChFi2d_FilletAlgo* instance, bool deleteOnFinalize) : base((global::ChFi2d_FilletAlgo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFi2d_FilletAPI {
		public ChFi2d_FilletAPI(global::ChFi2d_FilletAPI* instance) : base((global::ChFi2d_FilletAPI*)instance) { }
		public ChFi2d_FilletAPI(global::ChFi2d_FilletAPI* instance, bool deleteOnFinalize) : base((global::ChFi2d_FilletAPI*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFi3d_Builder {
		public ChFi3d_Builder(global::ChFi3d_Builder* instance) : base((global::ChFi3d_Builder*)instance) { }
		public ChFi3d_Builder(global::ChFi3d_Builder* instance, bool deleteOnFinalize) : base((global::ChFi3d_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFi3d_ChBuilder {
		public ChFi3d_ChBuilder(global::ChFi3d_ChBuilder* instance) : base((global::ChFi3d_Builder*)instance) { }
		public ChFi3d_ChBuilder(global::ChFi3d_ChBuilder* instance, bool deleteOnFinalize) : base((global::ChFi3d_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFi3d_FilBuilder {
		public ChFi3d_FilBuilder(global::ChFi3d_FilBuilder* instance) : base((global::ChFi3d_Builder*)instance) { }
		public ChFi3d_FilBuilder(global::ChFi3d_FilBuilder* instance, bool deleteOnFinalize) : base((global::ChFi3d_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFi3d_SearchSing {
		public ChFi3d_SearchSing(global::ChFi3d_SearchSing* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public ChFi3d_SearchSing(global::ChFi3d_SearchSing* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFiDS_CircSection {
		public ChFiDS_CircSection(global::ChFiDS_CircSection* instance) : base((global::ChFiDS_CircSection*)instance) { }
		public ChFiDS_CircSection(global::ChFiDS_CircSection* instance, bool deleteOnFinalize) : base((global::ChFiDS_CircSection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFiDS_CommonPoint {
		public ChFiDS_CommonPoint(global::ChFiDS_CommonPoint* instance) : base((global::ChFiDS_CommonPoint*)instance) { }
		public ChFiDS_CommonPoint(global::ChFiDS_CommonPoint* instance, bool deleteOnFinalize) : base((global::ChFiDS_CommonPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFiDS_FaceInterference {
		public ChFiDS_FaceInterference(global::ChFiDS_FaceInterference* instance) : base((global::ChFiDS_FaceInterference*)instance) { }
		public ChFiDS_FaceInterference(global::ChFiDS_FaceInterference* instance, bool deleteOnFinalize) : base((global::ChFiDS_FaceInterference*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFiDS_Map {
		public ChFiDS_Map(global::ChFiDS_Map* instance) : base((global::ChFiDS_Map*)instance) { }
		public ChFiDS_Map(global::ChFiDS_Map* instance, bool deleteOnFinalize) : base((global::ChFiDS_Map*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFiDS_Regul {
		public ChFiDS_Regul(global::ChFiDS_Regul* instance) : base((global::ChFiDS_Regul*)instance) { }
		public ChFiDS_Regul(global::ChFiDS_Regul* instance, bool deleteOnFinalize) : base((global::ChFiDS_Regul*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFiDS_SecArray1 {
		public ChFiDS_SecArray1(global::ChFiDS_SecArray1* instance) : base((global::ChFiDS_SecArray1*)instance) { }
		public ChFiDS_SecArray1(global::NativeArray1Handle* instance) : base((global::ChFiDS_SecArray1*)instance) { }
		public ChFiDS_SecArray1(global::NativeArray1Handle* instance, bool deleteOnFinalize) : base((global::ChFiDS_SecArray1*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFiDS_SequenceOfSurfData {
		public ChFiDS_SequenceOfSurfData(global::ChFiDS_SequenceOfSurfData* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public ChFiDS_SequenceOfSurfData(global::NativeSurfDataSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public ChFiDS_SequenceOfSurfData(global::NativeSurfDataSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFiDS_StripeMap {
		public ChFiDS_StripeMap(global::ChFiDS_StripeMap* instance) : base((global::ChFiDS_StripeMap*)instance) { }
		public ChFiDS_StripeMap(global::ChFiDS_StripeMap* instance, bool deleteOnFinalize) : base((global::ChFiDS_StripeMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ChFiKPart_ComputeData {
		public ChFiKPart_ComputeData(global::ChFiKPart_ComputeData* instance) : base((global::ChFiKPart_ComputeData*)instance) { }
		public ChFiKPart_ComputeData(global::ChFiKPart_ComputeData* instance, bool deleteOnFinalize) : base((global::ChFiKPart_ComputeData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Contap_ArcFunction {
		public Contap_ArcFunction(global::Contap_ArcFunction* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Contap_ArcFunction(global::Contap_ArcFunction* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Contap_ContAna {
		public Contap_ContAna(global::Contap_ContAna* instance) : base((global::Contap_ContAna*)instance) { }
		public Contap_ContAna(global::Contap_ContAna* instance, bool deleteOnFinalize) : base((global::Contap_ContAna*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Contap_Contour {
		public Contap_Contour(global::Contap_Contour* instance) : base((global::Contap_Contour*)instance) { }
		public Contap_Contour(global::Contap_Contour* instance, bool deleteOnFinalize) : base((global::Contap_Contour*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Contap_Line {
		public Contap_Line(global::Contap_Line* instance) : base((global::Contap_Line*)instance) { }
		public Contap_Line(global::Contap_Line* instance, bool deleteOnFinalize) : base((global::Contap_Line*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Contap_Point {
		public Contap_Point(global::Contap_Point* instance) : base((global::Contap_Point*)instance) { }
		public Contap_Point(global::Contap_Point* instance, bool deleteOnFinalize) : base((global::Contap_Point*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Contap_SurfFunction {
		public Contap_SurfFunction(global::Contap_SurfFunction* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Contap_SurfFunction(global::Contap_SurfFunction* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Contap_TheIWalking {
		public Contap_TheIWalking(global::Contap_TheIWalking* instance) : base((global::Contap_TheIWalking*)instance) { }
		public Contap_TheIWalking(global::Contap_TheIWalking* instance, bool deleteOnFinalize) : base((global::Contap_TheIWalking*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Contap_ThePathPointOfTheSearch {
		public Contap_ThePathPointOfTheSearch(global::Contap_ThePathPointOfTheSearch* instance) : base((global::Contap_ThePathPointOfTheSearch*)instance) { }
		public Contap_ThePathPointOfTheSearch(global::Contap_ThePathPointOfTheSearch* instance, bool deleteOnFinalize) : base((global::Contap_ThePathPointOfTheSearch*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Contap_TheSearch {
		public Contap_TheSearch(global::Contap_TheSearch* instance) : base((global::Contap_TheSearch*)instance) { }
		public Contap_TheSearch(global::Contap_TheSearch* instance, bool deleteOnFinalize) : base((global::Contap_TheSearch*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Contap_TheSearchInside {
		public Contap_TheSearchInside(global::Contap_TheSearchInside* instance) : base((global::Contap_TheSearchInside*)instance) { }
		public Contap_TheSearchInside(global::Contap_TheSearchInside* instance, bool deleteOnFinalize) : base((global::Contap_TheSearchInside*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Contap_TheSegmentOfTheSearch {
		public Contap_TheSegmentOfTheSearch(global::Contap_TheSegmentOfTheSearch* instance) : base((global::Contap_TheSegmentOfTheSearch*)instance) { }
		public Contap_TheSegmentOfTheSearch(global::Contap_TheSegmentOfTheSearch* instance, bool deleteOnFinalize) : base((global::Contap_TheSegmentOfTheSearch*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_CircleToBSplineCurve {
		public Convert_CircleToBSplineCurve(global::Convert_CircleToBSplineCurve* instance) : base((global::Convert_ConicToBSplineCurve*)instance) { }
		public Convert_CircleToBSplineCurve(global::Convert_CircleToBSplineCurve* instance, bool deleteOnFinalize) : base((global::Convert_ConicToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_CompBezierCurves2dToBSplineCurve2d {
		public Convert_CompBezierCurves2dToBSplineCurve2d(global::Convert_CompBezierCurves2dToBSplineCurve2d* instance) : base((global::Convert_CompBezierCurves2dToBSplineCurve2d*)instance) { }
		public Convert_CompBezierCurves2dToBSplineCurve2d(global::Convert_CompBezierCurves2dToBSplineCurve2d* instance, bool deleteOnFinalize) : base((global::Convert_CompBezierCurves2dToBSplineCurve2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_CompBezierCurvesToBSplineCurve {
		public Convert_CompBezierCurvesToBSplineCurve(global::Convert_CompBezierCurvesToBSplineCurve* instance) : base((global::Convert_CompBezierCurvesToBSplineCurve*)instance) { }
		public Convert_CompBezierCurvesToBSplineCurve(global::Convert_CompBezierCurvesToBSplineCurve* instance, bool deleteOnFinalize) : base((global::Convert_CompBezierCurvesToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_CompPolynomialToPoles {
		public Convert_CompPolynomialToPoles(global::Convert_CompPolynomialToPoles* instance) : base((global::Convert_CompPolynomialToPoles*)instance) { }
		public Convert_CompPolynomialToPoles(global::Convert_CompPolynomialToPoles* instance, bool deleteOnFinalize) : base((global::Convert_CompPolynomialToPoles*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_ConeToBSplineSurface {
		public Convert_ConeToBSplineSurface(global::Convert_ConeToBSplineSurface* instance) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance) { }
		public Convert_ConeToBSplineSurface(global::Convert_ConeToBSplineSurface* instance, bool deleteOnFinalize) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_ConicToBSplineCurve {
		public Convert_ConicToBSplineCurve(global::Convert_ConicToBSplineCurve* instance) : base((global::Convert_ConicToBSplineCurve*)instance) { }
		public Convert_ConicToBSplineCurve(global::Convert_ConicToBSplineCurve* instance, bool deleteOnFinalize) : base((global::Convert_ConicToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_CylinderToBSplineSurface {
		public Convert_CylinderToBSplineSurface(global::Convert_CylinderToBSplineSurface* instance) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance) { }
		public Convert_CylinderToBSplineSurface(global::Convert_CylinderToBSplineSurface* instance, bool deleteOnFinalize) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_ElementarySurfaceToBSplineSurface {
		public Convert_ElementarySurfaceToBSplineSurface(global::Convert_ElementarySurfaceToBSplineSurface* instance) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance) { }
		public Convert_ElementarySurfaceToBSplineSurface(global::Convert_ElementarySurfaceToBSplineSurface* instance, bool deleteOnFinalize) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_EllipseToBSplineCurve {
		public Convert_EllipseToBSplineCurve(global::Convert_EllipseToBSplineCurve* instance) : base((global::Convert_ConicToBSplineCurve*)instance) { }
		public Convert_EllipseToBSplineCurve(global::Convert_EllipseToBSplineCurve* instance, bool deleteOnFinalize) : base((global::Convert_ConicToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_GridPolynomialToPoles {
		public Convert_GridPolynomialToPoles(global::Convert_GridPolynomialToPoles* instance) : base((global::Convert_GridPolynomialToPoles*)instance) { }
		public Convert_GridPolynomialToPoles(global::Convert_GridPolynomialToPoles* instance, bool deleteOnFinalize) : base((global::Convert_GridPolynomialToPoles*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_HyperbolaToBSplineCurve {
		public Convert_HyperbolaToBSplineCurve(global::Convert_HyperbolaToBSplineCurve* instance) : base((global::Convert_ConicToBSplineCurve*)instance) { }
		public Convert_HyperbolaToBSplineCurve(global::Convert_HyperbolaToBSplineCurve* instance, bool deleteOnFinalize) : base((global::Convert_ConicToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_ParabolaToBSplineCurve {
		public Convert_ParabolaToBSplineCurve(global::Convert_ParabolaToBSplineCurve* instance) : base((global::Convert_ConicToBSplineCurve*)instance) { }
		public Convert_ParabolaToBSplineCurve(global::Convert_ParabolaToBSplineCurve* instance, bool deleteOnFinalize) : base((global::Convert_ConicToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_SphereToBSplineSurface {
		public Convert_SphereToBSplineSurface(global::Convert_SphereToBSplineSurface* instance) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance) { }
		public Convert_SphereToBSplineSurface(global::Convert_SphereToBSplineSurface* instance, bool deleteOnFinalize) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Convert_TorusToBSplineSurface {
		public Convert_TorusToBSplineSurface(global::Convert_TorusToBSplineSurface* instance) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance) { }
		public Convert_TorusToBSplineSurface(global::Convert_TorusToBSplineSurface* instance, bool deleteOnFinalize) : base((global::Convert_ElementarySurfaceToBSplineSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CPnts_AbscissaPoint {
		public CPnts_AbscissaPoint(global::CPnts_AbscissaPoint* instance) : base((global::CPnts_AbscissaPoint*)instance) { }
		public CPnts_AbscissaPoint(global::CPnts_AbscissaPoint* instance, bool deleteOnFinalize) : base((global::CPnts_AbscissaPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CPnts_MyGaussFunction {
		public CPnts_MyGaussFunction(global::CPnts_MyGaussFunction* instance) : base((global::math_Function*)instance) { }
		public CPnts_MyGaussFunction(global::CPnts_MyGaussFunction* instance, bool deleteOnFinalize) : base((global::math_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CPnts_MyRootFunction {
		public CPnts_MyRootFunction(global::CPnts_MyRootFunction* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public CPnts_MyRootFunction(global::CPnts_MyRootFunction* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CPnts_UniformDeflection {
		public CPnts_UniformDeflection(global::CPnts_UniformDeflection* instance) : base((global::CPnts_UniformDeflection*)instance) { }
		public CPnts_UniformDeflection(global::CPnts_UniformDeflection* instance, bool deleteOnFinalize) : base((global::CPnts_UniformDeflection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CSLib_Class2d {
		public CSLib_Class2d(global::CSLib_Class2d* instance) : base((global::CSLib_Class2d*)instance) { }
		public CSLib_Class2d(global::CSLib_Class2d* instance, bool deleteOnFinalize) : base((global::CSLib_Class2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CSLib_NormalPolyDef {
		public CSLib_NormalPolyDef(global::CSLib_NormalPolyDef* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public CSLib_NormalPolyDef(global::CSLib_NormalPolyDef* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveExplorer {
		public CurveExplorer(global::CurveExplorer* instance) : base((global::TopOpeBRepDS_CurveExplorer*)instance) { }
		public CurveExplorer(global::TopOpeBRepDS_CurveExplorer* instance) : base((global::TopOpeBRepDS_CurveExplorer*)instance) { }
		public CurveExplorer(global::TopOpeBRepDS_CurveExplorer* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_CurveExplorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class CurveTool {
		public CurveTool(global::CurveTool* instance) : base((global::GeomLProp_CurveTool*)instance) { }
		public CurveTool(global::GeomLProp_CurveTool* instance) : base((global::GeomLProp_CurveTool*)instance) { }
		public CurveTool(global::GeomLProp_CurveTool* instance, bool deleteOnFinalize) : base((global::GeomLProp_CurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DBRep_HideData {
		public DBRep_HideData(global::DBRep_HideData* instance) : base((global::DBRep_HideData*)instance) { }
		public DBRep_HideData(global::DBRep_HideData* instance, bool deleteOnFinalize) : base((global::DBRep_HideData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DBRep_IsoBuilder {
		public DBRep_IsoBuilder(global::DBRep_IsoBuilder* instance) : base((global::Geom2dHatch_Hatcher*)instance) { }
		public DBRep_IsoBuilder(global::DBRep_IsoBuilder* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_Hatcher*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DBRep_Params {
		public DBRep_Params(byte* instance) : base((global::DBRep_Params*)instance) { }
		public DBRep_Params(global::DBRep_Params* instance) : base((global::DBRep_Params*)instance) { }
		public DBRep_Params(global::DBRep_Params* instance, bool deleteOnFinalize) : base((global::DBRep_Params*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Draft_EdgeInfo {
		public Draft_EdgeInfo(global::Draft_EdgeInfo* instance) : base((global::Draft_EdgeInfo*)instance) { }
		public Draft_EdgeInfo(global::Draft_EdgeInfo* instance, bool deleteOnFinalize) : base((global::Draft_EdgeInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Draft_FaceInfo {
		public Draft_FaceInfo(global::Draft_FaceInfo* instance) : base((global::Draft_FaceInfo*)instance) { }
		public Draft_FaceInfo(global::Draft_FaceInfo* instance, bool deleteOnFinalize) : base((global::Draft_FaceInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Draft_VertexInfo {
		public Draft_VertexInfo(global::Draft_VertexInfo* instance) : base((global::Draft_VertexInfo*)instance) { }
		public Draft_VertexInfo(global::Draft_VertexInfo* instance, bool deleteOnFinalize) : base((global::Draft_VertexInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Draw_Color {
		public Draw_Color(global::Draw_Color* instance) : base((global::Draw_Color*)instance) { }
		public Draw_Color(global::Draw_Color* instance, bool deleteOnFinalize) : base((global::Draw_Color*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Draw_Display {
		public Draw_Display(global::Draw_Display* instance) : base((global::Draw_Display*)instance) { }
		public Draw_Display(global::Draw_Display* instance, bool deleteOnFinalize) : base((global::Draw_Display*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Draw_Interpretor {
		public Draw_Interpretor(global::Draw_Interpretor* instance) : base((global::Draw_Interpretor*)instance) { }
		public Draw_Interpretor(global::Draw_Interpretor* instance, bool deleteOnFinalize) : base((global::Draw_Interpretor*)instance, deleteOnFinalize) { }
		public Draw_Interpretor() : this(global::Module1.New_Draw_Interpretor(), true) { }
	}
	public unsafe partial class Draw_View {
		public Draw_View(global::Draw_View* instance) : base((global::Draw_Window*)instance) { }
		public Draw_View(global::Draw_View* instance, bool deleteOnFinalize) : base((global::Draw_Window*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Draw_Viewer {
		public Draw_Viewer(global::Draw_Viewer* instance) : base((global::Draw_Viewer*)instance) { }
		public Draw_Viewer(global::Draw_Viewer* instance, bool deleteOnFinalize) : base((global::Draw_Viewer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Draw_Window {
		public Draw_Window(global::Draw_Window* instance) : base((global::Draw_Window*)instance) { }
		public Draw_Window(global::Draw_Window* instance, bool deleteOnFinalize) : base((global::Draw_Window*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_AnglePresentation {
		public DsgPrs_AnglePresentation(global::DsgPrs_AnglePresentation* instance) : base((global::DsgPrs_AnglePresentation*)instance) { }
		public DsgPrs_AnglePresentation(global::DsgPrs_AnglePresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_AnglePresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_Chamf2dPresentation {
		public DsgPrs_Chamf2dPresentation(global::DsgPrs_Chamf2dPresentation* instance) : base((global::DsgPrs_Chamf2dPresentation*)instance) { }
		public DsgPrs_Chamf2dPresentation(global::DsgPrs_Chamf2dPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_Chamf2dPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_ConcentricPresentation {
		public DsgPrs_ConcentricPresentation(global::DsgPrs_ConcentricPresentation* instance) : base((global::DsgPrs_ConcentricPresentation*)instance) { }
		public DsgPrs_ConcentricPresentation(global::DsgPrs_ConcentricPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_ConcentricPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_DatumPrs {
		public DsgPrs_DatumPrs(global::DsgPrs_DatumPrs* instance) : base((global::Prs3d_Root*)instance) { }
		public DsgPrs_DatumPrs(global::DsgPrs_DatumPrs* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_DiameterPresentation {
		public DsgPrs_DiameterPresentation(global::DsgPrs_DiameterPresentation* instance) : base((global::DsgPrs_DiameterPresentation*)instance) { }
		public DsgPrs_DiameterPresentation(global::DsgPrs_DiameterPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_DiameterPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_EllipseRadiusPresentation {
		public DsgPrs_EllipseRadiusPresentation(global::DsgPrs_EllipseRadiusPresentation* instance) : base((global::DsgPrs_EllipseRadiusPresentation*)instance) { }
		public DsgPrs_EllipseRadiusPresentation(global::DsgPrs_EllipseRadiusPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_EllipseRadiusPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_EqualDistancePresentation {
		public DsgPrs_EqualDistancePresentation(global::DsgPrs_EqualDistancePresentation* instance) : base((global::DsgPrs_EqualDistancePresentation*)instance) { }
		public DsgPrs_EqualDistancePresentation(global::DsgPrs_EqualDistancePresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_EqualDistancePresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_EqualRadiusPresentation {
		public DsgPrs_EqualRadiusPresentation(global::DsgPrs_EqualRadiusPresentation* instance) : base((global::DsgPrs_EqualRadiusPresentation*)instance) { }
		public DsgPrs_EqualRadiusPresentation(global::DsgPrs_EqualRadiusPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_EqualRadiusPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_FilletRadiusPresentation {
		public DsgPrs_FilletRadiusPresentation(global::DsgPrs_FilletRadiusPresentation* instance) : base((global::DsgPrs_FilletRadiusPresentation*)instance) { }
		public DsgPrs_FilletRadiusPresentation(global::DsgPrs_FilletRadiusPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_FilletRadiusPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_FixPresentation {
		public DsgPrs_FixPresentation(global::DsgPrs_FixPresentation* instance) : base((global::DsgPrs_FixPresentation*)instance) { }
		public DsgPrs_FixPresentation(global::DsgPrs_FixPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_FixPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_IdenticPresentation {
		public DsgPrs_IdenticPresentation(global::DsgPrs_IdenticPresentation* instance) : base((global::DsgPrs_IdenticPresentation*)instance) { }
		public DsgPrs_IdenticPresentation(global::DsgPrs_IdenticPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_IdenticPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_LengthPresentation {
		public DsgPrs_LengthPresentation(global::DsgPrs_LengthPresentation* instance) : base((global::DsgPrs_LengthPresentation*)instance) { }
		public DsgPrs_LengthPresentation(global::DsgPrs_LengthPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_LengthPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_MidPointPresentation {
		public DsgPrs_MidPointPresentation(global::DsgPrs_MidPointPresentation* instance) : base((global::DsgPrs_MidPointPresentation*)instance) { }
		public DsgPrs_MidPointPresentation(global::DsgPrs_MidPointPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_MidPointPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_OffsetPresentation {
		public DsgPrs_OffsetPresentation(global::DsgPrs_OffsetPresentation* instance) : base((global::DsgPrs_OffsetPresentation*)instance) { }
		public DsgPrs_OffsetPresentation(global::DsgPrs_OffsetPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_OffsetPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_ParalPresentation {
		public DsgPrs_ParalPresentation(global::DsgPrs_ParalPresentation* instance) : base((global::DsgPrs_ParalPresentation*)instance) { }
		public DsgPrs_ParalPresentation(global::DsgPrs_ParalPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_ParalPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_PerpenPresentation {
		public DsgPrs_PerpenPresentation(global::DsgPrs_PerpenPresentation* instance) : base((global::DsgPrs_PerpenPresentation*)instance) { }
		public DsgPrs_PerpenPresentation(global::DsgPrs_PerpenPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_PerpenPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_RadiusPresentation {
		public DsgPrs_RadiusPresentation(global::DsgPrs_RadiusPresentation* instance) : base((global::DsgPrs_RadiusPresentation*)instance) { }
		public DsgPrs_RadiusPresentation(global::DsgPrs_RadiusPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_RadiusPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_ShadedPlanePresentation {
		public DsgPrs_ShadedPlanePresentation(global::DsgPrs_ShadedPlanePresentation* instance) : base((global::DsgPrs_ShadedPlanePresentation*)instance) { }
		public DsgPrs_ShadedPlanePresentation(global::DsgPrs_ShadedPlanePresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_ShadedPlanePresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_ShapeDirPresentation {
		public DsgPrs_ShapeDirPresentation(global::DsgPrs_ShapeDirPresentation* instance) : base((global::DsgPrs_ShapeDirPresentation*)instance) { }
		public DsgPrs_ShapeDirPresentation(global::DsgPrs_ShapeDirPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_ShapeDirPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_SymbPresentation {
		public DsgPrs_SymbPresentation(global::DsgPrs_SymbPresentation* instance) : base((global::DsgPrs_SymbPresentation*)instance) { }
		public DsgPrs_SymbPresentation(global::DsgPrs_SymbPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_SymbPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_SymmetricPresentation {
		public DsgPrs_SymmetricPresentation(global::DsgPrs_SymmetricPresentation* instance) : base((global::DsgPrs_SymmetricPresentation*)instance) { }
		public DsgPrs_SymmetricPresentation(global::DsgPrs_SymmetricPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_SymmetricPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_TangentPresentation {
		public DsgPrs_TangentPresentation(global::DsgPrs_TangentPresentation* instance) : base((global::DsgPrs_TangentPresentation*)instance) { }
		public DsgPrs_TangentPresentation(global::DsgPrs_TangentPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_TangentPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_XYZAxisPresentation {
		public DsgPrs_XYZAxisPresentation(global::DsgPrs_XYZAxisPresentation* instance) : base((global::DsgPrs_XYZAxisPresentation*)instance) { }
		public DsgPrs_XYZAxisPresentation(global::DsgPrs_XYZAxisPresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_XYZAxisPresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class DsgPrs_XYZPlanePresentation {
		public DsgPrs_XYZPlanePresentation(global::DsgPrs_XYZPlanePresentation* instance) : base((global::DsgPrs_XYZPlanePresentation*)instance) { }
		public DsgPrs_XYZPlanePresentation(global::DsgPrs_XYZPlanePresentation* instance, bool deleteOnFinalize) : base((global::DsgPrs_XYZPlanePresentation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ElementsOfRefMatrix {
		public ElementsOfRefMatrix(global::ElementsOfRefMatrix* instance) : base((global::math_FunctionSet*)instance) { }
		public ElementsOfRefMatrix(global::FEmTool_ElementsOfRefMatrix* instance) : base((global::math_FunctionSet*)instance) { }
		public ElementsOfRefMatrix(global::FEmTool_ElementsOfRefMatrix* instance, bool deleteOnFinalize) : base((global::math_FunctionSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class EvaluatorFunction {
		public EvaluatorFunction(global::AdvApprox_EvaluatorFunction* instance) : base((global::EvaluatorFunction*)instance) { }
		public EvaluatorFunction(global::AdvApprox_EvaluatorFunction* instance, bool deleteOnFinalize) : base((global::EvaluatorFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Expr_MapOfNamedUnknown {
		public Expr_MapOfNamedUnknown(global::Expr_MapOfNamedUnknown* instance) : base((global::Expr_MapOfNamedUnknown*)instance) { }
		public Expr_MapOfNamedUnknown(global::NativeStruct* instance) : base((global::Expr_MapOfNamedUnknown*)instance) { }
		public Expr_MapOfNamedUnknown(global::NativeStruct* instance, bool deleteOnFinalize) : base((global::Expr_MapOfNamedUnknown*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Expr_RelationIterator {
		public Expr_RelationIterator(global::Expr_RelationIterator* instance) : base((global::Expr_RelationIterator*)instance) { }
		public Expr_RelationIterator(global::Expr_RelationIterator* instance, bool deleteOnFinalize) : base((global::Expr_RelationIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Expr_RUIterator {
		public Expr_RUIterator(global::Expr_RUIterator* instance) : base((global::Expr_RUIterator*)instance) { }
		public Expr_RUIterator(global::Expr_RUIterator* instance, bool deleteOnFinalize) : base((global::Expr_RUIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Expr_UnknownIterator {
		public Expr_UnknownIterator(global::Expr_UnknownIterator* instance) : base((global::Expr_UnknownIterator*)instance) { }
		public Expr_UnknownIterator(global::Expr_UnknownIterator* instance, bool deleteOnFinalize) : base((global::Expr_UnknownIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ExprIntrp_Analysis {
		public ExprIntrp_Analysis(global::ExprIntrp_Analysis* instance) : base((global::ExprIntrp_Analysis*)instance) { }
		public ExprIntrp_Analysis(global::ExprIntrp_Analysis* instance, bool deleteOnFinalize) : base((global::ExprIntrp_Analysis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_CCLocFOfLocECC {
		public Extrema_CCLocFOfLocECC(global::Extrema_CCLocFOfLocECC* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Extrema_CCLocFOfLocECC(global::Extrema_CCLocFOfLocECC* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_CCLocFOfLocECC2d {
		public Extrema_CCLocFOfLocECC2d(global::Extrema_CCLocFOfLocECC2d* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Extrema_CCLocFOfLocECC2d(global::Extrema_CCLocFOfLocECC2d* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_Curve2dTool {
		public Extrema_Curve2dTool(global::Extrema_Curve2dTool* instance) : base((global::Extrema_Curve2dTool*)instance) { }
		public Extrema_Curve2dTool(global::Extrema_Curve2dTool* instance, bool deleteOnFinalize) : base((global::Extrema_Curve2dTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_CurveTool {
		public Extrema_CurveTool(global::Extrema_CurveTool* instance) : base((global::Extrema_CurveTool*)instance) { }
		public Extrema_CurveTool(global::Extrema_CurveTool* instance, bool deleteOnFinalize) : base((global::Extrema_CurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ECC {
		public Extrema_ECC(global::Extrema_ECC* instance) : base((global::Extrema_ECC*)instance) { }
		public Extrema_ECC(global::Extrema_ECC* instance, bool deleteOnFinalize) : base((global::Extrema_ECC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ECC2d {
		public Extrema_ECC2d(global::Extrema_ECC2d* instance) : base((global::Extrema_ECC2d*)instance) { }
		public Extrema_ECC2d(global::Extrema_ECC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ECC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ELPCOfLocateExtPC {
		public Extrema_ELPCOfLocateExtPC(global::Extrema_ELPCOfLocateExtPC* instance) : base((global::Extrema_ELPCOfLocateExtPC*)instance) { }
		public Extrema_ELPCOfLocateExtPC(global::Extrema_ELPCOfLocateExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_ELPCOfLocateExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ELPCOfLocateExtPC2d {
		public Extrema_ELPCOfLocateExtPC2d(global::Extrema_ELPCOfLocateExtPC2d* instance) : base((global::Extrema_ELPCOfLocateExtPC2d*)instance) { }
		public Extrema_ELPCOfLocateExtPC2d(global::Extrema_ELPCOfLocateExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ELPCOfLocateExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_EPCOfELPCOfLocateExtPC {
		public Extrema_EPCOfELPCOfLocateExtPC(global::Extrema_EPCOfELPCOfLocateExtPC* instance) : base((global::Extrema_EPCOfELPCOfLocateExtPC*)instance) { }
		public Extrema_EPCOfELPCOfLocateExtPC(global::Extrema_EPCOfELPCOfLocateExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_EPCOfELPCOfLocateExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_EPCOfELPCOfLocateExtPC2d {
		public Extrema_EPCOfELPCOfLocateExtPC2d(global::Extrema_EPCOfELPCOfLocateExtPC2d* instance) : base((global::Extrema_EPCOfELPCOfLocateExtPC2d*)instance) { }
		public Extrema_EPCOfELPCOfLocateExtPC2d(global::Extrema_EPCOfELPCOfLocateExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_EPCOfELPCOfLocateExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_EPCOfExtPC {
		public Extrema_EPCOfExtPC(global::Extrema_EPCOfExtPC* instance) : base((global::Extrema_EPCOfExtPC*)instance) { }
		public Extrema_EPCOfExtPC(global::Extrema_EPCOfExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_EPCOfExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_EPCOfExtPC2d {
		public Extrema_EPCOfExtPC2d(global::Extrema_EPCOfExtPC2d* instance) : base((global::Extrema_EPCOfExtPC2d*)instance) { }
		public Extrema_EPCOfExtPC2d(global::Extrema_EPCOfExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_EPCOfExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtCC {
		public Extrema_ExtCC(global::Extrema_ExtCC* instance) : base((global::Extrema_ExtCC*)instance) { }
		public Extrema_ExtCC(global::Extrema_ExtCC* instance, bool deleteOnFinalize) : base((global::Extrema_ExtCC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtCC2d {
		public Extrema_ExtCC2d(global::Extrema_ExtCC2d* instance) : base((global::Extrema_ExtCC2d*)instance) { }
		public Extrema_ExtCC2d(global::Extrema_ExtCC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ExtCC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtCS {
		public Extrema_ExtCS(global::Extrema_ExtCS* instance) : base((global::Extrema_ExtCS*)instance) { }
		public Extrema_ExtCS(global::Extrema_ExtCS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtCS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtElC {
		public Extrema_ExtElC(global::Extrema_ExtElC* instance) : base((global::Extrema_ExtElC*)instance) { }
		public Extrema_ExtElC(global::Extrema_ExtElC* instance, bool deleteOnFinalize) : base((global::Extrema_ExtElC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtElC2d {
		public Extrema_ExtElC2d(global::Extrema_ExtElC2d* instance) : base((global::Extrema_ExtElC2d*)instance) { }
		public Extrema_ExtElC2d(global::Extrema_ExtElC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ExtElC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtElCS {
		public Extrema_ExtElCS(global::Extrema_ExtElCS* instance) : base((global::Extrema_ExtElCS*)instance) { }
		public Extrema_ExtElCS(global::Extrema_ExtElCS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtElCS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtElSS {
		public Extrema_ExtElSS(global::Extrema_ExtElSS* instance) : base((global::Extrema_ExtElSS*)instance) { }
		public Extrema_ExtElSS(global::Extrema_ExtElSS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtElSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtPC {
		public Extrema_ExtPC(global::Extrema_ExtPC* instance) : base((global::Extrema_ExtPC*)instance) { }
		public Extrema_ExtPC(global::Extrema_ExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtPC2d {
		public Extrema_ExtPC2d(global::Extrema_ExtPC2d* instance) : base((global::Extrema_ExtPC2d*)instance) { }
		public Extrema_ExtPC2d(global::Extrema_ExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtPElC {
		public Extrema_ExtPElC(global::Extrema_ExtPElC* instance) : base((global::Extrema_ExtPElC*)instance) { }
		public Extrema_ExtPElC(global::Extrema_ExtPElC* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPElC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtPElC2d {
		public Extrema_ExtPElC2d(global::Extrema_ExtPElC2d* instance) : base((global::Extrema_ExtPElC2d*)instance) { }
		public Extrema_ExtPElC2d(global::Extrema_ExtPElC2d* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPElC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtPElS {
		public Extrema_ExtPElS(global::Extrema_ExtPElS* instance) : base((global::Extrema_ExtPElS*)instance) { }
		public Extrema_ExtPElS(global::Extrema_ExtPElS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPElS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtPExtS {
		public Extrema_ExtPExtS(global::Extrema_ExtPExtS* instance) : base((global::Extrema_ExtPExtS*)instance) { }
		public Extrema_ExtPExtS(global::Extrema_ExtPExtS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPExtS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtPS {
		public Extrema_ExtPS(global::Extrema_ExtPS* instance) : base((global::Extrema_ExtPS*)instance) { }
		public Extrema_ExtPS(global::Extrema_ExtPS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtPS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_ExtSS {
		public Extrema_ExtSS(global::Extrema_ExtSS* instance) : base((global::Extrema_ExtSS*)instance) { }
		public Extrema_ExtSS(global::Extrema_ExtSS* instance, bool deleteOnFinalize) : base((global::Extrema_ExtSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_FuncExtCS {
		public Extrema_FuncExtCS(global::Extrema_FuncExtCS* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Extrema_FuncExtCS(global::Extrema_FuncExtCS* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
		public Extrema_FuncExtCS(global::math_FunctionSet* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
	}
	public unsafe partial class Extrema_FuncExtSS {
		public Extrema_FuncExtSS(global::Extrema_FuncExtSS* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Extrema_FuncExtSS(global::Extrema_FuncExtSS* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
		public Extrema_FuncExtSS(global::math_FunctionSet* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
	}
	public unsafe partial class Extrema_FuncPSDist {
		public Extrema_FuncPSDist(global::Extrema_FuncPSDist* instance) : base((global::math_MultipleVarFunctionWithGradient*)instance) { }
		public Extrema_FuncPSDist(global::Extrema_FuncPSDist* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunctionWithGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_FuncPSNorm {
		public Extrema_FuncPSNorm(global::Extrema_FuncPSNorm* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Extrema_FuncPSNorm(global::Extrema_FuncPSNorm* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
		public Extrema_FuncPSNorm(global::math_FunctionSet* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
	}
	public unsafe partial class Extrema_GenExtCS {
		public Extrema_GenExtCS(global::Extrema_GenExtCS* instance) : base((global::Extrema_GenExtCS*)instance) { }
		public Extrema_GenExtCS(global::Extrema_GenExtCS* instance, bool deleteOnFinalize) : base((global::Extrema_GenExtCS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_GenExtPS {
		public Extrema_GenExtPS(global::Extrema_GenExtPS* instance) : base((global::Extrema_GenExtPS*)instance) { }
		public Extrema_GenExtPS(global::Extrema_GenExtPS* instance, bool deleteOnFinalize) : base((global::Extrema_GenExtPS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_GenExtSS {
		public Extrema_GenExtSS(global::Extrema_GenExtSS* instance) : base((global::Extrema_GenExtSS*)instance) { }
		public Extrema_GenExtSS(global::Extrema_GenExtSS* instance, bool deleteOnFinalize) : base((global::Extrema_GenExtSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_GenLocateExtCS {
		public Extrema_GenLocateExtCS(global::Extrema_GenLocateExtCS* instance) : base((global::Extrema_GenLocateExtCS*)instance) { }
		public Extrema_GenLocateExtCS(global::Extrema_GenLocateExtCS* instance, bool deleteOnFinalize) : base((global::Extrema_GenLocateExtCS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_GenLocateExtPS {
		public Extrema_GenLocateExtPS(global::Extrema_GenLocateExtPS* instance) : base((global::Extrema_GenLocateExtPS*)instance) { }
		public Extrema_GenLocateExtPS(global::Extrema_GenLocateExtPS* instance, bool deleteOnFinalize) : base((global::Extrema_GenLocateExtPS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_GenLocateExtSS {
		public Extrema_GenLocateExtSS(global::Extrema_GenLocateExtSS* instance) : base((global::Extrema_GenLocateExtSS*)instance) { }
		public Extrema_GenLocateExtSS(global::Extrema_GenLocateExtSS* instance, bool deleteOnFinalize) : base((global::Extrema_GenLocateExtSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_LocateExtCC {
		public Extrema_LocateExtCC(global::Extrema_LocateExtCC* instance) : base((global::Extrema_LocateExtCC*)instance) { }
		public Extrema_LocateExtCC(global::Extrema_LocateExtCC* instance, bool deleteOnFinalize) : base((global::Extrema_LocateExtCC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_LocateExtCC2d {
		public Extrema_LocateExtCC2d(global::Extrema_LocateExtCC2d* instance) : base((global::Extrema_LocateExtCC2d*)instance) { }
		public Extrema_LocateExtCC2d(global::Extrema_LocateExtCC2d* instance, bool deleteOnFinalize) : base((global::Extrema_LocateExtCC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_LocateExtPC {
		public Extrema_LocateExtPC(global::Extrema_LocateExtPC* instance) : base((global::Extrema_LocateExtPC*)instance) { }
		public Extrema_LocateExtPC(global::Extrema_LocateExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_LocateExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_LocateExtPC2d {
		public Extrema_LocateExtPC2d(global::Extrema_LocateExtPC2d* instance) : base((global::Extrema_LocateExtPC2d*)instance) { }
		public Extrema_LocateExtPC2d(global::Extrema_LocateExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_LocateExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_LocECC {
		public Extrema_LocECC(global::Extrema_LocECC* instance) : base((global::Extrema_LocECC*)instance) { }
		public Extrema_LocECC(global::Extrema_LocECC* instance, bool deleteOnFinalize) : base((global::Extrema_LocECC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_LocECC2d {
		public Extrema_LocECC2d(global::Extrema_LocECC2d* instance) : base((global::Extrema_LocECC2d*)instance) { }
		public Extrema_LocECC2d(global::Extrema_LocECC2d* instance, bool deleteOnFinalize) : base((global::Extrema_LocECC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_LocEPCOfLocateExtPC {
		public Extrema_LocEPCOfLocateExtPC(global::Extrema_LocEPCOfLocateExtPC* instance) : base((global::Extrema_LocEPCOfLocateExtPC*)instance) { }
		public Extrema_LocEPCOfLocateExtPC(global::Extrema_LocEPCOfLocateExtPC* instance, bool deleteOnFinalize) : base((global::Extrema_LocEPCOfLocateExtPC*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_LocEPCOfLocateExtPC2d {
		public Extrema_LocEPCOfLocateExtPC2d(global::Extrema_LocEPCOfLocateExtPC2d* instance) : base((global::Extrema_LocEPCOfLocateExtPC2d*)instance) { }
		public Extrema_LocEPCOfLocateExtPC2d(global::Extrema_LocEPCOfLocateExtPC2d* instance, bool deleteOnFinalize) : base((global::Extrema_LocEPCOfLocateExtPC2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_PCFOfEPCOfELPCOfLocateExtPC {
		public Extrema_PCFOfEPCOfELPCOfLocateExtPC(global::Extrema_PCFOfEPCOfELPCOfLocateExtPC* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Extrema_PCFOfEPCOfELPCOfLocateExtPC(global::Extrema_PCFOfEPCOfELPCOfLocateExtPC* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_PCFOfEPCOfELPCOfLocateExtPC2d {
		public Extrema_PCFOfEPCOfELPCOfLocateExtPC2d(global::Extrema_PCFOfEPCOfELPCOfLocateExtPC2d* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Extrema_PCFOfEPCOfELPCOfLocateExtPC2d(global::Extrema_PCFOfEPCOfELPCOfLocateExtPC2d* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_PCFOfEPCOfExtPC {
		public Extrema_PCFOfEPCOfExtPC(global::Extrema_PCFOfEPCOfExtPC* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Extrema_PCFOfEPCOfExtPC(global::Extrema_PCFOfEPCOfExtPC* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_PCFOfEPCOfExtPC2d {
		public Extrema_PCFOfEPCOfExtPC2d(global::Extrema_PCFOfEPCOfExtPC2d* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Extrema_PCFOfEPCOfExtPC2d(global::Extrema_PCFOfEPCOfExtPC2d* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_PCLocFOfLocEPCOfLocateExtPC {
		public Extrema_PCLocFOfLocEPCOfLocateExtPC(global::Extrema_PCLocFOfLocEPCOfLocateExtPC* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Extrema_PCLocFOfLocEPCOfLocateExtPC(global::Extrema_PCLocFOfLocEPCOfLocateExtPC* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_PCLocFOfLocEPCOfLocateExtPC2d {
		public Extrema_PCLocFOfLocEPCOfLocateExtPC2d(global::Extrema_PCLocFOfLocEPCOfLocateExtPC2d* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Extrema_PCLocFOfLocEPCOfLocateExtPC2d(global::Extrema_PCLocFOfLocEPCOfLocateExtPC2d* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_POnCurv {
		public Extrema_POnCurv(global::Extrema_POnCurv* instance) : base((global::Extrema_POnCurv*)instance) { }
		public Extrema_POnCurv(global::Extrema_POnCurv* instance, bool deleteOnFinalize) : base((global::Extrema_POnCurv*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_POnCurv2d {
		public Extrema_POnCurv2d(global::Extrema_POnCurv2d* instance) : base((global::Extrema_POnCurv2d*)instance) { }
		public Extrema_POnCurv2d(global::Extrema_POnCurv2d* instance, bool deleteOnFinalize) : base((global::Extrema_POnCurv2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_POnSurf {
		public Extrema_POnSurf(global::Extrema_POnSurf* instance) : base((global::Extrema_POnSurf*)instance) { }
		public Extrema_POnSurf(global::Extrema_POnSurf* instance, bool deleteOnFinalize) : base((global::Extrema_POnSurf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Extrema_POnSurfParams {
		public Extrema_POnSurfParams(global::Extrema_POnSurfParams* instance) : base((global::Extrema_POnSurfParams*)instance) { }
		public Extrema_POnSurfParams(global::Extrema_POnSurfParams* instance, bool deleteOnFinalize) : base((global::Extrema_POnSurfParams*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FairCurve_Batten {
		public FairCurve_Batten(global::FairCurve_Batten* instance) : base((global::FairCurve_Batten*)instance) { }
		public FairCurve_Batten(global::FairCurve_Batten* instance, bool deleteOnFinalize) : base((global::FairCurve_Batten*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FairCurve_DistributionOfEnergy {
		public FairCurve_DistributionOfEnergy(global::FairCurve_DistributionOfEnergy* instance) : base((global::math_FunctionSet*)instance) { }
		public FairCurve_DistributionOfEnergy(global::FairCurve_DistributionOfEnergy* instance, bool deleteOnFinalize) : base((global::math_FunctionSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FairCurve_DistributionOfJerk {
		public FairCurve_DistributionOfJerk(global::FairCurve_DistributionOfJerk* instance) : base((global::FairCurve_DistributionOfEnergy*)instance) { }
		public FairCurve_DistributionOfJerk(global::FairCurve_DistributionOfJerk* instance, bool deleteOnFinalize) : base((global::FairCurve_DistributionOfEnergy*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FairCurve_DistributionOfSagging {
		public FairCurve_DistributionOfSagging(global::FairCurve_DistributionOfSagging* instance) : base((global::FairCurve_DistributionOfEnergy*)instance) { }
		public FairCurve_DistributionOfSagging(global::FairCurve_DistributionOfSagging* instance, bool deleteOnFinalize) : base((global::FairCurve_DistributionOfEnergy*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FairCurve_DistributionOfTension {
		public FairCurve_DistributionOfTension(global::FairCurve_DistributionOfTension* instance) : base((global::FairCurve_DistributionOfEnergy*)instance) { }
		public FairCurve_DistributionOfTension(global::FairCurve_DistributionOfTension* instance, bool deleteOnFinalize) : base((global::FairCurve_DistributionOfEnergy*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FairCurve_Energy {
		public FairCurve_Energy(global::FairCurve_Energy* instance) : base((global::math_MultipleVarFunctionWithHessian*)instance) { }
		public FairCurve_Energy(global::FairCurve_Energy* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunctionWithHessian*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FairCurve_EnergyOfBatten {
		public FairCurve_EnergyOfBatten(global::FairCurve_EnergyOfBatten* instance) : base((global::FairCurve_Energy*)instance) { }
		public FairCurve_EnergyOfBatten(global::FairCurve_EnergyOfBatten* instance, bool deleteOnFinalize) : base((global::FairCurve_Energy*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FairCurve_EnergyOfMVC {
		public FairCurve_EnergyOfMVC(global::FairCurve_EnergyOfMVC* instance) : base((global::FairCurve_Energy*)instance) { }
		public FairCurve_EnergyOfMVC(global::FairCurve_EnergyOfMVC* instance, bool deleteOnFinalize) : base((global::FairCurve_Energy*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FairCurve_MinimalVariation {
		public FairCurve_MinimalVariation(global::FairCurve_MinimalVariation* instance) : base((global::FairCurve_Batten*)instance) { }
		public FairCurve_MinimalVariation(global::FairCurve_MinimalVariation* instance, bool deleteOnFinalize) : base((global::FairCurve_Batten*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FairCurve_Newton {
		public FairCurve_Newton(global::FairCurve_Newton* instance) : base((global::math_NewtonMinimum*)instance) { }
		public FairCurve_Newton(global::FairCurve_Newton* instance, bool deleteOnFinalize) : base((global::math_NewtonMinimum*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FEmTool_Assembly {
		public FEmTool_Assembly(global::FEmTool_Assembly* instance) : base((global::FEmTool_Assembly*)instance) { }
		public FEmTool_Assembly(global::FEmTool_Assembly* instance, bool deleteOnFinalize) : base((global::FEmTool_Assembly*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FilletSurf_Builder {
		public FilletSurf_Builder(global::FilletSurf_Builder* instance) : base((global::FilletSurf_Builder*)instance) { }
		public FilletSurf_Builder(global::FilletSurf_Builder* instance, bool deleteOnFinalize) : base((global::FilletSurf_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class FindHasher {
		public FindHasher(global::FindHasher* instance) : base((global::Transfer_FindHasher*)instance) { }
		public FindHasher(global::Transfer_FindHasher* instance) : base((global::Transfer_FindHasher*)instance) { }
		public FindHasher(global::Transfer_FindHasher* instance, bool deleteOnFinalize) : base((global::Transfer_FindHasher*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Font_NListOfSystemFont {
		public Font_NListOfSystemFont(global::Font_NListOfSystemFont* instance) : base((global::NCollection_BaseList*)instance) { }
		public Font_NListOfSystemFont(global::NativeSystemFontList* instance) : base((global::NCollection_BaseList*)instance) { }
		public Font_NListOfSystemFont(global::NativeSystemFontList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeArcOfCircle {
		public GC_MakeArcOfCircle(global::GC_MakeArcOfCircle* instance) : base((global::GC_Root*)instance) { }
		public GC_MakeArcOfCircle(global::GC_MakeArcOfCircle* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeArcOfEllipse {
		public GC_MakeArcOfEllipse(global::GC_MakeArcOfEllipse* instance) : base((global::GC_Root*)instance) { }
		public GC_MakeArcOfEllipse(global::GC_MakeArcOfEllipse* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeArcOfHyperbola {
		public GC_MakeArcOfHyperbola(global::GC_MakeArcOfHyperbola* instance) : base((global::GC_Root*)instance) { }
		public GC_MakeArcOfHyperbola(global::GC_MakeArcOfHyperbola* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeArcOfParabola {
		public GC_MakeArcOfParabola(global::GC_MakeArcOfParabola* instance) : base((global::GC_Root*)instance) { }
		public GC_MakeArcOfParabola(global::GC_MakeArcOfParabola* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeCircle {
		public GC_MakeCircle(global::GC_MakeCircle* instance) : base((global::GC_Root*)instance) { }
		public GC_MakeCircle(global::GC_MakeCircle* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeConicalSurface {
		public GC_MakeConicalSurface(global::GC_MakeConicalSurface* instance) : base((global::GC_Root*)instance) { }
		public GC_MakeConicalSurface(global::GC_MakeConicalSurface* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeCylindricalSurface {
		public GC_MakeCylindricalSurface(global::GC_MakeCylindricalSurface* instance) : base((global::GC_Root*)instance) { }
		public GC_MakeCylindricalSurface(global::GC_MakeCylindricalSurface* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeEllipse {
		public GC_MakeEllipse(global::GC_MakeEllipse* instance) : base((global::GC_Root*)instance) { }
		public GC_MakeEllipse(global::GC_MakeEllipse* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeHyperbola {
		public GC_MakeHyperbola(global::GC_MakeHyperbola* instance) : base((global::GC_Root*)instance) { }
		public GC_MakeHyperbola(global::GC_MakeHyperbola* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeLine {
		public GC_MakeLine(global::GC_MakeLine* instance) : base((global::GC_Root*)instance) { }
		public GC_MakeLine(global::GC_MakeLine* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeMirror {
		public GC_MakeMirror(global::GC_MakeMirror* instance) : base((global::GC_MakeMirror*)instance) { }
		public GC_MakeMirror(global::GC_MakeMirror* instance, bool deleteOnFinalize) : base((global::GC_MakeMirror*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakePlane {
		public GC_MakePlane(global::GC_MakePlane* instance) : base((global::GC_Root*)instance) { }
		public GC_MakePlane(global::GC_MakePlane* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeRotation {
		public GC_MakeRotation(global::GC_MakeRotation* instance) : base((global::GC_MakeRotation*)instance) { }
		public GC_MakeRotation(global::GC_MakeRotation* instance, bool deleteOnFinalize) : base((global::GC_MakeRotation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeScale {
		public GC_MakeScale(global::GC_MakeScale* instance) : base((global::GC_MakeScale*)instance) { }
		public GC_MakeScale(global::GC_MakeScale* instance, bool deleteOnFinalize) : base((global::GC_MakeScale*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeSegment {
		public GC_MakeSegment(global::GC_MakeSegment* instance) : base((global::GC_Root*)instance) { }
		public GC_MakeSegment(global::GC_MakeSegment* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeTranslation {
		public GC_MakeTranslation(global::GC_MakeTranslation* instance) : base((global::GC_MakeTranslation*)instance) { }
		public GC_MakeTranslation(global::GC_MakeTranslation* instance, bool deleteOnFinalize) : base((global::GC_MakeTranslation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeTrimmedCone {
		public GC_MakeTrimmedCone(global::GC_MakeTrimmedCone* instance) : base((global::GC_MakeTrimmedCone*)instance) { }
		public GC_MakeTrimmedCone(global::GC_MakeTrimmedCone* instance, bool deleteOnFinalize) : base((global::GC_MakeTrimmedCone*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_MakeTrimmedCylinder {
		public GC_MakeTrimmedCylinder(global::GC_MakeTrimmedCylinder* instance) : base((global::GC_MakeTrimmedCylinder*)instance) { }
		public GC_MakeTrimmedCylinder(global::GC_MakeTrimmedCylinder* instance, bool deleteOnFinalize) : base((global::GC_MakeTrimmedCylinder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GC_Root {
		public GC_Root(global::GC_Root* instance) : base((global::GC_Root*)instance) { }
		public GC_Root(global::GC_Root* instance, bool deleteOnFinalize) : base((global::GC_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_Circ2d3Tan {
		public GccAna_Circ2d3Tan(global::GccAna_Circ2d3Tan* instance) : base((global::GccAna_Circ2d3Tan*)instance) { }
		public GccAna_Circ2d3Tan(global::GccAna_Circ2d3Tan* instance, bool deleteOnFinalize) : base((global::GccAna_Circ2d3Tan*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_Circ2dBisec {
		public GccAna_Circ2dBisec(global::GccAna_Circ2dBisec* instance) : base((global::GccAna_Circ2dBisec*)instance) { }
		public GccAna_Circ2dBisec(global::GccAna_Circ2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_Circ2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_Circ2dTanCen {
		public GccAna_Circ2dTanCen(global::GccAna_Circ2dTanCen* instance) : base((global::GccAna_Circ2dTanCen*)instance) { }
		public GccAna_Circ2dTanCen(global::GccAna_Circ2dTanCen* instance, bool deleteOnFinalize) : base((global::GccAna_Circ2dTanCen*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_Circ2dTanOnRad {
		public GccAna_Circ2dTanOnRad(global::GccAna_Circ2dTanOnRad* instance) : base((global::GccAna_Circ2dTanOnRad*)instance) { }
		public GccAna_Circ2dTanOnRad(global::GccAna_Circ2dTanOnRad* instance, bool deleteOnFinalize) : base((global::GccAna_Circ2dTanOnRad*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_CircLin2dBisec {
		public GccAna_CircLin2dBisec(global::GccAna_CircLin2dBisec* instance) : base((global::GccAna_CircLin2dBisec*)instance) { }
		public GccAna_CircLin2dBisec(global::GccAna_CircLin2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_CircLin2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_CircPnt2dBisec {
		public GccAna_CircPnt2dBisec(global::GccAna_CircPnt2dBisec* instance) : base((global::GccAna_CircPnt2dBisec*)instance) { }
		public GccAna_CircPnt2dBisec(global::GccAna_CircPnt2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_CircPnt2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_Lin2d2Tan {
		public GccAna_Lin2d2Tan(global::GccAna_Lin2d2Tan* instance) : base((global::GccAna_Lin2d2Tan*)instance) { }
		public GccAna_Lin2d2Tan(global::GccAna_Lin2d2Tan* instance, bool deleteOnFinalize) : base((global::GccAna_Lin2d2Tan*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_Lin2dBisec {
		public GccAna_Lin2dBisec(global::GccAna_Lin2dBisec* instance) : base((global::GccAna_Lin2dBisec*)instance) { }
		public GccAna_Lin2dBisec(global::GccAna_Lin2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_Lin2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_Lin2dTanObl {
		public GccAna_Lin2dTanObl(global::GccAna_Lin2dTanObl* instance) : base((global::GccAna_Lin2dTanObl*)instance) { }
		public GccAna_Lin2dTanObl(global::GccAna_Lin2dTanObl* instance, bool deleteOnFinalize) : base((global::GccAna_Lin2dTanObl*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_Lin2dTanPar {
		public GccAna_Lin2dTanPar(global::GccAna_Lin2dTanPar* instance) : base((global::GccAna_Lin2dTanPar*)instance) { }
		public GccAna_Lin2dTanPar(global::GccAna_Lin2dTanPar* instance, bool deleteOnFinalize) : base((global::GccAna_Lin2dTanPar*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_Lin2dTanPer {
		public GccAna_Lin2dTanPer(global::GccAna_Lin2dTanPer* instance) : base((global::GccAna_Lin2dTanPer*)instance) { }
		public GccAna_Lin2dTanPer(global::GccAna_Lin2dTanPer* instance, bool deleteOnFinalize) : base((global::GccAna_Lin2dTanPer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_LinPnt2dBisec {
		public GccAna_LinPnt2dBisec(global::GccAna_LinPnt2dBisec* instance) : base((global::GccAna_LinPnt2dBisec*)instance) { }
		public GccAna_LinPnt2dBisec(global::GccAna_LinPnt2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_LinPnt2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_NoSolution {
		public GccAna_NoSolution(global::GccAna_NoSolution* instance) : base((global::GccAna_NoSolution*)instance) { }
		public GccAna_NoSolution(global::GccAna_NoSolution* instance, bool deleteOnFinalize) : base((global::GccAna_NoSolution*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccAna_Pnt2dBisec {
		public GccAna_Pnt2dBisec(global::GccAna_Pnt2dBisec* instance) : base((global::GccAna_Pnt2dBisec*)instance) { }
		public GccAna_Pnt2dBisec(global::GccAna_Pnt2dBisec* instance, bool deleteOnFinalize) : base((global::GccAna_Pnt2dBisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccEnt_BadQualifier {
		public GccEnt_BadQualifier(global::GccEnt_BadQualifier* instance) : base((global::GccEnt_BadQualifier*)instance) { }
		public GccEnt_BadQualifier(global::GccEnt_BadQualifier* instance, bool deleteOnFinalize) : base((global::GccEnt_BadQualifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccEnt_QualifiedCirc {
		public GccEnt_QualifiedCirc(global::GccEnt_QualifiedCirc* instance) : base((global::GccEnt_QualifiedCirc*)instance) { }
		public GccEnt_QualifiedCirc(global::GccEnt_QualifiedCirc* instance, bool deleteOnFinalize) : base((global::GccEnt_QualifiedCirc*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccEnt_QualifiedLin {
		public GccEnt_QualifiedLin(global::GccEnt_QualifiedLin* instance) : base((global::GccEnt_QualifiedLin*)instance) { }
		public GccEnt_QualifiedLin(global::GccEnt_QualifiedLin* instance, bool deleteOnFinalize) : base((global::GccEnt_QualifiedLin*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccInt_BCirc {
		public GccInt_BCirc(global::GccInt_BCirc* instance) : base((global::GccInt_BCirc*)instance) { }
		public GccInt_BCirc(global::GccInt_BCirc* instance, bool deleteOnFinalize) : base((global::GccInt_BCirc*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccInt_BElips {
		public GccInt_BElips(global::GccInt_BElips* instance) : base((global::GccInt_BElips*)instance) { }
		public GccInt_BElips(global::GccInt_BElips* instance, bool deleteOnFinalize) : base((global::GccInt_BElips*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccInt_BHyper {
		public GccInt_BHyper(global::GccInt_BHyper* instance) : base((global::GccInt_BHyper*)instance) { }
		public GccInt_BHyper(global::GccInt_BHyper* instance, bool deleteOnFinalize) : base((global::GccInt_BHyper*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccInt_Bisec {
		public GccInt_Bisec(global::GccInt_Bisec* instance) : base((global::GccInt_Bisec*)instance) { }
		public GccInt_Bisec(global::GccInt_Bisec* instance, bool deleteOnFinalize) : base((global::GccInt_Bisec*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccInt_BLine {
		public GccInt_BLine(global::GccInt_BLine* instance) : base((global::GccInt_BLine*)instance) { }
		public GccInt_BLine(global::GccInt_BLine* instance, bool deleteOnFinalize) : base((global::GccInt_BLine*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccInt_BParab {
		public GccInt_BParab(global::GccInt_BParab* instance) : base((global::GccInt_BParab*)instance) { }
		public GccInt_BParab(global::GccInt_BParab* instance, bool deleteOnFinalize) : base((global::GccInt_BParab*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GccInt_BPoint {
		public GccInt_BPoint(global::GccInt_BPoint* instance) : base((global::GccInt_BPoint*)instance) { }
		public GccInt_BPoint(global::GccInt_BPoint* instance, bool deleteOnFinalize) : base((global::GccInt_BPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeCirc {
		public gce_MakeCirc(global::gce_MakeCirc* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeCirc(global::gce_MakeCirc* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeCirc2d {
		public gce_MakeCirc2d(global::gce_MakeCirc2d* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeCirc2d(global::gce_MakeCirc2d* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeCone {
		public gce_MakeCone(global::gce_MakeCone* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeCone(global::gce_MakeCone* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeCylinder {
		public gce_MakeCylinder(global::gce_MakeCylinder* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeCylinder(global::gce_MakeCylinder* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeDir {
		public gce_MakeDir(global::gce_MakeDir* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeDir(global::gce_MakeDir* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeDir2d {
		public gce_MakeDir2d(global::gce_MakeDir2d* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeDir2d(global::gce_MakeDir2d* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeElips {
		public gce_MakeElips(global::gce_MakeElips* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeElips(global::gce_MakeElips* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeElips2d {
		public gce_MakeElips2d(global::gce_MakeElips2d* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeElips2d(global::gce_MakeElips2d* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeHypr {
		public gce_MakeHypr(global::gce_MakeHypr* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeHypr(global::gce_MakeHypr* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeHypr2d {
		public gce_MakeHypr2d(global::gce_MakeHypr2d* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeHypr2d(global::gce_MakeHypr2d* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeLin {
		public gce_MakeLin(global::gce_MakeLin* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeLin(global::gce_MakeLin* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeLin2d {
		public gce_MakeLin2d(global::gce_MakeLin2d* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeLin2d(global::gce_MakeLin2d* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeMirror {
		public gce_MakeMirror(global::gce_MakeMirror* instance) : base((global::gce_MakeMirror*)instance) { }
		public gce_MakeMirror(global::gce_MakeMirror* instance, bool deleteOnFinalize) : base((global::gce_MakeMirror*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeMirror2d {
		public gce_MakeMirror2d(global::gce_MakeMirror2d* instance) : base((global::gce_MakeMirror2d*)instance) { }
		public gce_MakeMirror2d(global::gce_MakeMirror2d* instance, bool deleteOnFinalize) : base((global::gce_MakeMirror2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeParab {
		public gce_MakeParab(global::gce_MakeParab* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeParab(global::gce_MakeParab* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeParab2d {
		public gce_MakeParab2d(global::gce_MakeParab2d* instance) : base((global::gce_Root*)instance) { }
		public gce_MakeParab2d(global::gce_MakeParab2d* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakePln {
		public gce_MakePln(global::gce_MakePln* instance) : base((global::gce_Root*)instance) { }
		public gce_MakePln(global::gce_MakePln* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeRotation {
		public gce_MakeRotation(global::gce_MakeRotation* instance) : base((global::gce_MakeRotation*)instance) { }
		public gce_MakeRotation(global::gce_MakeRotation* instance, bool deleteOnFinalize) : base((global::gce_MakeRotation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeRotation2d {
		public gce_MakeRotation2d(global::gce_MakeRotation2d* instance) : base((global::gce_MakeRotation2d*)instance) { }
		public gce_MakeRotation2d(global::gce_MakeRotation2d* instance, bool deleteOnFinalize) : base((global::gce_MakeRotation2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeScale {
		public gce_MakeScale(global::gce_MakeScale* instance) : base((global::gce_MakeScale*)instance) { }
		public gce_MakeScale(global::gce_MakeScale* instance, bool deleteOnFinalize) : base((global::gce_MakeScale*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeScale2d {
		public gce_MakeScale2d(global::gce_MakeScale2d* instance) : base((global::gce_MakeScale2d*)instance) { }
		public gce_MakeScale2d(global::gce_MakeScale2d* instance, bool deleteOnFinalize) : base((global::gce_MakeScale2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeTranslation {
		public gce_MakeTranslation(global::gce_MakeTranslation* instance) : base((global::gce_MakeTranslation*)instance) { }
		public gce_MakeTranslation(global::gce_MakeTranslation* instance, bool deleteOnFinalize) : base((global::gce_MakeTranslation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_MakeTranslation2d {
		public gce_MakeTranslation2d(global::gce_MakeTranslation2d* instance) : base((global::gce_MakeTranslation2d*)instance) { }
		public gce_MakeTranslation2d(global::gce_MakeTranslation2d* instance, bool deleteOnFinalize) : base((global::gce_MakeTranslation2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gce_Root {
		public gce_Root(global::gce_Root* instance) : base((global::gce_Root*)instance) { }
		public gce_Root(global::gce_Root* instance, bool deleteOnFinalize) : base((global::gce_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeArcOfCircle {
		public GCE2d_MakeArcOfCircle(global::GCE2d_MakeArcOfCircle* instance) : base((global::GCE2d_Root*)instance) { }
		public GCE2d_MakeArcOfCircle(global::GCE2d_MakeArcOfCircle* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeArcOfEllipse {
		public GCE2d_MakeArcOfEllipse(global::GCE2d_MakeArcOfEllipse* instance) : base((global::GCE2d_Root*)instance) { }
		public GCE2d_MakeArcOfEllipse(global::GCE2d_MakeArcOfEllipse* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeArcOfHyperbola {
		public GCE2d_MakeArcOfHyperbola(global::GCE2d_MakeArcOfHyperbola* instance) : base((global::GCE2d_Root*)instance) { }
		public GCE2d_MakeArcOfHyperbola(global::GCE2d_MakeArcOfHyperbola* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeArcOfParabola {
		public GCE2d_MakeArcOfParabola(global::GCE2d_MakeArcOfParabola* instance) : base((global::GCE2d_Root*)instance) { }
		public GCE2d_MakeArcOfParabola(global::GCE2d_MakeArcOfParabola* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeCircle {
		public GCE2d_MakeCircle(global::GCE2d_MakeCircle* instance) : base((global::GCE2d_Root*)instance) { }
		public GCE2d_MakeCircle(global::GCE2d_MakeCircle* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeEllipse {
		public GCE2d_MakeEllipse(global::GCE2d_MakeEllipse* instance) : base((global::GCE2d_Root*)instance) { }
		public GCE2d_MakeEllipse(global::GCE2d_MakeEllipse* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeHyperbola {
		public GCE2d_MakeHyperbola(global::GCE2d_MakeHyperbola* instance) : base((global::GCE2d_Root*)instance) { }
		public GCE2d_MakeHyperbola(global::GCE2d_MakeHyperbola* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeLine {
		public GCE2d_MakeLine(global::GCE2d_MakeLine* instance) : base((global::GCE2d_Root*)instance) { }
		public GCE2d_MakeLine(global::GCE2d_MakeLine* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeMirror {
		public GCE2d_MakeMirror(global::GCE2d_MakeMirror* instance) : base((global::GCE2d_MakeMirror*)instance) { }
		public GCE2d_MakeMirror(global::GCE2d_MakeMirror* instance, bool deleteOnFinalize) : base((global::GCE2d_MakeMirror*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeParabola {
		public GCE2d_MakeParabola(global::GCE2d_MakeParabola* instance) : base((global::GCE2d_Root*)instance) { }
		public GCE2d_MakeParabola(global::GCE2d_MakeParabola* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeRotation {
		public GCE2d_MakeRotation(global::GCE2d_MakeRotation* instance) : base((global::GCE2d_MakeRotation*)instance) { }
		public GCE2d_MakeRotation(global::GCE2d_MakeRotation* instance, bool deleteOnFinalize) : base((global::GCE2d_MakeRotation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeScale {
		public GCE2d_MakeScale(global::GCE2d_MakeScale* instance) : base((global::GCE2d_MakeScale*)instance) { }
		public GCE2d_MakeScale(global::GCE2d_MakeScale* instance, bool deleteOnFinalize) : base((global::GCE2d_MakeScale*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeSegment {
		public GCE2d_MakeSegment(global::GCE2d_MakeSegment* instance) : base((global::GCE2d_Root*)instance) { }
		public GCE2d_MakeSegment(global::GCE2d_MakeSegment* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_MakeTranslation {
		public GCE2d_MakeTranslation(global::GCE2d_MakeTranslation* instance) : base((global::GCE2d_MakeTranslation*)instance) { }
		public GCE2d_MakeTranslation(global::GCE2d_MakeTranslation* instance, bool deleteOnFinalize) : base((global::GCE2d_MakeTranslation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCE2d_Root {
		public GCE2d_Root(global::GCE2d_Root* instance) : base((global::GCE2d_Root*)instance) { }
		public GCE2d_Root(global::GCE2d_Root* instance, bool deleteOnFinalize) : base((global::GCE2d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCPnts_AbscissaPoint {
		public GCPnts_AbscissaPoint(global::GCPnts_AbscissaPoint* instance) : base((global::GCPnts_AbscissaPoint*)instance) { }
		public GCPnts_AbscissaPoint(global::GCPnts_AbscissaPoint* instance, bool deleteOnFinalize) : base((global::GCPnts_AbscissaPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCPnts_DistFunction {
		public GCPnts_DistFunction(global::GCPnts_DistFunction* instance) : base((global::math_Function*)instance) { }
		public GCPnts_DistFunction(global::GCPnts_DistFunction* instance, bool deleteOnFinalize) : base((global::math_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCPnts_DistFunction2d {
		public GCPnts_DistFunction2d(global::GCPnts_DistFunction2d* instance) : base((global::math_Function*)instance) { }
		public GCPnts_DistFunction2d(global::GCPnts_DistFunction2d* instance, bool deleteOnFinalize) : base((global::math_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCPnts_QuasiUniformAbscissa {
		public GCPnts_QuasiUniformAbscissa(global::GCPnts_QuasiUniformAbscissa* instance) : base((global::GCPnts_QuasiUniformAbscissa*)instance) { }
		public GCPnts_QuasiUniformAbscissa(global::GCPnts_QuasiUniformAbscissa* instance, bool deleteOnFinalize) : base((global::GCPnts_QuasiUniformAbscissa*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCPnts_QuasiUniformDeflection {
		public GCPnts_QuasiUniformDeflection(global::GCPnts_QuasiUniformDeflection* instance) : base((global::GCPnts_QuasiUniformDeflection*)instance) { }
		public GCPnts_QuasiUniformDeflection(global::GCPnts_QuasiUniformDeflection* instance, bool deleteOnFinalize) : base((global::GCPnts_QuasiUniformDeflection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCPnts_TangentialDeflection {
		public GCPnts_TangentialDeflection(global::GCPnts_TangentialDeflection* instance) : base((global::GCPnts_TangentialDeflection*)instance) { }
		public GCPnts_TangentialDeflection(global::GCPnts_TangentialDeflection* instance, bool deleteOnFinalize) : base((global::GCPnts_TangentialDeflection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCPnts_UniformAbscissa {
		public GCPnts_UniformAbscissa(global::GCPnts_UniformAbscissa* instance) : base((global::GCPnts_UniformAbscissa*)instance) { }
		public GCPnts_UniformAbscissa(global::GCPnts_UniformAbscissa* instance, bool deleteOnFinalize) : base((global::GCPnts_UniformAbscissa*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GCPnts_UniformDeflection {
		public GCPnts_UniformDeflection(global::GCPnts_UniformDeflection* instance) : base((global::GCPnts_UniformDeflection*)instance) { }
		public GCPnts_UniformDeflection(global::GCPnts_UniformDeflection* instance, bool deleteOnFinalize) : base((global::GCPnts_UniformDeflection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dAPI_ExtremaCurveCurve {
		public Geom2dAPI_ExtremaCurveCurve(global::Geom2dAPI_ExtremaCurveCurve* instance) : base((global::Geom2dAPI_ExtremaCurveCurve*)instance) { }
		public Geom2dAPI_ExtremaCurveCurve(global::Geom2dAPI_ExtremaCurveCurve* instance, bool deleteOnFinalize) : base((global::Geom2dAPI_ExtremaCurveCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dAPI_InterCurveCurve {
		public Geom2dAPI_InterCurveCurve(global::Geom2dAPI_InterCurveCurve* instance) : base((global::Geom2dAPI_InterCurveCurve*)instance) { }
		public Geom2dAPI_InterCurveCurve(global::Geom2dAPI_InterCurveCurve* instance, bool deleteOnFinalize) : base((global::Geom2dAPI_InterCurveCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dAPI_Interpolate {
		public Geom2dAPI_Interpolate(global::Geom2dAPI_Interpolate* instance) : base((global::Geom2dAPI_Interpolate*)instance) { }
		public Geom2dAPI_Interpolate(global::Geom2dAPI_Interpolate* instance, bool deleteOnFinalize) : base((global::Geom2dAPI_Interpolate*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dAPI_PointsToBSpline {
		public Geom2dAPI_PointsToBSpline(global::Geom2dAPI_PointsToBSpline* instance) : base((global::Geom2dAPI_PointsToBSpline*)instance) { }
		public Geom2dAPI_PointsToBSpline(global::Geom2dAPI_PointsToBSpline* instance, bool deleteOnFinalize) : base((global::Geom2dAPI_PointsToBSpline*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dAPI_ProjectPointOnCurve {
		public Geom2dAPI_ProjectPointOnCurve(global::Geom2dAPI_ProjectPointOnCurve* instance) : base((global::Geom2dAPI_ProjectPointOnCurve*)instance) { }
		public Geom2dAPI_ProjectPointOnCurve(global::Geom2dAPI_ProjectPointOnCurve* instance, bool deleteOnFinalize) : base((global::Geom2dAPI_ProjectPointOnCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dConvert_ApproxCurve {
		public Geom2dConvert_ApproxCurve(global::Geom2dConvert_ApproxCurve* instance) : base((global::Geom2dConvert_ApproxCurve*)instance) { }
		public Geom2dConvert_ApproxCurve(global::Geom2dConvert_ApproxCurve* instance, bool deleteOnFinalize) : base((global::Geom2dConvert_ApproxCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dConvert_BSplineCurveKnotSplitting {
		public Geom2dConvert_BSplineCurveKnotSplitting(global::Geom2dConvert_BSplineCurveKnotSplitting* instance) : base((global::Geom2dConvert_BSplineCurveKnotSplitting*)instance) { }
		public Geom2dConvert_BSplineCurveKnotSplitting(global::Geom2dConvert_BSplineCurveKnotSplitting* instance, bool deleteOnFinalize) : base((global::Geom2dConvert_BSplineCurveKnotSplitting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dConvert_BSplineCurveToBezierCurve {
		public Geom2dConvert_BSplineCurveToBezierCurve(global::Geom2dConvert_BSplineCurveToBezierCurve* instance) : base((global::Geom2dConvert_BSplineCurveToBezierCurve*)instance) { }
		public Geom2dConvert_BSplineCurveToBezierCurve(global::Geom2dConvert_BSplineCurveToBezierCurve* instance, bool deleteOnFinalize) : base((global::Geom2dConvert_BSplineCurveToBezierCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dConvert_CompCurveToBSplineCurve {
		public Geom2dConvert_CompCurveToBSplineCurve(global::Geom2dConvert_CompCurveToBSplineCurve* instance) : base((global::Geom2dConvert_CompCurveToBSplineCurve*)instance) { }
		public Geom2dConvert_CompCurveToBSplineCurve(global::Geom2dConvert_CompCurveToBSplineCurve* instance, bool deleteOnFinalize) : base((global::Geom2dConvert_CompCurveToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Circ2d2TanOn {
		public Geom2dGcc_Circ2d2TanOn(global::Geom2dGcc_Circ2d2TanOn* instance) : base((global::Geom2dGcc_Circ2d2TanOn*)instance) { }
		public Geom2dGcc_Circ2d2TanOn(global::Geom2dGcc_Circ2d2TanOn* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d2TanOn*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Circ2d2TanOnGeo {
		public Geom2dGcc_Circ2d2TanOnGeo(global::Geom2dGcc_Circ2d2TanOnGeo* instance) : base((global::Geom2dGcc_Circ2d2TanOnGeo*)instance) { }
		public Geom2dGcc_Circ2d2TanOnGeo(global::Geom2dGcc_Circ2d2TanOnGeo* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d2TanOnGeo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Circ2d2TanOnIter {
		public Geom2dGcc_Circ2d2TanOnIter(global::Geom2dGcc_Circ2d2TanOnIter* instance) : base((global::Geom2dGcc_Circ2d2TanOnIter*)instance) { }
		public Geom2dGcc_Circ2d2TanOnIter(global::Geom2dGcc_Circ2d2TanOnIter* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d2TanOnIter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Circ2d2TanRad {
		public Geom2dGcc_Circ2d2TanRad(global::Geom2dGcc_Circ2d2TanRad* instance) : base((global::Geom2dGcc_Circ2d2TanRad*)instance) { }
		public Geom2dGcc_Circ2d2TanRad(global::Geom2dGcc_Circ2d2TanRad* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d2TanRad*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Circ2d2TanRadGeo {
		public Geom2dGcc_Circ2d2TanRadGeo(global::Geom2dGcc_Circ2d2TanRadGeo* instance) : base((global::Geom2dGcc_Circ2d2TanRadGeo*)instance) { }
		public Geom2dGcc_Circ2d2TanRadGeo(global::Geom2dGcc_Circ2d2TanRadGeo* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d2TanRadGeo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Circ2d3Tan {
		public Geom2dGcc_Circ2d3Tan(global::Geom2dGcc_Circ2d3Tan* instance) : base((global::Geom2dGcc_Circ2d3Tan*)instance) { }
		public Geom2dGcc_Circ2d3Tan(global::Geom2dGcc_Circ2d3Tan* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d3Tan*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Circ2d3TanIter {
		public Geom2dGcc_Circ2d3TanIter(global::Geom2dGcc_Circ2d3TanIter* instance) : base((global::Geom2dGcc_Circ2d3TanIter*)instance) { }
		public Geom2dGcc_Circ2d3TanIter(global::Geom2dGcc_Circ2d3TanIter* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2d3TanIter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Circ2dTanCen {
		public Geom2dGcc_Circ2dTanCen(global::Geom2dGcc_Circ2dTanCen* instance) : base((global::Geom2dGcc_Circ2dTanCen*)instance) { }
		public Geom2dGcc_Circ2dTanCen(global::Geom2dGcc_Circ2dTanCen* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2dTanCen*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Circ2dTanCenGeo {
		public Geom2dGcc_Circ2dTanCenGeo(global::Geom2dGcc_Circ2dTanCenGeo* instance) : base((global::Geom2dGcc_Circ2dTanCenGeo*)instance) { }
		public Geom2dGcc_Circ2dTanCenGeo(global::Geom2dGcc_Circ2dTanCenGeo* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2dTanCenGeo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Circ2dTanOnRad {
		public Geom2dGcc_Circ2dTanOnRad(global::Geom2dGcc_Circ2dTanOnRad* instance) : base((global::Geom2dGcc_Circ2dTanOnRad*)instance) { }
		public Geom2dGcc_Circ2dTanOnRad(global::Geom2dGcc_Circ2dTanOnRad* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2dTanOnRad*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Circ2dTanOnRadGeo {
		public Geom2dGcc_Circ2dTanOnRadGeo(global::Geom2dGcc_Circ2dTanOnRadGeo* instance) : base((global::Geom2dGcc_Circ2dTanOnRadGeo*)instance) { }
		public Geom2dGcc_Circ2dTanOnRadGeo(global::Geom2dGcc_Circ2dTanOnRadGeo* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Circ2dTanOnRadGeo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_CurveTool {
		public Geom2dGcc_CurveTool(global::Geom2dGcc_CurveTool* instance) : base((global::Geom2dGcc_CurveTool*)instance) { }
		public Geom2dGcc_CurveTool(global::Geom2dGcc_CurveTool* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_CurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_FunctionTanCirCu {
		public Geom2dGcc_FunctionTanCirCu(global::Geom2dGcc_FunctionTanCirCu* instance) : base((global::Geom2dGcc_FunctionTanCirCu*)instance) { }
		public Geom2dGcc_FunctionTanCirCu(global::Geom2dGcc_FunctionTanCirCu* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_FunctionTanCirCu*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_FunctionTanCuCu {
		public Geom2dGcc_FunctionTanCuCu(global::Geom2dGcc_FunctionTanCuCu* instance) : base((global::Geom2dGcc_FunctionTanCuCu*)instance) { }
		public Geom2dGcc_FunctionTanCuCu(global::Geom2dGcc_FunctionTanCuCu* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_FunctionTanCuCu*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_FunctionTanCuCuCu {
		public Geom2dGcc_FunctionTanCuCuCu(global::Geom2dGcc_FunctionTanCuCuCu* instance) : base((global::Geom2dGcc_FunctionTanCuCuCu*)instance) { }
		public Geom2dGcc_FunctionTanCuCuCu(global::Geom2dGcc_FunctionTanCuCuCu* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_FunctionTanCuCuCu*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_FunctionTanCuCuOnCu {
		public Geom2dGcc_FunctionTanCuCuOnCu(global::Geom2dGcc_FunctionTanCuCuOnCu* instance) : base((global::Geom2dGcc_FunctionTanCuCuOnCu*)instance) { }
		public Geom2dGcc_FunctionTanCuCuOnCu(global::Geom2dGcc_FunctionTanCuCuOnCu* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_FunctionTanCuCuOnCu*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_FunctionTanCuPnt {
		public Geom2dGcc_FunctionTanCuPnt(global::Geom2dGcc_FunctionTanCuPnt* instance) : base((global::Geom2dGcc_FunctionTanCuPnt*)instance) { }
		public Geom2dGcc_FunctionTanCuPnt(global::Geom2dGcc_FunctionTanCuPnt* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_FunctionTanCuPnt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_FunctionTanObl {
		public Geom2dGcc_FunctionTanObl(global::Geom2dGcc_FunctionTanObl* instance) : base((global::Geom2dGcc_FunctionTanObl*)instance) { }
		public Geom2dGcc_FunctionTanObl(global::Geom2dGcc_FunctionTanObl* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_FunctionTanObl*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_IsParallel {
		public Geom2dGcc_IsParallel(global::Geom2dGcc_IsParallel* instance) : base((global::Geom2dGcc_IsParallel*)instance) { }
		public Geom2dGcc_IsParallel(global::Geom2dGcc_IsParallel* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_IsParallel*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Lin2d2Tan {
		public Geom2dGcc_Lin2d2Tan(global::Geom2dGcc_Lin2d2Tan* instance) : base((global::Geom2dGcc_Lin2d2Tan*)instance) { }
		public Geom2dGcc_Lin2d2Tan(global::Geom2dGcc_Lin2d2Tan* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Lin2d2Tan*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Lin2d2TanIter {
		public Geom2dGcc_Lin2d2TanIter(global::Geom2dGcc_Lin2d2TanIter* instance) : base((global::Geom2dGcc_Lin2d2TanIter*)instance) { }
		public Geom2dGcc_Lin2d2TanIter(global::Geom2dGcc_Lin2d2TanIter* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Lin2d2TanIter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Lin2dTanObl {
		public Geom2dGcc_Lin2dTanObl(global::Geom2dGcc_Lin2dTanObl* instance) : base((global::Geom2dGcc_Lin2dTanObl*)instance) { }
		public Geom2dGcc_Lin2dTanObl(global::Geom2dGcc_Lin2dTanObl* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Lin2dTanObl*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_Lin2dTanOblIter {
		public Geom2dGcc_Lin2dTanOblIter(global::Geom2dGcc_Lin2dTanOblIter* instance) : base((global::Geom2dGcc_Lin2dTanOblIter*)instance) { }
		public Geom2dGcc_Lin2dTanOblIter(global::Geom2dGcc_Lin2dTanOblIter* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_Lin2dTanOblIter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_QCurve {
		public Geom2dGcc_QCurve(global::Geom2dGcc_QCurve* instance) : base((global::Geom2dGcc_QCurve*)instance) { }
		public Geom2dGcc_QCurve(global::Geom2dGcc_QCurve* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_QCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dGcc_QualifiedCurve {
		public Geom2dGcc_QualifiedCurve(global::Geom2dGcc_QualifiedCurve* instance) : base((global::Geom2dGcc_QualifiedCurve*)instance) { }
		public Geom2dGcc_QualifiedCurve(global::Geom2dGcc_QualifiedCurve* instance, bool deleteOnFinalize) : base((global::Geom2dGcc_QualifiedCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dHatch_Classifier {
		public Geom2dHatch_Classifier(global::Geom2dHatch_Classifier* instance) : base((global::Geom2dHatch_Classifier*)instance) { }
		public Geom2dHatch_Classifier(global::Geom2dHatch_Classifier* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_Classifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dHatch_Element {
		public Geom2dHatch_Element(global::Geom2dHatch_Element* instance) : base((global::Geom2dHatch_Element*)instance) { }
		public Geom2dHatch_Element(global::Geom2dHatch_Element* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_Element*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dHatch_Elements {
		public Geom2dHatch_Elements(global::Geom2dHatch_Elements* instance) : base((global::Geom2dHatch_Elements*)instance) { }
		public Geom2dHatch_Elements(global::Geom2dHatch_Elements* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_Elements*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dHatch_FClass2dOfClassifier {
		public Geom2dHatch_FClass2dOfClassifier(global::Geom2dHatch_FClass2dOfClassifier* instance) : base((global::Geom2dHatch_FClass2dOfClassifier*)instance) { }
		public Geom2dHatch_FClass2dOfClassifier(global::Geom2dHatch_FClass2dOfClassifier* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_FClass2dOfClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dHatch_Hatcher {
		public Geom2dHatch_Hatcher(global::Geom2dHatch_Hatcher* instance) : base((global::Geom2dHatch_Hatcher*)instance) { }
		public Geom2dHatch_Hatcher(global::Geom2dHatch_Hatcher* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_Hatcher*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dHatch_Hatching {
		public Geom2dHatch_Hatching(global::Geom2dHatch_Hatching* instance) : base((global::Geom2dHatch_Hatching*)instance) { }
		public Geom2dHatch_Hatching(global::Geom2dHatch_Hatching* instance, bool deleteOnFinalize) : base((global::Geom2dHatch_Hatching*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dHatch_Intersector {
		public Geom2dHatch_Intersector(global::Geom2dHatch_Intersector* instance) : base((global::Geom2dInt_GInter*)instance) { }
		public Geom2dHatch_Intersector(global::Geom2dHatch_Intersector* instance, bool deleteOnFinalize) : base((global::Geom2dInt_GInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter {
		public Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter(global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter* instance) : base((global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter*)instance) { }
		public Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter(global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter* instance, bool deleteOnFinalize) : base((global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_Geom2dCurveTool {
		public Geom2dInt_Geom2dCurveTool(global::Geom2dInt_Geom2dCurveTool* instance) : base((global::Geom2dInt_Geom2dCurveTool*)instance) { }
		public Geom2dInt_Geom2dCurveTool(global::Geom2dInt_Geom2dCurveTool* instance, bool deleteOnFinalize) : base((global::Geom2dInt_Geom2dCurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_GInter {
		public Geom2dInt_GInter(global::Geom2dInt_GInter* instance) : base((global::Geom2dInt_GInter*)instance) { }
		public Geom2dInt_GInter(global::Geom2dInt_GInter* instance, bool deleteOnFinalize) : base((global::Geom2dInt_GInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_IntConicCurveOfGInter {
		public Geom2dInt_IntConicCurveOfGInter(global::Geom2dInt_IntConicCurveOfGInter* instance) : base((global::IntRes2d_Intersection*)instance) { }
		public Geom2dInt_IntConicCurveOfGInter(global::Geom2dInt_IntConicCurveOfGInter* instance, bool deleteOnFinalize) : base((global::IntRes2d_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter {
		public Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter(global::Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter(global::Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter {
		public Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter(global::Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter(global::Geom2dInt_PCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter {
		public Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter(global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* instance) : base((global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter*)instance) { }
		public Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter(global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* instance, bool deleteOnFinalize) : base((global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter {
		public Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter(global::Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter(global::Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_TheIntConicCurveOfGInter {
		public Geom2dInt_TheIntConicCurveOfGInter(global::Geom2dInt_TheIntConicCurveOfGInter* instance) : base((global::IntRes2d_Intersection*)instance) { }
		public Geom2dInt_TheIntConicCurveOfGInter(global::Geom2dInt_TheIntConicCurveOfGInter* instance, bool deleteOnFinalize) : base((global::IntRes2d_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter {
		public Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter(global::Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter* instance) : base((global::IntRes2d_Intersection*)instance) { }
		public Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter(global::Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter* instance, bool deleteOnFinalize) : base((global::IntRes2d_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_TheIntPCurvePCurveOfGInter {
		public Geom2dInt_TheIntPCurvePCurveOfGInter(global::Geom2dInt_TheIntPCurvePCurveOfGInter* instance) : base((global::IntRes2d_Intersection*)instance) { }
		public Geom2dInt_TheIntPCurvePCurveOfGInter(global::Geom2dInt_TheIntPCurvePCurveOfGInter* instance, bool deleteOnFinalize) : base((global::IntRes2d_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter {
		public Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter(global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* instance) : base((global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter*)instance) { }
		public Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter(global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* instance, bool deleteOnFinalize) : base((global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter {
		public Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter(global::Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter* instance) : base((global::Intf_Polygon2d*)instance) { }
		public Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter(global::Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter* instance, bool deleteOnFinalize) : base((global::Intf_Polygon2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dInt_TheProjPCurOfGInter {
		public Geom2dInt_TheProjPCurOfGInter(global::Geom2dInt_TheProjPCurOfGInter* instance) : base((global::Geom2dInt_TheProjPCurOfGInter*)instance) { }
		public Geom2dInt_TheProjPCurOfGInter(global::Geom2dInt_TheProjPCurOfGInter* instance, bool deleteOnFinalize) : base((global::Geom2dInt_TheProjPCurOfGInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dLProp_CLProps2d {
		public Geom2dLProp_CLProps2d(global::Geom2dLProp_CLProps2d* instance) : base((global::Geom2dLProp_CLProps2d*)instance) { }
		public Geom2dLProp_CLProps2d(global::Geom2dLProp_CLProps2d* instance, bool deleteOnFinalize) : base((global::Geom2dLProp_CLProps2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dLProp_CurAndInf2d {
		public Geom2dLProp_CurAndInf2d(global::Geom2dLProp_CurAndInf2d* instance) : base((global::LProp_CurAndInf*)instance) { }
		public Geom2dLProp_CurAndInf2d(global::Geom2dLProp_CurAndInf2d* instance, bool deleteOnFinalize) : base((global::LProp_CurAndInf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dLProp_Curve2dTool {
		public Geom2dLProp_Curve2dTool(global::Geom2dLProp_Curve2dTool* instance) : base((global::Geom2dLProp_Curve2dTool*)instance) { }
		public Geom2dLProp_Curve2dTool(global::Geom2dLProp_Curve2dTool* instance, bool deleteOnFinalize) : base((global::Geom2dLProp_Curve2dTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dLProp_FuncCurExt {
		public Geom2dLProp_FuncCurExt(global::Geom2dLProp_FuncCurExt* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Geom2dLProp_FuncCurExt(global::Geom2dLProp_FuncCurExt* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dLProp_FuncCurNul {
		public Geom2dLProp_FuncCurNul(global::Geom2dLProp_FuncCurNul* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public Geom2dLProp_FuncCurNul(global::Geom2dLProp_FuncCurNul* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Geom2dLProp_NumericCurInf2d {
		public Geom2dLProp_NumericCurInf2d(global::Geom2dLProp_NumericCurInf2d* instance) : base((global::Geom2dLProp_NumericCurInf2d*)instance) { }
		public Geom2dLProp_NumericCurInf2d(global::Geom2dLProp_NumericCurInf2d* instance, bool deleteOnFinalize) : base((global::Geom2dLProp_NumericCurInf2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomAPI_ExtremaCurveCurve {
		public GeomAPI_ExtremaCurveCurve(global::GeomAPI_ExtremaCurveCurve* instance) : base((global::GeomAPI_ExtremaCurveCurve*)instance) { }
		public GeomAPI_ExtremaCurveCurve(global::GeomAPI_ExtremaCurveCurve* instance, bool deleteOnFinalize) : base((global::GeomAPI_ExtremaCurveCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomAPI_ExtremaCurveSurface {
		public GeomAPI_ExtremaCurveSurface(global::GeomAPI_ExtremaCurveSurface* instance) : base((global::GeomAPI_ExtremaCurveSurface*)instance) { }
		public GeomAPI_ExtremaCurveSurface(global::GeomAPI_ExtremaCurveSurface* instance, bool deleteOnFinalize) : base((global::GeomAPI_ExtremaCurveSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomAPI_ExtremaSurfaceSurface {
		public GeomAPI_ExtremaSurfaceSurface(global::GeomAPI_ExtremaSurfaceSurface* instance) : base((global::GeomAPI_ExtremaSurfaceSurface*)instance) { }
		public GeomAPI_ExtremaSurfaceSurface(global::GeomAPI_ExtremaSurfaceSurface* instance, bool deleteOnFinalize) : base((global::GeomAPI_ExtremaSurfaceSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomAPI_IntCS {
		public GeomAPI_IntCS(global::GeomAPI_IntCS* instance) : base((global::GeomAPI_IntCS*)instance) { }
		public GeomAPI_IntCS(global::GeomAPI_IntCS* instance, bool deleteOnFinalize) : base((global::GeomAPI_IntCS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomAPI_Interpolate {
		public GeomAPI_Interpolate(global::GeomAPI_Interpolate* instance) : base((global::GeomAPI_Interpolate*)instance) { }
		public GeomAPI_Interpolate(global::GeomAPI_Interpolate* instance, bool deleteOnFinalize) : base((global::GeomAPI_Interpolate*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomAPI_IntSS {
		public GeomAPI_IntSS(global::GeomAPI_IntSS* instance) : base((global::GeomAPI_IntSS*)instance) { }
		public GeomAPI_IntSS(global::GeomAPI_IntSS* instance, bool deleteOnFinalize) : base((global::GeomAPI_IntSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomAPI_PointsToBSpline {
		public GeomAPI_PointsToBSpline(global::GeomAPI_PointsToBSpline* instance) : base((global::GeomAPI_PointsToBSpline*)instance) { }
		public GeomAPI_PointsToBSpline(global::GeomAPI_PointsToBSpline* instance, bool deleteOnFinalize) : base((global::GeomAPI_PointsToBSpline*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomAPI_PointsToBSplineSurface {
		public GeomAPI_PointsToBSplineSurface(global::GeomAPI_PointsToBSplineSurface* instance) : base((global::GeomAPI_PointsToBSplineSurface*)instance) { }
		public GeomAPI_PointsToBSplineSurface(global::GeomAPI_PointsToBSplineSurface* instance, bool deleteOnFinalize) : base((global::GeomAPI_PointsToBSplineSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomAPI_ProjectPointOnCurve {
		public GeomAPI_ProjectPointOnCurve(global::GeomAPI_ProjectPointOnCurve* instance) : base((global::GeomAPI_ProjectPointOnCurve*)instance) { }
		public GeomAPI_ProjectPointOnCurve(global::GeomAPI_ProjectPointOnCurve* instance, bool deleteOnFinalize) : base((global::GeomAPI_ProjectPointOnCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomAPI_ProjectPointOnSurf {
		public GeomAPI_ProjectPointOnSurf(global::GeomAPI_ProjectPointOnSurf* instance) : base((global::GeomAPI_ProjectPointOnSurf*)instance) { }
		public GeomAPI_ProjectPointOnSurf(global::GeomAPI_ProjectPointOnSurf* instance, bool deleteOnFinalize) : base((global::GeomAPI_ProjectPointOnSurf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomConvert_ApproxCurve {
		public GeomConvert_ApproxCurve(global::GeomConvert_ApproxCurve* instance) : base((global::GeomConvert_ApproxCurve*)instance) { }
		public GeomConvert_ApproxCurve(global::GeomConvert_ApproxCurve* instance, bool deleteOnFinalize) : base((global::GeomConvert_ApproxCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomConvert_ApproxSurface {
		public GeomConvert_ApproxSurface(global::GeomConvert_ApproxSurface* instance) : base((global::GeomConvert_ApproxSurface*)instance) { }
		public GeomConvert_ApproxSurface(global::GeomConvert_ApproxSurface* instance, bool deleteOnFinalize) : base((global::GeomConvert_ApproxSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomConvert_BSplineCurveKnotSplitting {
		public GeomConvert_BSplineCurveKnotSplitting(global::GeomConvert_BSplineCurveKnotSplitting* instance) : base((global::GeomConvert_BSplineCurveKnotSplitting*)instance) { }
		public GeomConvert_BSplineCurveKnotSplitting(global::GeomConvert_BSplineCurveKnotSplitting* instance, bool deleteOnFinalize) : base((global::GeomConvert_BSplineCurveKnotSplitting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomConvert_BSplineCurveToBezierCurve {
		public GeomConvert_BSplineCurveToBezierCurve(global::GeomConvert_BSplineCurveToBezierCurve* instance) : base((global::GeomConvert_BSplineCurveToBezierCurve*)instance) { }
		public GeomConvert_BSplineCurveToBezierCurve(global::GeomConvert_BSplineCurveToBezierCurve* instance, bool deleteOnFinalize) : base((global::GeomConvert_BSplineCurveToBezierCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomConvert_BSplineSurfaceKnotSplitting {
		public GeomConvert_BSplineSurfaceKnotSplitting(global::GeomConvert_BSplineSurfaceKnotSplitting* instance) : base((global::GeomConvert_BSplineSurfaceKnotSplitting*)instance) { }
		public GeomConvert_BSplineSurfaceKnotSplitting(global::GeomConvert_BSplineSurfaceKnotSplitting* instance, bool deleteOnFinalize) : base((global::GeomConvert_BSplineSurfaceKnotSplitting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomConvert_BSplineSurfaceToBezierSurface {
		public GeomConvert_BSplineSurfaceToBezierSurface(global::GeomConvert_BSplineSurfaceToBezierSurface* instance) : base((global::GeomConvert_BSplineSurfaceToBezierSurface*)instance) { }
		public GeomConvert_BSplineSurfaceToBezierSurface(global::GeomConvert_BSplineSurfaceToBezierSurface* instance, bool deleteOnFinalize) : base((global::GeomConvert_BSplineSurfaceToBezierSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomConvert_CompBezierSurfacesToBSplineSurface {
		public GeomConvert_CompBezierSurfacesToBSplineSurface(global::GeomConvert_CompBezierSurfacesToBSplineSurface* instance) : base((global::GeomConvert_CompBezierSurfacesToBSplineSurface*)instance) { }
		public GeomConvert_CompBezierSurfacesToBSplineSurface(global::GeomConvert_CompBezierSurfacesToBSplineSurface* instance, bool deleteOnFinalize) : base((global::GeomConvert_CompBezierSurfacesToBSplineSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomConvert_CompCurveToBSplineCurve {
		public GeomConvert_CompCurveToBSplineCurve(global::GeomConvert_CompCurveToBSplineCurve* instance) : base((global::GeomConvert_CompCurveToBSplineCurve*)instance) { }
		public GeomConvert_CompCurveToBSplineCurve(global::GeomConvert_CompCurveToBSplineCurve* instance, bool deleteOnFinalize) : base((global::GeomConvert_CompCurveToBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_AppSurf {
		public GeomFill_AppSurf(global::GeomFill_AppSurf* instance) : base((global::AppBlend_Approx*)instance) { }
		public GeomFill_AppSurf(global::GeomFill_AppSurf* instance, bool deleteOnFinalize) : base((global::AppBlend_Approx*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_AppSweep {
		public GeomFill_AppSweep(global::GeomFill_AppSweep* instance) : base((global::AppBlend_Approx*)instance) { }
		public GeomFill_AppSweep(global::GeomFill_AppSweep* instance, bool deleteOnFinalize) : base((global::AppBlend_Approx*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_BezierCurves {
		public GeomFill_BezierCurves(global::GeomFill_BezierCurves* instance) : base((global::GeomFill_BezierCurves*)instance) { }
		public GeomFill_BezierCurves(global::GeomFill_BezierCurves* instance, bool deleteOnFinalize) : base((global::GeomFill_BezierCurves*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_BSplineCurves {
		public GeomFill_BSplineCurves(global::GeomFill_BSplineCurves* instance) : base((global::GeomFill_BSplineCurves*)instance) { }
		public GeomFill_BSplineCurves(global::GeomFill_BSplineCurves* instance, bool deleteOnFinalize) : base((global::GeomFill_BSplineCurves*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_ConstrainedFilling {
		public GeomFill_ConstrainedFilling(global::GeomFill_ConstrainedFilling* instance) : base((global::GeomFill_ConstrainedFilling*)instance) { }
		public GeomFill_ConstrainedFilling(global::GeomFill_ConstrainedFilling* instance, bool deleteOnFinalize) : base((global::GeomFill_ConstrainedFilling*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_Coons {
		public GeomFill_Coons(global::GeomFill_Coons* instance) : base((global::GeomFill_Filling*)instance) { }
		public GeomFill_Coons(global::GeomFill_Coons* instance, bool deleteOnFinalize) : base((global::GeomFill_Filling*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_CornerState {
		public GeomFill_CornerState(global::GeomFill_CornerState* instance) : base((global::GeomFill_CornerState*)instance) { }
		public GeomFill_CornerState(global::GeomFill_CornerState* instance, bool deleteOnFinalize) : base((global::GeomFill_CornerState*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_Curved {
		public GeomFill_Curved(global::GeomFill_Curved* instance) : base((global::GeomFill_Filling*)instance) { }
		public GeomFill_Curved(global::GeomFill_Curved* instance, bool deleteOnFinalize) : base((global::GeomFill_Filling*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_Filling {
		public GeomFill_Filling(global::GeomFill_Filling* instance) : base((global::GeomFill_Filling*)instance) { }
		public GeomFill_Filling(global::GeomFill_Filling* instance, bool deleteOnFinalize) : base((global::GeomFill_Filling*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_FunctionDraft {
		public GeomFill_FunctionDraft(global::GeomFill_FunctionDraft* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public GeomFill_FunctionDraft(global::GeomFill_FunctionDraft* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_FunctionGuide {
		public GeomFill_FunctionGuide(global::GeomFill_FunctionGuide* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public GeomFill_FunctionGuide(global::GeomFill_FunctionGuide* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_Generator {
		public GeomFill_Generator(global::GeomFill_Generator* instance) : base((global::GeomFill_Profiler*)instance) { }
		public GeomFill_Generator(global::GeomFill_Generator* instance, bool deleteOnFinalize) : base((global::GeomFill_Profiler*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_LocFunction {
		public GeomFill_LocFunction(global::GeomFill_LocFunction* instance) : base((global::GeomFill_LocFunction*)instance) { }
		public GeomFill_LocFunction(global::GeomFill_LocFunction* instance, bool deleteOnFinalize) : base((global::GeomFill_LocFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_Pipe {
		public GeomFill_Pipe(global::GeomFill_Pipe* instance) : base((global::GeomFill_Pipe*)instance) { }
		public GeomFill_Pipe(global::GeomFill_Pipe* instance, bool deleteOnFinalize) : base((global::GeomFill_Pipe*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_PlanFunc {
		public GeomFill_PlanFunc(global::GeomFill_PlanFunc* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public GeomFill_PlanFunc(global::GeomFill_PlanFunc* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_PolynomialConvertor {
		public GeomFill_PolynomialConvertor(global::GeomFill_PolynomialConvertor* instance) : base((global::GeomFill_PolynomialConvertor*)instance) { }
		public GeomFill_PolynomialConvertor(global::GeomFill_PolynomialConvertor* instance, bool deleteOnFinalize) : base((global::GeomFill_PolynomialConvertor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_Profiler {
		public GeomFill_Profiler(global::GeomFill_Profiler* instance) : base((global::GeomFill_Profiler*)instance) { }
		public GeomFill_Profiler(global::GeomFill_Profiler* instance, bool deleteOnFinalize) : base((global::GeomFill_Profiler*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_QuasiAngularConvertor {
		public GeomFill_QuasiAngularConvertor(global::GeomFill_QuasiAngularConvertor* instance) : base((global::GeomFill_QuasiAngularConvertor*)instance) { }
		public GeomFill_QuasiAngularConvertor(global::GeomFill_QuasiAngularConvertor* instance, bool deleteOnFinalize) : base((global::GeomFill_QuasiAngularConvertor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_SectionGenerator {
		public GeomFill_SectionGenerator(global::GeomFill_SectionGenerator* instance) : base((global::GeomFill_Profiler*)instance) { }
		public GeomFill_SectionGenerator(global::GeomFill_SectionGenerator* instance, bool deleteOnFinalize) : base((global::GeomFill_Profiler*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_SectionPlacement {
		public GeomFill_SectionPlacement(global::GeomFill_SectionPlacement* instance) : base((global::GeomFill_SectionPlacement*)instance) { }
		public GeomFill_SectionPlacement(global::GeomFill_SectionPlacement* instance, bool deleteOnFinalize) : base((global::GeomFill_SectionPlacement*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomFill_SequenceOfTrsf {
		public GeomFill_SequenceOfTrsf(global::NativeTrsfSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public GeomFill_SequenceOfTrsf(global::NativeTrsfSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox {
		public GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox(global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* instance) : base((global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox*)instance) { }
		public GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox(global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox {
		public GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox(global::GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox* instance) : base((global::math_BFGS*)instance) { }
		public GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox(global::GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::math_BFGS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox {
		public GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox(global::GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox* instance) : base((global::math_BFGS*)instance) { }
		public GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox(global::GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox* instance, bool deleteOnFinalize) : base((global::math_BFGS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_IntSS {
		public GeomInt_IntSS(global::GeomInt_IntSS* instance) : base((global::GeomInt_IntSS*)instance) { }
		public GeomInt_IntSS(global::GeomInt_IntSS* instance, bool deleteOnFinalize) : base((global::GeomInt_IntSS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_LineConstructor {
		public GeomInt_LineConstructor(global::GeomInt_LineConstructor* instance) : base((global::GeomInt_LineConstructor*)instance) { }
		public GeomInt_LineConstructor(global::GeomInt_LineConstructor* instance, bool deleteOnFinalize) : base((global::GeomInt_LineConstructor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox {
		public GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox(global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* instance) : base((global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox*)instance) { }
		public GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox(global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_MyBSplGradientOfTheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_MyGradientbisOfTheComputeLineOfWLApprox {
		public GeomInt_MyGradientbisOfTheComputeLineOfWLApprox(global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* instance) : base((global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox*)instance) { }
		public GeomInt_MyGradientbisOfTheComputeLineOfWLApprox(global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_MyGradientbisOfTheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox {
		public GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox(global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* instance) : base((global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox*)instance) { }
		public GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox(global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_MyGradientOfTheComputeLineBezierOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_ParameterAndOrientation {
		public GeomInt_ParameterAndOrientation(global::GeomInt_ParameterAndOrientation* instance) : base((global::GeomInt_ParameterAndOrientation*)instance) { }
		public GeomInt_ParameterAndOrientation(global::GeomInt_ParameterAndOrientation* instance, bool deleteOnFinalize) : base((global::GeomInt_ParameterAndOrientation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox {
		public GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox(global::GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox* instance) : base((global::math_MultipleVarFunctionWithGradient*)instance) { }
		public GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox(global::GeomInt_ParFunctionOfMyGradientbisOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunctionWithGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox {
		public GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox(global::GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox* instance) : base((global::math_MultipleVarFunctionWithGradient*)instance) { }
		public GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox(global::GeomInt_ParFunctionOfMyGradientOfTheComputeLineBezierOfWLApprox* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunctionWithGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox {
		public GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox(global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* instance) : base((global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox*)instance) { }
		public GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox(global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_ParLeastSquareOfMyGradientbisOfTheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox {
		public GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox(global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* instance) : base((global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance) { }
		public GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox(global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox {
		public GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox(global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* instance) : base((global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox*)instance) { }
		public GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox(global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_ResConstraintOfMyGradientbisOfTheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox {
		public GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox(global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox* instance) : base((global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance) { }
		public GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox(global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_ResConstraintOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_TheComputeLineBezierOfWLApprox {
		public GeomInt_TheComputeLineBezierOfWLApprox(global::GeomInt_TheComputeLineBezierOfWLApprox* instance) : base((global::GeomInt_TheComputeLineBezierOfWLApprox*)instance) { }
		public GeomInt_TheComputeLineBezierOfWLApprox(global::GeomInt_TheComputeLineBezierOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_TheComputeLineBezierOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_TheComputeLineOfWLApprox {
		public GeomInt_TheComputeLineOfWLApprox(global::GeomInt_TheComputeLineOfWLApprox* instance) : base((global::GeomInt_TheComputeLineOfWLApprox*)instance) { }
		public GeomInt_TheComputeLineOfWLApprox(global::GeomInt_TheComputeLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_TheComputeLineOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox {
		public GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox(global::GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox(global::GeomInt_TheFunctionOfTheInt2SOfThePrmPrmSvSurfacesOfWLApprox* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_TheImpPrmSvSurfacesOfWLApprox {
		public GeomInt_TheImpPrmSvSurfacesOfWLApprox(global::GeomInt_TheImpPrmSvSurfacesOfWLApprox* instance) : base((global::ApproxInt_SvSurfaces*)instance) { }
		public GeomInt_TheImpPrmSvSurfacesOfWLApprox(global::GeomInt_TheImpPrmSvSurfacesOfWLApprox* instance, bool deleteOnFinalize) : base((global::ApproxInt_SvSurfaces*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox {
		public GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox(global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* instance) : base((global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)instance) { }
		public GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox(global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_TheMultiLineOfWLApprox {
		public GeomInt_TheMultiLineOfWLApprox(global::GeomInt_TheMultiLineOfWLApprox* instance) : base((global::GeomInt_TheMultiLineOfWLApprox*)instance) { }
		public GeomInt_TheMultiLineOfWLApprox(global::GeomInt_TheMultiLineOfWLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_TheMultiLineOfWLApprox*)instance, deleteOnFinalize) { }
		public GeomInt_TheMultiLineOfWLApprox() : this(global::Module1.New_GeomInt_TheMultiLineOfWLApprox(), true) { }
	}
	public unsafe partial class GeomInt_ThePrmPrmSvSurfacesOfWLApprox {
		public GeomInt_ThePrmPrmSvSurfacesOfWLApprox(global::GeomInt_ThePrmPrmSvSurfacesOfWLApprox* instance) : base((global::ApproxInt_SvSurfaces*)instance) { }
		public GeomInt_ThePrmPrmSvSurfacesOfWLApprox(global::GeomInt_ThePrmPrmSvSurfacesOfWLApprox* instance, bool deleteOnFinalize) : base((global::ApproxInt_SvSurfaces*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox {
		public GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox(global::GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox(global::GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomInt_WLApprox {
		public GeomInt_WLApprox(global::GeomInt_WLApprox* instance) : base((global::GeomInt_WLApprox*)instance) { }
		public GeomInt_WLApprox(global::GeomInt_WLApprox* instance, bool deleteOnFinalize) : base((global::GeomInt_WLApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLib_Check2dBSplineCurve {
		public GeomLib_Check2dBSplineCurve(global::GeomLib_Check2dBSplineCurve* instance) : base((global::GeomLib_Check2dBSplineCurve*)instance) { }
		public GeomLib_Check2dBSplineCurve(global::GeomLib_Check2dBSplineCurve* instance, bool deleteOnFinalize) : base((global::GeomLib_Check2dBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLib_CheckBSplineCurve {
		public GeomLib_CheckBSplineCurve(global::GeomLib_CheckBSplineCurve* instance) : base((global::GeomLib_CheckBSplineCurve*)instance) { }
		public GeomLib_CheckBSplineCurve(global::GeomLib_CheckBSplineCurve* instance, bool deleteOnFinalize) : base((global::GeomLib_CheckBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLib_CheckCurveOnSurface {
		public GeomLib_CheckCurveOnSurface(global::GeomLib_CheckCurveOnSurface* instance) : base((global::GeomLib_CheckCurveOnSurface*)instance) { }
		public GeomLib_CheckCurveOnSurface(global::GeomLib_CheckCurveOnSurface* instance, bool deleteOnFinalize) : base((global::GeomLib_CheckCurveOnSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLib_DenominatorMultiplier {
		public GeomLib_DenominatorMultiplier(global::GeomLib_DenominatorMultiplier* instance) : base((global::GeomLib_DenominatorMultiplier*)instance) { }
		public GeomLib_DenominatorMultiplier(global::GeomLib_DenominatorMultiplier* instance, bool deleteOnFinalize) : base((global::GeomLib_DenominatorMultiplier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLib_Interpolate {
		public GeomLib_Interpolate(global::GeomLib_Interpolate* instance) : base((global::GeomLib_Interpolate*)instance) { }
		public GeomLib_Interpolate(global::GeomLib_Interpolate* instance, bool deleteOnFinalize) : base((global::GeomLib_Interpolate*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLib_IsPlanarSurface {
		public GeomLib_IsPlanarSurface(global::GeomLib_IsPlanarSurface* instance) : base((global::GeomLib_IsPlanarSurface*)instance) { }
		public GeomLib_IsPlanarSurface(global::GeomLib_IsPlanarSurface* instance, bool deleteOnFinalize) : base((global::GeomLib_IsPlanarSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLib_LogSample {
		public GeomLib_LogSample(global::GeomLib_LogSample* instance) : base((global::math_FunctionSample*)instance) { }
		public GeomLib_LogSample(global::GeomLib_LogSample* instance, bool deleteOnFinalize) : base((global::math_FunctionSample*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLib_MakeCurvefromApprox {
		public GeomLib_MakeCurvefromApprox(global::GeomLib_MakeCurvefromApprox* instance) : base((global::GeomLib_MakeCurvefromApprox*)instance) { }
		public GeomLib_MakeCurvefromApprox(global::GeomLib_MakeCurvefromApprox* instance, bool deleteOnFinalize) : base((global::GeomLib_MakeCurvefromApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLib_PolyFunc {
		public GeomLib_PolyFunc(global::GeomLib_PolyFunc* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public GeomLib_PolyFunc(global::GeomLib_PolyFunc* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLProp_CLProps {
		public GeomLProp_CLProps(global::GeomLProp_CLProps* instance) : base((global::GeomLProp_CLProps*)instance) { }
		public GeomLProp_CLProps(global::GeomLProp_CLProps* instance, bool deleteOnFinalize) : base((global::GeomLProp_CLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLProp_SLProps {
		public GeomLProp_SLProps(global::GeomLProp_SLProps* instance) : base((global::GeomLProp_SLProps*)instance) { }
		public GeomLProp_SLProps(global::GeomLProp_SLProps* instance, bool deleteOnFinalize) : base((global::GeomLProp_SLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomLProp_SurfaceTool {
		public GeomLProp_SurfaceTool(global::GeomLProp_SurfaceTool* instance) : base((global::GeomLProp_SurfaceTool*)instance) { }
		public GeomLProp_SurfaceTool(global::GeomLProp_SurfaceTool* instance, bool deleteOnFinalize) : base((global::GeomLProp_SurfaceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomPlate_Aij {
		public GeomPlate_Aij(global::GeomPlate_Aij* instance) : base((global::GeomPlate_Aij*)instance) { }
		public GeomPlate_Aij(global::GeomPlate_Aij* instance, bool deleteOnFinalize) : base((global::GeomPlate_Aij*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomPlate_Array1OfHCurve {
		public GeomPlate_Array1OfHCurve(global::Array1Native* instance) : base((global::GeomPlate_Array1OfHCurve*)instance) { }
		public GeomPlate_Array1OfHCurve(global::Array1Native* instance, bool deleteOnFinalize) : base((global::GeomPlate_Array1OfHCurve*)instance, deleteOnFinalize) { }
		public GeomPlate_Array1OfHCurve(global::GeomPlate_Array1OfHCurve* instance) : base((global::GeomPlate_Array1OfHCurve*)instance) { }
	}
	public unsafe partial class GeomPlate_BuildAveragePlane {
		public GeomPlate_BuildAveragePlane(global::GeomPlate_BuildAveragePlane* instance) : base((global::GeomPlate_BuildAveragePlane*)instance) { }
		public GeomPlate_BuildAveragePlane(global::GeomPlate_BuildAveragePlane* instance, bool deleteOnFinalize) : base((global::GeomPlate_BuildAveragePlane*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomPlate_BuildPlateSurface {
		public GeomPlate_BuildPlateSurface(global::GeomPlate_BuildPlateSurface* instance) : base((global::GeomPlate_BuildPlateSurface*)instance) { }
		public GeomPlate_BuildPlateSurface(global::GeomPlate_BuildPlateSurface* instance, bool deleteOnFinalize) : base((global::GeomPlate_BuildPlateSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomPlate_MakeApprox {
		public GeomPlate_MakeApprox(global::GeomPlate_MakeApprox* instance) : base((global::GeomPlate_MakeApprox*)instance) { }
		public GeomPlate_MakeApprox(global::GeomPlate_MakeApprox* instance, bool deleteOnFinalize) : base((global::GeomPlate_MakeApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomPlate_PlateG0Criterion {
		public GeomPlate_PlateG0Criterion(global::GeomPlate_PlateG0Criterion* instance) : base((global::AdvApp2Var_Criterion*)instance) { }
		public GeomPlate_PlateG0Criterion(global::GeomPlate_PlateG0Criterion* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_Criterion*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomPlate_PlateG1Criterion {
		public GeomPlate_PlateG1Criterion(global::GeomPlate_PlateG1Criterion* instance) : base((global::AdvApp2Var_Criterion*)instance) { }
		public GeomPlate_PlateG1Criterion(global::GeomPlate_PlateG1Criterion* instance, bool deleteOnFinalize) : base((global::AdvApp2Var_Criterion*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomPlate_SequenceOfAij {
		public GeomPlate_SequenceOfAij(global::GeomPlate_SequenceOfAij* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public GeomPlate_SequenceOfAij(global::GeomPlate_SequenceOfAij* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public GeomPlate_SequenceOfAij(global::PlateSequenceNative* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public GeomPlate_SequenceOfAij(global::PlateSequenceNative* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public GeomPlate_SequenceOfAij() : this(global::Module1.New_GeomPlate_SequenceOfAij(), true) { }
	}
	public unsafe partial class GeomTools_Curve2dSet {
		public GeomTools_Curve2dSet(global::GeomTools_Curve2dSet* instance) : base((global::GeomTools_Curve2dSet*)instance) { }
		public GeomTools_Curve2dSet(global::GeomTools_Curve2dSet* instance, bool deleteOnFinalize) : base((global::GeomTools_Curve2dSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomTools_CurveSet {
		public GeomTools_CurveSet(global::GeomTools_CurveSet* instance) : base((global::GeomTools_CurveSet*)instance) { }
		public GeomTools_CurveSet(global::GeomTools_CurveSet* instance, bool deleteOnFinalize) : base((global::GeomTools_CurveSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GeomTools_SurfaceSet {
		public GeomTools_SurfaceSet(global::GeomTools_SurfaceSet* instance) : base((global::GeomTools_SurfaceSet*)instance) { }
		public GeomTools_SurfaceSet(global::GeomTools_SurfaceSet* instance, bool deleteOnFinalize) : base((global::GeomTools_SurfaceSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Ax1 {
		public gp_Ax1(global::gp_Ax1* instance) : base((global::gp_Ax1*)instance) { }
		public gp_Ax1(global::gp_Ax1* instance, bool deleteOnFinalize) : base((global::gp_Ax1*)instance, deleteOnFinalize) { }
		public gp_Ax1() : this(global::Module1.New_gp_Ax1(), true) { }
		public gp_Ax1(global::Occt.gp_Pnt p0, global::Occt.gp_Dir p1) : this(global::Module1.New_gp_Ax1(p0.NativeInstance, p1.NativeInstance), true) { }
	}
	public unsafe partial class gp_Ax2 {
		public gp_Ax2(global::gp_Ax2* instance) : base((global::gp_Ax2*)instance) { }
		public gp_Ax2(global::gp_Ax2* instance, bool deleteOnFinalize) : base((global::gp_Ax2*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Ax22d {
		public gp_Ax22d(global::gp_Ax22d* instance) : base((global::gp_Ax22d*)instance) { }
		public gp_Ax22d(global::gp_Ax22d* instance, bool deleteOnFinalize) : base((global::gp_Ax22d*)instance, deleteOnFinalize) { }
		public gp_Ax22d() : this(global::Module1.New_gp_Ax22d(), true) { }
	}
	public unsafe partial class gp_Ax2d {
		public gp_Ax2d(global::gp_Ax2d* instance) : base((global::gp_Ax2d*)instance) { }
		public gp_Ax2d(global::gp_Ax2d* instance, bool deleteOnFinalize) : base((global::gp_Ax2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Ax3 {
		public gp_Ax3(global::gp_Ax3* instance) : base((global::gp_Ax3*)instance) { }
		public gp_Ax3(global::gp_Ax3* instance, bool deleteOnFinalize) : base((global::gp_Ax3*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Circ {
		public gp_Circ(global::gp_Circ* instance) : base((global::gp_Circ*)instance) { }
		public gp_Circ(global::gp_Circ* instance, bool deleteOnFinalize) : base((global::gp_Circ*)instance, deleteOnFinalize) { }
		public gp_Circ() : this(global::Module1.New_gp_Circ(), true) { }
	}
	public unsafe partial class gp_Circ2d {
		public gp_Circ2d(global::gp_Circ2d* instance) : base((global::gp_Circ2d*)instance) { }
		public gp_Circ2d(global::gp_Circ2d* instance, bool deleteOnFinalize) : base((global::gp_Circ2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Cone {
		public gp_Cone(global::gp_Cone* instance) : base((global::gp_Cone*)instance) { }
		public gp_Cone(global::gp_Cone* instance, bool deleteOnFinalize) : base((global::gp_Cone*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Cylinder {
		public gp_Cylinder(global::gp_Cylinder* instance) : base((global::gp_Cylinder*)instance) { }
		public gp_Cylinder(global::gp_Cylinder* instance, bool deleteOnFinalize) : base((global::gp_Cylinder*)instance, deleteOnFinalize) { }
		public gp_Cylinder() : this(global::Module1.New_gp_Cylinder(), true) { }
	}
	public unsafe partial class gp_Dir {
		public gp_Dir(global::gp_Dir* instance) : base((global::gp_Dir*)instance) { }
		public gp_Dir(global::gp_Dir* instance, bool deleteOnFinalize) : base((global::gp_Dir*)instance, deleteOnFinalize) { }
		public gp_Dir(void* instance) : base((global::gp_Dir*)instance) { }
		public gp_Dir() : this(global::Module1.New_gp_Dir(), true) { }
		public gp_Dir(global::Occt.gp_XYZ p0) : this(global::Module1.New_gp_Dir(p0.NativeInstance), true) { }
	}
	public unsafe partial class gp_Elips {
		public gp_Elips(global::gp_Elips* instance) : base((global::gp_Elips*)instance) { }
		public gp_Elips(global::gp_Elips* instance, bool deleteOnFinalize) : base((global::gp_Elips*)instance, deleteOnFinalize) { }
		public gp_Elips() : this(global::Module1.New_gp_Elips(), true) { }
	}
	public unsafe partial class gp_Elips2d {
		public gp_Elips2d(global::gp_Elips2d* instance) : base((global::gp_Elips2d*)instance) { }
		public gp_Elips2d(global::gp_Elips2d* instance, bool deleteOnFinalize) : base((global::gp_Elips2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_GTrsf {
		public gp_GTrsf(global::gp_GTrsf* instance) : base((global::gp_GTrsf*)instance) { }
		public gp_GTrsf(global::gp_GTrsf* instance, bool deleteOnFinalize) : base((global::gp_GTrsf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_GTrsf2d {
		public gp_GTrsf2d(global::gp_GTrsf2d* instance) : base((global::gp_GTrsf2d*)instance) { }
		public gp_GTrsf2d(global::gp_GTrsf2d* instance, bool deleteOnFinalize) : base((global::gp_GTrsf2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Hypr {
		public gp_Hypr(global::gp_Hypr* instance) : base((global::gp_Hypr*)instance) { }
		public gp_Hypr(global::gp_Hypr* instance, bool deleteOnFinalize) : base((global::gp_Hypr*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Hypr2d {
		public gp_Hypr2d(global::gp_Hypr2d* instance) : base((global::gp_Hypr2d*)instance) { }
		public gp_Hypr2d(global::gp_Hypr2d* instance, bool deleteOnFinalize) : base((global::gp_Hypr2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Lin {
		public gp_Lin(global::gp_Lin* instance) : base((global::gp_Lin*)instance) { }
		public gp_Lin(global::gp_Lin* instance, bool deleteOnFinalize) : base((global::gp_Lin*)instance, deleteOnFinalize) { }
		public gp_Lin() : this(global::Module1.New_gp_Lin(), true) { }
	}
	public unsafe partial class gp_Lin2d {
		public gp_Lin2d(global::gp_Lin2d* instance) : base((global::gp_Lin2d*)instance) { }
		public gp_Lin2d(global::gp_Lin2d* instance, bool deleteOnFinalize) : base((global::gp_Lin2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Mat {
		public gp_Mat(global::gp_Mat* instance) : base((global::gp_Mat*)instance) { }
		public gp_Mat(global::gp_Mat* instance, bool deleteOnFinalize) : base((global::gp_Mat*)instance, deleteOnFinalize) { }
		public gp_Mat() : this(global::Module1.New_gp_Mat(), true) { }
	}
	public unsafe partial class gp_Mat2d {
		public gp_Mat2d(global::gp_Mat2d* instance) : base((global::gp_Mat2d*)instance) { }
		public gp_Mat2d(global::gp_Mat2d* instance, bool deleteOnFinalize) : base((global::gp_Mat2d*)instance, deleteOnFinalize) { }
		public gp_Mat2d() : this(global::Module1.New_gp_Mat2d(), true) { }
	}
	public unsafe partial class gp_Parab {
		public gp_Parab(global::gp_Parab* instance) : base((global::gp_Parab*)instance) { }
		public gp_Parab(global::gp_Parab* instance, bool deleteOnFinalize) : base((global::gp_Parab*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Pln {
		public gp_Pln(global::gp_Pln* instance) : base((global::gp_Pln*)instance) { }
		public gp_Pln(global::gp_Pln* instance, bool deleteOnFinalize) : base((global::gp_Pln*)instance, deleteOnFinalize) { }
		public gp_Pln() : this(global::Module1.New_gp_Pln(), true) { }
	}
	public unsafe partial class gp_Pnt {
		public gp_Pnt(global::gp_Pnt* instance) : base((global::gp_Pnt*)instance) { }
		public gp_Pnt(global::gp_Pnt* instance, bool deleteOnFinalize) : base((global::gp_Pnt*)instance, deleteOnFinalize) { }
		public gp_Pnt(void* instance) : base((global::gp_Pnt*)instance) { }
		public gp_Pnt() : this(global::Module1.New_gp_Pnt(), true) { }
		public gp_Pnt(double p0, double p1, double p2) : this(global::Module1.New_gp_Pnt(p0, p1, p2), true) { }
		public gp_Pnt(global::Occt.gp_XYZ p0) : this(global::Module1.New_gp_Pnt(p0.NativeInstance), true) { }
	}
	public unsafe partial class gp_Pnt2d {
		public gp_Pnt2d(global::gp_Pnt2d* instance) : base((global::gp_Pnt2d*)instance) { }
		public gp_Pnt2d(global::gp_Pnt2d* instance, bool deleteOnFinalize) : base((global::gp_Pnt2d*)instance, deleteOnFinalize) { }
		public gp_Pnt2d(void* instance) : base((global::gp_Pnt2d*)instance) { }
		public gp_Pnt2d() : this(global::Module1.New_gp_Pnt2d(), true) { }
		public gp_Pnt2d(double p0, double p1) : this(global::Module1.New_gp_Pnt2d(p0, p1), true) { }
		public gp_Pnt2d(global::Occt.gp_XY p0) : this(global::Module1.New_gp_Pnt2d(p0.NativeInstance), true) { }
	}
	public unsafe partial class gp_QuaternionNLerp {
		public gp_QuaternionNLerp(global::gp_QuaternionNLerp* instance) : base((global::gp_QuaternionNLerp*)instance) { }
		public gp_QuaternionNLerp(global::gp_QuaternionNLerp* instance, bool deleteOnFinalize) : base((global::gp_QuaternionNLerp*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_QuaternionSLerp {
		public gp_QuaternionSLerp(global::gp_QuaternionSLerp* instance) : base((global::gp_QuaternionSLerp*)instance) { }
		public gp_QuaternionSLerp(global::gp_QuaternionSLerp* instance, bool deleteOnFinalize) : base((global::gp_QuaternionSLerp*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Sphere {
		public gp_Sphere(global::gp_Sphere* instance) : base((global::gp_Sphere*)instance) { }
		public gp_Sphere(global::gp_Sphere* instance, bool deleteOnFinalize) : base((global::gp_Sphere*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Torus {
		public gp_Torus(global::gp_Torus* instance) : base((global::gp_Torus*)instance) { }
		public gp_Torus(global::gp_Torus* instance, bool deleteOnFinalize) : base((global::gp_Torus*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class gp_Trsf2d {
		public gp_Trsf2d(global::gp_Trsf2d* instance) : base((global::gp_Trsf2d*)instance) { }
		public gp_Trsf2d(global::gp_Trsf2d* instance, bool deleteOnFinalize) : base((global::gp_Trsf2d*)instance, deleteOnFinalize) { }
		public gp_Trsf2d() : this(global::Module1.New_gp_Trsf2d(), true) { }
	}
	public unsafe partial class gp_Vec {
		public gp_Vec(global::gp_Vec* instance) : base((global::gp_Vec*)instance) { }
		public gp_Vec(global::gp_Vec* instance, bool deleteOnFinalize) : base((global::gp_Vec*)instance, deleteOnFinalize) { }
		public gp_Vec() : this(global::Module1.New_gp_Vec(), true) { }
		public gp_Vec(global::Occt.gp_XYZ p0) : this(global::Module1.New_gp_Vec(p0.NativeInstance), true) { }
		public gp_Vec(int p0, int p1, int p2) : this(global::Module1.New_gp_Vec(p0, p1, p2), true) { }
	}
	public unsafe partial class gp_Vec2d {
		public gp_Vec2d(global::gp_Vec2d* instance) : base((global::gp_Vec2d*)instance) { }
		public gp_Vec2d(global::gp_Vec2d* instance, bool deleteOnFinalize) : base((global::gp_Vec2d*)instance, deleteOnFinalize) { }
		public gp_Vec2d() : this(global::Module1.New_gp_Vec2d(), true) { }
		public gp_Vec2d(global::Occt.gp_XY p0) : this(global::Module1.New_gp_Vec2d(p0.NativeInstance), true) { }
		public gp_Vec2d(int p0, int p1) : this(global::Module1.New_gp_Vec2d(p0, p1), true) { }
	}
	public unsafe partial class gp_XY {
		public gp_XY(global::gp_XY* instance) : base((global::gp_XY*)instance) { }
		public gp_XY(global::gp_XY* instance, bool deleteOnFinalize) : base((global::gp_XY*)instance, deleteOnFinalize) { }
		public gp_XY() : this(global::Module1.New_gp_XY(), true) { }
		public gp_XY(double p0, double p1) : this(global::Module1.New_gp_XY(p0, p1), true) { }
	}
	public unsafe partial class gp_XYZ {
		public gp_XYZ(global::gp_XYZ* instance) : base((global::gp_XYZ*)instance) { }
		public gp_XYZ(global::gp_XYZ* instance, bool deleteOnFinalize) : base((global::gp_XYZ*)instance, deleteOnFinalize) { }
		public gp_XYZ() : this(global::Module1.New_gp_XYZ(), true) { }
		public gp_XYZ(double p0, double p1, double p2) : this(global::Module1.New_gp_XYZ(p0, p1, p2), true) { }
	}
	public unsafe partial class GProp_CelGProps {
		public GProp_CelGProps(global::GProp_CelGProps* instance) : base((global::GProp_GProps*)instance) { }
		public GProp_CelGProps(global::GProp_CelGProps* instance, bool deleteOnFinalize) : base((global::GProp_GProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GProp_GProps {
		public GProp_GProps(global::GProp_GProps* instance) : base((global::GProp_GProps*)instance) { }
		public GProp_GProps(global::GProp_GProps* instance, bool deleteOnFinalize) : base((global::GProp_GProps*)instance, deleteOnFinalize) { }
		public GProp_GProps() : this(global::Module1.New_GProp_GProps(), true) { }
	}
	public unsafe partial class GProp_PEquation {
		public GProp_PEquation(global::GProp_PEquation* instance) : base((global::GProp_PEquation*)instance) { }
		public GProp_PEquation(global::GProp_PEquation* instance, bool deleteOnFinalize) : base((global::GProp_PEquation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GProp_PGProps {
		public GProp_PGProps(global::GProp_PGProps* instance) : base((global::GProp_GProps*)instance) { }
		public GProp_PGProps(global::GProp_PGProps* instance, bool deleteOnFinalize) : base((global::GProp_GProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GProp_PrincipalProps {
		public GProp_PrincipalProps(global::GProp_PrincipalProps* instance) : base((global::GProp_PrincipalProps*)instance) { }
		public GProp_PrincipalProps(global::GProp_PrincipalProps* instance, bool deleteOnFinalize) : base((global::GProp_PrincipalProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GProp_SelGProps {
		public GProp_SelGProps(global::GProp_SelGProps* instance) : base((global::GProp_GProps*)instance) { }
		public GProp_SelGProps(global::GProp_SelGProps* instance, bool deleteOnFinalize) : base((global::GProp_GProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class GProp_VelGProps {
		public GProp_VelGProps(global::GProp_VelGProps* instance) : base((global::GProp_GProps*)instance) { }
		public GProp_VelGProps(global::GProp_VelGProps* instance, bool deleteOnFinalize) : base((global::GProp_GProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Array1OfAttribute {
		public Graphic3d_Array1OfAttribute(global::NativeArray1OfAttribute* instance) : base((global::Graphic3d_Array1OfAttribute*)instance) { }
		public Graphic3d_Array1OfAttribute(global::NativeArray1OfAttribute* instance, bool deleteOnFinalize) : base((global::Graphic3d_Array1OfAttribute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Attribute {
		public Graphic3d_Attribute(global::Graphic3d_Attribute* instance) : base((global::Graphic3d_Attribute*)instance) { }
		public Graphic3d_Attribute(global::Graphic3d_Attribute* instance, bool deleteOnFinalize) : base((global::Graphic3d_Attribute*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_BndBox3d {
		public Graphic3d_BndBox3d(global::Graphic3d_BndBox3d* instance) : base((global::NativeBndBox3d*)instance) { }
		public Graphic3d_BndBox3d(global::NativeBndBox3d* instance) : base((global::NativeBndBox3d*)instance) { }
		public Graphic3d_BndBox3d(global::NativeBndBox3d* instance, bool deleteOnFinalize) : base((global::NativeBndBox3d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_BndBox4f {
		public Graphic3d_BndBox4f(global::Graphic3d_BndBox4f* instance) : base((global::NativeBndBox4f*)instance) { }
		public Graphic3d_BndBox4f(global::NativeBndBox4f* instance) : base((global::NativeBndBox4f*)instance) { }
		public Graphic3d_BndBox4f(global::NativeBndBox4f* instance, bool deleteOnFinalize) : base((global::NativeBndBox4f*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_BSDF {
		public Graphic3d_BSDF(global::Graphic3d_BSDF* instance) : base((global::Graphic3d_BSDF*)instance) { }
		public Graphic3d_BSDF(global::Graphic3d_BSDF* instance, bool deleteOnFinalize) : base((global::Graphic3d_BSDF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_BufferRange {
		public Graphic3d_BufferRange(global::Graphic3d_BufferRange* instance) : base((global::Graphic3d_BufferRange*)instance) { }
		public Graphic3d_BufferRange(global::Graphic3d_BufferRange* instance, bool deleteOnFinalize) : base((global::Graphic3d_BufferRange*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_CameraTile {
		public Graphic3d_CameraTile(global::Graphic3d_CameraTile* instance) : base((global::Graphic3d_CameraTile*)instance) { }
		public Graphic3d_CameraTile(global::Graphic3d_CameraTile* instance, bool deleteOnFinalize) : base((global::Graphic3d_CameraTile*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_GraduatedTrihedron {
		public Graphic3d_GraduatedTrihedron(global::GraduatedTrihedronBase* instance) : base((global::GraduatedTrihedronBase*)instance) { }
		public Graphic3d_GraduatedTrihedron(global::Graphic3d_GraduatedTrihedron* instance) : base((global::GraduatedTrihedronBase*)instance) { }
		public Graphic3d_GraduatedTrihedron(global::Graphic3d_GraduatedTrihedron* instance, bool deleteOnFinalize) : base((global::GraduatedTrihedronBase*)instance, deleteOnFinalize) { }
		public Graphic3d_GraduatedTrihedron(void* instance) : base((global::GraduatedTrihedronBase*)instance) { }
	}
	public unsafe partial class Graphic3d_MapOfAspectsToAspects {
		public Graphic3d_MapOfAspectsToAspects(global::NativeMapOfAspectsToAspects* instance) : base((global::NCollection_BaseMap*)instance) { }
		public Graphic3d_MapOfAspectsToAspects(global::NativeMapOfAspectsToAspects* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public Graphic3d_MapOfAspectsToAspects(global::Graphic3d_MapOfAspectsToAspects* instance) : base((global::NCollection_BaseMap*)instance) { }
	}
	public unsafe partial class Graphic3d_Mat4d {
		public Graphic3d_Mat4d(global::Graphic3d_Mat4d* instance) : base((global::NativeMat4d*)instance) { }
		public Graphic3d_Mat4d(global::NativeMat4d* instance) : base((global::NativeMat4d*)instance) { }
		public Graphic3d_Mat4d(global::NativeMat4d* instance, bool deleteOnFinalize) : base((global::NativeMat4d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_MaterialAspect {
		public Graphic3d_MaterialAspect(global::Graphic3d_MaterialAspect* instance) : base((global::Graphic3d_MaterialAspect*)instance) { }
		public Graphic3d_MaterialAspect(global::Graphic3d_MaterialAspect* instance, bool deleteOnFinalize) : base((global::Graphic3d_MaterialAspect*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_PolygonOffset {
		public Graphic3d_PolygonOffset(global::Graphic3d_PolygonOffset* instance) : base((global::Graphic3d_PolygonOffset*)instance) { }
		public Graphic3d_PolygonOffset(global::Graphic3d_PolygonOffset* instance, bool deleteOnFinalize) : base((global::Graphic3d_PolygonOffset*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_RenderingParams {
		public Graphic3d_RenderingParams(global::Graphic3d_RenderingParams* instance) : base((global::RenderingParamsBase*)instance) { }
		public Graphic3d_RenderingParams(global::Graphic3d_RenderingParams* instance, bool deleteOnFinalize) : base((global::RenderingParamsBase*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec2 {
		public Graphic3d_Vec2(global::NativeVec2* instance) : base((global::NativeVec2*)instance) { }
		public Graphic3d_Vec2(global::NativeVec2* instance, bool deleteOnFinalize) : base((global::NativeVec2*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec2b {
		public Graphic3d_Vec2b(global::Graphic3d_Vec2b* instance) : base((global::NativeVec2bData*)instance) { }
		public Graphic3d_Vec2b(global::NativeVec2bData* instance) : base((global::NativeVec2bData*)instance) { }
		public Graphic3d_Vec2b(global::NativeVec2bData* instance, bool deleteOnFinalize) : base((global::NativeVec2bData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec2d {
		public Graphic3d_Vec2d(global::Graphic3d_Vec2d* instance) : base((global::NativeVec2dData*)instance) { }
		public Graphic3d_Vec2d(global::NativeVec2dData* instance) : base((global::NativeVec2dData*)instance) { }
		public Graphic3d_Vec2d(global::NativeVec2dData* instance, bool deleteOnFinalize) : base((global::NativeVec2dData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec2i {
		public Graphic3d_Vec2i(global::NativeVec2iData* instance) : base((global::NativeVec2iData*)instance) { }
		public Graphic3d_Vec2i(global::NativeVec2iData* instance, bool deleteOnFinalize) : base((global::NativeVec2iData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec2u {
		public Graphic3d_Vec2u(global::Graphic3d_Vec2u* instance) : base((global::NativeVec2uData*)instance) { }
		public Graphic3d_Vec2u(global::NativeVec2uData* instance) : base((global::NativeVec2uData*)instance) { }
		public Graphic3d_Vec2u(global::NativeVec2uData* instance, bool deleteOnFinalize) : base((global::NativeVec2uData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec2ub {
		public Graphic3d_Vec2ub(global::Graphic3d_Vec2ub* instance) : base((global::NativeVec2ubData*)instance) { }
		public Graphic3d_Vec2ub(global::NativeVec2ubData* instance) : base((global::NativeVec2ubData*)instance) { }
		public Graphic3d_Vec2ub(global::NativeVec2ubData* instance, bool deleteOnFinalize) : base((global::NativeVec2ubData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec3 {
		public Graphic3d_Vec3(global::FloatVec3Native* instance) : base((global::FloatVec3Native*)instance) { }
		public Graphic3d_Vec3(global::FloatVec3Native* instance, bool deleteOnFinalize) : base((global::FloatVec3Native*)instance, deleteOnFinalize) { }
		public Graphic3d_Vec3(global::Graphic3d_Vec3* instance) : base((global::FloatVec3Native*)instance) { }
	}
	public unsafe partial class Graphic3d_Vec3b {
		public Graphic3d_Vec3b(global::Graphic3d_Vec3b* instance) : base((global::NativeVec3b*)instance) { }
		public Graphic3d_Vec3b(global::NativeVec3b* instance) : base((global::NativeVec3b*)instance) { }
		public Graphic3d_Vec3b(global::NativeVec3b* instance, bool deleteOnFinalize) : base((global::NativeVec3b*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec3d {
		public Graphic3d_Vec3d(global::DoubleVec3Native* instance) : base((global::DoubleVec3Native*)instance) { }
		public Graphic3d_Vec3d(global::DoubleVec3Native* instance, bool deleteOnFinalize) : base((global::DoubleVec3Native*)instance, deleteOnFinalize) { }
		public Graphic3d_Vec3d(global::Graphic3d_Vec3d* instance) : base((global::DoubleVec3Native*)instance) { }
	}
	public unsafe partial class Graphic3d_Vec3i {
		public Graphic3d_Vec3i(global::Graphic3d_Vec3i* instance) : base((global::IntVec3Native*)instance) { }
		public Graphic3d_Vec3i(global::IntVec3Native* instance) : base((global::IntVec3Native*)instance) { }
		public Graphic3d_Vec3i(global::IntVec3Native* instance, bool deleteOnFinalize) : base((global::IntVec3Native*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec3u {
		public Graphic3d_Vec3u(global::Graphic3d_Vec3u* instance) : base((global::UIntVec3Native*)instance) { }
		public Graphic3d_Vec3u(global::UIntVec3Native* instance) : base((global::UIntVec3Native*)instance) { }
		public Graphic3d_Vec3u(global::UIntVec3Native* instance, bool deleteOnFinalize) : base((global::UIntVec3Native*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec3ub {
		public Graphic3d_Vec3ub(global::Graphic3d_Vec3ub* instance) : base((global::NativeVec3ub*)instance) { }
		public Graphic3d_Vec3ub(global::NativeVec3ub* instance) : base((global::NativeVec3ub*)instance) { }
		public Graphic3d_Vec3ub(global::NativeVec3ub* instance, bool deleteOnFinalize) : base((global::NativeVec3ub*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec4 {
		public Graphic3d_Vec4(global::Graphic3d_Vec4* instance) : base((global::NativeFloat4*)instance) { }
		public Graphic3d_Vec4(global::NativeFloat4* instance) : base((global::NativeFloat4*)instance) { }
		public Graphic3d_Vec4(global::NativeFloat4* instance, bool deleteOnFinalize) : base((global::NativeFloat4*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec4b {
		public Graphic3d_Vec4b(global::Graphic3d_Vec4b* instance) : base((global::NativeVec4B*)instance) { }
		public Graphic3d_Vec4b(global::NativeVec4B* instance) : base((global::NativeVec4B*)instance) { }
		public Graphic3d_Vec4b(global::NativeVec4B* instance, bool deleteOnFinalize) : base((global::NativeVec4B*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec4d {
		public Graphic3d_Vec4d(global::Graphic3d_Vec4d* instance) : base((global::NativeDouble4*)instance) { }
		public Graphic3d_Vec4d(global::NativeDouble4* instance) : base((global::NativeDouble4*)instance) { }
		public Graphic3d_Vec4d(global::NativeDouble4* instance, bool deleteOnFinalize) : base((global::NativeDouble4*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec4i {
		public Graphic3d_Vec4i(global::Graphic3d_Vec4i* instance) : base((global::NativeInt4*)instance) { }
		public Graphic3d_Vec4i(global::NativeInt4* instance) : base((global::NativeInt4*)instance) { }
		public Graphic3d_Vec4i(global::NativeInt4* instance, bool deleteOnFinalize) : base((global::NativeInt4*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec4u {
		public Graphic3d_Vec4u(global::Graphic3d_Vec4u* instance) : base((global::NativeUInt4*)instance) { }
		public Graphic3d_Vec4u(global::NativeUInt4* instance) : base((global::NativeUInt4*)instance) { }
		public Graphic3d_Vec4u(global::NativeUInt4* instance, bool deleteOnFinalize) : base((global::NativeUInt4*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vec4ub {
		public Graphic3d_Vec4ub(global::Graphic3d_Vec4ub* instance) : base((global::NativeVec4Ub*)instance) { }
		public Graphic3d_Vec4ub(global::NativeVec4Ub* instance) : base((global::NativeVec4Ub*)instance) { }
		public Graphic3d_Vec4ub(global::NativeVec4Ub* instance, bool deleteOnFinalize) : base((global::NativeVec4Ub*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_Vertex {
		public Graphic3d_Vertex(global::Graphic3d_Vertex* instance) : base((global::Graphic3d_Vertex*)instance) { }
		public Graphic3d_Vertex(global::Graphic3d_Vertex* instance, bool deleteOnFinalize) : base((global::Graphic3d_Vertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_WorldViewProjState {
		public Graphic3d_WorldViewProjState(global::Graphic3d_WorldViewProjState* instance) : base((global::Graphic3d_WorldViewProjState*)instance) { }
		public Graphic3d_WorldViewProjState(global::Graphic3d_WorldViewProjState* instance, bool deleteOnFinalize) : base((global::Graphic3d_WorldViewProjState*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Graphic3d_ZLayerSettings {
		public Graphic3d_ZLayerSettings(global::Graphic3d_ZLayerSettings* instance) : base((global::ZLayerSettingsBase*)instance) { }
		public Graphic3d_ZLayerSettings(global::Graphic3d_ZLayerSettings* instance, bool deleteOnFinalize) : base((global::ZLayerSettingsBase*)instance, deleteOnFinalize) { }
		public Graphic3d_ZLayerSettings(void* instance) : base((global::ZLayerSettingsBase*)instance) { }
	}
	public unsafe partial class GTopo {
		public GTopo(global::GTopo* instance) : base((global::TopOpeBRepBuild_GTopo*)instance) { }
		public GTopo(global::TopOpeBRepBuild_GTopo* instance) : base((global::TopOpeBRepBuild_GTopo*)instance) { }
		public GTopo(global::TopOpeBRepBuild_GTopo* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_GTopo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Hatch_Hatcher {
		public Hatch_Hatcher(global::Hatch_Hatcher* instance) : base((global::Hatch_Hatcher*)instance) { }
		public Hatch_Hatcher(global::Hatch_Hatcher* instance, bool deleteOnFinalize) : base((global::Hatch_Hatcher*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Hatch_Line {
		public Hatch_Line(global::Hatch_Line* instance) : base((global::Hatch_Line*)instance) { }
		public Hatch_Line(global::Hatch_Line* instance, bool deleteOnFinalize) : base((global::Hatch_Line*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Hatch_Parameter {
		public Hatch_Parameter(global::Hatch_Parameter* instance) : base((global::Hatch_Parameter*)instance) { }
		public Hatch_Parameter(global::Hatch_Parameter* instance, bool deleteOnFinalize) : base((global::Hatch_Parameter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HatchGen_Domain {
		public HatchGen_Domain(global::HatchGen_Domain* instance) : base((global::HatchGen_Domain*)instance) { }
		public HatchGen_Domain(global::HatchGen_Domain* instance, bool deleteOnFinalize) : base((global::HatchGen_Domain*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HatchGen_IntersectionPoint {
		public HatchGen_IntersectionPoint(global::HatchGen_IntersectionPoint* instance) : base((global::HatchGen_IntersectionPoint*)instance) { }
		public HatchGen_IntersectionPoint(global::HatchGen_IntersectionPoint* instance, bool deleteOnFinalize) : base((global::HatchGen_IntersectionPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HatchGen_PointOnElement {
		public HatchGen_PointOnElement(global::HatchGen_PointOnElement* instance) : base((global::HatchGen_IntersectionPoint*)instance) { }
		public HatchGen_PointOnElement(global::HatchGen_PointOnElement* instance, bool deleteOnFinalize) : base((global::HatchGen_IntersectionPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HatchGen_PointOnHatching {
		public HatchGen_PointOnHatching(global::HatchGen_PointOnHatching* instance) : base((global::HatchGen_IntersectionPoint*)instance) { }
		public HatchGen_PointOnHatching(global::HatchGen_PointOnHatching* instance, bool deleteOnFinalize) : base((global::HatchGen_IntersectionPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRAlgo_Interference {
		public HLRAlgo_Interference(global::HLRAlgo_Interference* instance) : base((global::HLRAlgo_Interference*)instance) { }
		public HLRAlgo_Interference(global::HLRAlgo_Interference* instance, bool deleteOnFinalize) : base((global::HLRAlgo_Interference*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRAlgo_InterferenceList {
		public HLRAlgo_InterferenceList(global::NativeInterferenceList* instance) : base((global::NCollection_BaseList*)instance) { }
		public HLRAlgo_InterferenceList(global::NativeInterferenceList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRAlgo_Projector {
		public HLRAlgo_Projector(global::HLRAlgo_Projector* instance) : base((global::HLRAlgo_Projector*)instance) { }
		public HLRAlgo_Projector(global::HLRAlgo_Projector* instance, bool deleteOnFinalize) : base((global::HLRAlgo_Projector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRAppli_ReflectLines {
		public HLRAppli_ReflectLines(global::HLRAppli_ReflectLines* instance) : base((global::HLRAppli_ReflectLines*)instance) { }
		public HLRAppli_ReflectLines(global::HLRAppli_ReflectLines* instance, bool deleteOnFinalize) : base((global::HLRAppli_ReflectLines*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRBRep_Array1OfEData {
		public HLRBRep_Array1OfEData(global::NativeEDataArray* instance) : base((global::HLRBRep_Array1OfEData*)instance) { }
		public HLRBRep_Array1OfEData(global::NativeEDataArray* instance, bool deleteOnFinalize) : base((global::HLRBRep_Array1OfEData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRBRep_Array1OfFData {
		public HLRBRep_Array1OfFData(global::NativeFDataArray* instance) : base((global::HLRBRep_Array1OfFData*)instance) { }
		public HLRBRep_Array1OfFData(global::NativeFDataArray* instance, bool deleteOnFinalize) : base((global::HLRBRep_Array1OfFData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRBRep_EdgeData {
		public HLRBRep_EdgeData(global::HLRBRep_EdgeData* instance) : base((global::HLRBRep_EdgeData*)instance) { }
		public HLRBRep_EdgeData(global::HLRBRep_EdgeData* instance, bool deleteOnFinalize) : base((global::HLRBRep_EdgeData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRBRep_FaceData {
		public HLRBRep_FaceData(global::HLRBRep_FaceData* instance) : base((global::HLRBRep_FaceData*)instance) { }
		public HLRBRep_FaceData(global::HLRBRep_FaceData* instance, bool deleteOnFinalize) : base((global::HLRBRep_FaceData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRBRep_HLRToShape {
		public HLRBRep_HLRToShape(global::HLRBRep_HLRToShape* instance) : base((global::HLRBRep_HLRToShape*)instance) { }
		public HLRBRep_HLRToShape(global::HLRBRep_HLRToShape* instance, bool deleteOnFinalize) : base((global::HLRBRep_HLRToShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRBRep_PolyHLRToShape {
		public HLRBRep_PolyHLRToShape(global::HLRBRep_PolyHLRToShape* instance) : base((global::HLRBRep_PolyHLRToShape*)instance) { }
		public HLRBRep_PolyHLRToShape(global::HLRBRep_PolyHLRToShape* instance, bool deleteOnFinalize) : base((global::HLRBRep_PolyHLRToShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRBRep_SeqOfShapeBounds {
		public HLRBRep_SeqOfShapeBounds(global::NativeShapeBoundsSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public HLRBRep_SeqOfShapeBounds(global::NativeShapeBoundsSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public HLRBRep_SeqOfShapeBounds(void* instance) : base((global::NCollection_BaseSequence*)instance) { }
	}
	public unsafe partial class HLRBRep_ShapeBounds {
		public HLRBRep_ShapeBounds(global::HLRBRep_ShapeBounds* instance) : base((global::HLRBRep_ShapeBounds*)instance) { }
		public HLRBRep_ShapeBounds(global::HLRBRep_ShapeBounds* instance, bool deleteOnFinalize) : base((global::HLRBRep_ShapeBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRTopoBRep_Data {
		public HLRTopoBRep_Data(global::HLRTopoBRep_Data* instance) : base((global::HLRTopoBRep_Data*)instance) { }
		public HLRTopoBRep_Data(global::HLRTopoBRep_Data* instance, bool deleteOnFinalize) : base((global::HLRTopoBRep_Data*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRTopoBRep_FaceData {
		public HLRTopoBRep_FaceData(global::HLRTopoBRep_FaceData* instance) : base((global::HLRTopoBRep_FaceData*)instance) { }
		public HLRTopoBRep_FaceData(global::HLRTopoBRep_FaceData* instance, bool deleteOnFinalize) : base((global::HLRTopoBRep_FaceData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class HLRTopoBRep_VData {
		public HLRTopoBRep_VData(global::HLRTopoBRep_VData* instance) : base((global::HLRTopoBRep_VData*)instance) { }
		public HLRTopoBRep_VData(global::HLRTopoBRep_VData* instance, bool deleteOnFinalize) : base((global::HLRTopoBRep_VData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFGraph_AllConnected {
		public IFGraph_AllConnected(global::IFGraph_AllConnected* instance) : base((global::Interface_GraphContent*)instance) { }
		public IFGraph_AllConnected(global::IFGraph_AllConnected* instance, bool deleteOnFinalize) : base((global::Interface_GraphContent*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFGraph_AllShared {
		public IFGraph_AllShared(global::IFGraph_AllShared* instance) : base((global::Interface_GraphContent*)instance) { }
		public IFGraph_AllShared(global::IFGraph_AllShared* instance, bool deleteOnFinalize) : base((global::Interface_GraphContent*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFGraph_Articulations {
		public IFGraph_Articulations(global::IFGraph_Articulations* instance) : base((global::Interface_GraphContent*)instance) { }
		public IFGraph_Articulations(global::IFGraph_Articulations* instance, bool deleteOnFinalize) : base((global::Interface_GraphContent*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFGraph_Compare {
		public IFGraph_Compare(global::IFGraph_Compare* instance) : base((global::Interface_GraphContent*)instance) { }
		public IFGraph_Compare(global::IFGraph_Compare* instance, bool deleteOnFinalize) : base((global::Interface_GraphContent*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFGraph_ConnectedComponants {
		public IFGraph_ConnectedComponants(global::IFGraph_ConnectedComponants* instance) : base((global::IFGraph_SubPartsIterator*)instance) { }
		public IFGraph_ConnectedComponants(global::IFGraph_ConnectedComponants* instance, bool deleteOnFinalize) : base((global::IFGraph_SubPartsIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFGraph_Cumulate {
		public IFGraph_Cumulate(global::IFGraph_Cumulate* instance) : base((global::Interface_GraphContent*)instance) { }
		public IFGraph_Cumulate(global::IFGraph_Cumulate* instance, bool deleteOnFinalize) : base((global::Interface_GraphContent*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFGraph_Cycles {
		public IFGraph_Cycles(global::IFGraph_Cycles* instance) : base((global::IFGraph_SubPartsIterator*)instance) { }
		public IFGraph_Cycles(global::IFGraph_Cycles* instance, bool deleteOnFinalize) : base((global::IFGraph_SubPartsIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFGraph_ExternalSources {
		public IFGraph_ExternalSources(global::IFGraph_ExternalSources* instance) : base((global::Interface_GraphContent*)instance) { }
		public IFGraph_ExternalSources(global::IFGraph_ExternalSources* instance, bool deleteOnFinalize) : base((global::Interface_GraphContent*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFGraph_SCRoots {
		public IFGraph_SCRoots(global::IFGraph_SCRoots* instance) : base((global::IFGraph_StrongComponants*)instance) { }
		public IFGraph_SCRoots(global::IFGraph_SCRoots* instance, bool deleteOnFinalize) : base((global::IFGraph_StrongComponants*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFGraph_StrongComponants {
		public IFGraph_StrongComponants(global::IFGraph_StrongComponants* instance) : base((global::IFGraph_SubPartsIterator*)instance) { }
		public IFGraph_StrongComponants(global::IFGraph_StrongComponants* instance, bool deleteOnFinalize) : base((global::IFGraph_SubPartsIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFGraph_SubPartsIterator {
		public IFGraph_SubPartsIterator(global::IFGraph_SubPartsIterator* instance) : base((global::IFGraph_SubPartsIterator*)instance) { }
		public IFGraph_SubPartsIterator(global::IFGraph_SubPartsIterator* instance, bool deleteOnFinalize) : base((global::IFGraph_SubPartsIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFSelect_ContextModif {
		public IFSelect_ContextModif(global::IFSelect_ContextModif* instance) : base((global::IFSelect_ContextModif*)instance) { }
		public IFSelect_ContextModif(global::IFSelect_ContextModif* instance, bool deleteOnFinalize) : base((global::IFSelect_ContextModif*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFSelect_ContextWrite {
		public IFSelect_ContextWrite(global::IFSelect_ContextWrite* instance) : base((global::IFSelect_ContextWrite*)instance) { }
		public IFSelect_ContextWrite(global::IFSelect_ContextWrite* instance, bool deleteOnFinalize) : base((global::IFSelect_ContextWrite*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFSelect_Functions {
		public IFSelect_Functions(global::IFSelect_Functions* instance) : base((global::IFSelect_Functions*)instance) { }
		public IFSelect_Functions(global::IFSelect_Functions* instance, bool deleteOnFinalize) : base((global::IFSelect_Functions*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFSelect_SelectionIterator {
		public IFSelect_SelectionIterator(global::IFSelect_SelectionIterator* instance) : base((global::IFSelect_SelectionIterator*)instance) { }
		public IFSelect_SelectionIterator(global::IFSelect_SelectionIterator* instance, bool deleteOnFinalize) : base((global::IFSelect_SelectionIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFSelect_SessionFile {
		public IFSelect_SessionFile(global::IFSelect_SessionFile* instance) : base((global::IFSelect_SessionFile*)instance) { }
		public IFSelect_SessionFile(global::IFSelect_SessionFile* instance, bool deleteOnFinalize) : base((global::IFSelect_SessionFile*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IFSelect_ShareOutResult {
		public IFSelect_ShareOutResult(global::IFSelect_ShareOutResult* instance) : base((global::IFSelect_ShareOutResult*)instance) { }
		public IFSelect_ShareOutResult(global::IFSelect_ShareOutResult* instance, bool deleteOnFinalize) : base((global::IFSelect_ShareOutResult*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IGESCAFControl_Reader {
		public IGESCAFControl_Reader(global::IGESCAFControl_Reader* instance) : base((global::IGESControl_Reader*)instance) { }
		public IGESCAFControl_Reader(global::IGESCAFControl_Reader* instance, bool deleteOnFinalize) : base((global::IGESControl_Reader*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IGESCAFControl_Writer {
		public IGESCAFControl_Writer(global::IGESCAFControl_Writer* instance) : base((global::IGESControl_Writer*)instance) { }
		public IGESCAFControl_Writer(global::IGESCAFControl_Writer* instance, bool deleteOnFinalize) : base((global::IGESControl_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IGESControl_Reader {
		public IGESControl_Reader(global::IGESControl_Reader* instance) : base((global::XSControl_Reader*)instance) { }
		public IGESControl_Reader(global::IGESControl_Reader* instance, bool deleteOnFinalize) : base((global::XSControl_Reader*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IGESControl_Writer {
		public IGESControl_Writer(global::IGESControl_Writer* instance) : base((global::IGESControl_Writer*)instance) { }
		public IGESControl_Writer(global::IGESControl_Writer* instance, bool deleteOnFinalize) : base((global::IGESControl_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Image_ColorBGR {
		public Image_ColorBGR(global::Image_ColorBGR* instance) : base((global::Image_ColorBGR*)instance) { }
		public Image_ColorBGR(global::Image_ColorBGR* instance, bool deleteOnFinalize) : base((global::Image_ColorBGR*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Image_ColorBGR32 {
		public Image_ColorBGR32(global::Image_ColorBGR32* instance) : base((global::Image_ColorBGR32*)instance) { }
		public Image_ColorBGR32(global::Image_ColorBGR32* instance, bool deleteOnFinalize) : base((global::Image_ColorBGR32*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Image_ColorBGRA {
		public Image_ColorBGRA(global::Image_ColorBGRA* instance) : base((global::Image_ColorBGRA*)instance) { }
		public Image_ColorBGRA(global::Image_ColorBGRA* instance, bool deleteOnFinalize) : base((global::Image_ColorBGRA*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Image_ColorBGRAF {
		public Image_ColorBGRAF(global::Image_ColorBGRAF* instance) : base((global::Image_ColorBGRAF*)instance) { }
		public Image_ColorBGRAF(global::Image_ColorBGRAF* instance, bool deleteOnFinalize) : base((global::Image_ColorBGRAF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Image_ColorBGRF {
		public Image_ColorBGRF(global::Image_ColorBGRF* instance) : base((global::Image_ColorBGRF*)instance) { }
		public Image_ColorBGRF(global::Image_ColorBGRF* instance, bool deleteOnFinalize) : base((global::Image_ColorBGRF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Image_ColorRGB {
		public Image_ColorRGB(global::Image_ColorRGB* instance) : base((global::Image_ColorRGB*)instance) { }
		public Image_ColorRGB(global::Image_ColorRGB* instance, bool deleteOnFinalize) : base((global::Image_ColorRGB*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Image_ColorRGB32 {
		public Image_ColorRGB32(global::Image_ColorRGB32* instance) : base((global::Image_ColorRGB32*)instance) { }
		public Image_ColorRGB32(global::Image_ColorRGB32* instance, bool deleteOnFinalize) : base((global::Image_ColorRGB32*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Image_ColorRGBA {
		public Image_ColorRGBA(global::Image_ColorRGBA* instance) : base((global::Image_ColorRGBA*)instance) { }
		public Image_ColorRGBA(global::Image_ColorRGBA* instance, bool deleteOnFinalize) : base((global::Image_ColorRGBA*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Image_ColorRGBAF {
		public Image_ColorRGBAF(global::Image_ColorRGBAF* instance) : base((global::Image_ColorRGBAF*)instance) { }
		public Image_ColorRGBAF(global::Image_ColorRGBAF* instance, bool deleteOnFinalize) : base((global::Image_ColorRGBAF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Image_ColorRGBF {
		public Image_ColorRGBF(global::Image_ColorRGBF* instance) : base((global::Image_ColorRGBF*)instance) { }
		public Image_ColorRGBF(global::Image_ColorRGBF* instance, bool deleteOnFinalize) : base((global::Image_ColorRGBF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IMeshTools_Parameters {
		public IMeshTools_Parameters(global::IMeshTools_Parameters* instance) : base((global::IMeshTools_Parameters*)instance) { }
		public IMeshTools_Parameters(global::IMeshTools_Parameters* instance, bool deleteOnFinalize) : base((global::IMeshTools_Parameters*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntAna_Curve {
		public IntAna_Curve(global::IntAna_Curve* instance) : base((global::IntAna_Curve*)instance) { }
		public IntAna_Curve(global::IntAna_Curve* instance, bool deleteOnFinalize) : base((global::IntAna_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntAna_Int3Pln {
		public IntAna_Int3Pln(global::IntAna_Int3Pln* instance) : base((global::IntAna_Int3Pln*)instance) { }
		public IntAna_Int3Pln(global::IntAna_Int3Pln* instance, bool deleteOnFinalize) : base((global::IntAna_Int3Pln*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntAna_IntConicQuad {
		public IntAna_IntConicQuad(global::IntAna_IntConicQuad* instance) : base((global::IntAna_IntConicQuad*)instance) { }
		public IntAna_IntConicQuad(global::IntAna_IntConicQuad* instance, bool deleteOnFinalize) : base((global::IntAna_IntConicQuad*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntAna_IntLinTorus {
		public IntAna_IntLinTorus(global::IntAna_IntLinTorus* instance) : base((global::IntAna_IntLinTorus*)instance) { }
		public IntAna_IntLinTorus(global::IntAna_IntLinTorus* instance, bool deleteOnFinalize) : base((global::IntAna_IntLinTorus*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntAna_IntQuadQuad {
		public IntAna_IntQuadQuad(global::IntAna_IntQuadQuad* instance) : base((global::IntAna_IntQuadQuad*)instance) { }
		public IntAna_IntQuadQuad(global::IntAna_IntQuadQuad* instance, bool deleteOnFinalize) : base((global::IntAna_IntQuadQuad*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntAna_ListOfPnt {
		public IntAna_ListOfPnt(global::IntAna_ListOfPnt* instance) : base((global::NCollection_BaseList*)instance) { }
		public IntAna_ListOfPnt(global::NativePntList* instance) : base((global::NCollection_BaseList*)instance) { }
		public IntAna_ListOfPnt(global::NativePntList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntAna_QuadQuadGeo {
		public IntAna_QuadQuadGeo(global::IntAna_QuadQuadGeo* instance) : base((global::IntAna_QuadQuadGeo*)instance) { }
		public IntAna_QuadQuadGeo(global::IntAna_QuadQuadGeo* instance, bool deleteOnFinalize) : base((global::IntAna_QuadQuadGeo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntAna_Quadric {
		public IntAna_Quadric(global::IntAna_Quadric* instance) : base((global::IntAna_Quadric*)instance) { }
		public IntAna_Quadric(global::IntAna_Quadric* instance, bool deleteOnFinalize) : base((global::IntAna_Quadric*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntAna2d_AnaIntersection {
		public IntAna2d_AnaIntersection(global::IntAna2d_AnaIntersection* instance) : base((global::IntAna2d_AnaIntersection*)instance) { }
		public IntAna2d_AnaIntersection(global::IntAna2d_AnaIntersection* instance, bool deleteOnFinalize) : base((global::IntAna2d_AnaIntersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntAna2d_Conic {
		public IntAna2d_Conic(global::IntAna2d_Conic* instance) : base((global::IntAna2d_Conic*)instance) { }
		public IntAna2d_Conic(global::IntAna2d_Conic* instance, bool deleteOnFinalize) : base((global::IntAna2d_Conic*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntAna2d_IntPoint {
		public IntAna2d_IntPoint(global::IntAna2d_IntPoint* instance) : base((global::IntAna2d_IntPoint*)instance) { }
		public IntAna2d_IntPoint(global::IntAna2d_IntPoint* instance, bool deleteOnFinalize) : base((global::IntAna2d_IntPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurve_IConicTool {
		public IntCurve_IConicTool(global::IntCurve_IConicTool* instance) : base((global::IntCurve_IConicTool*)instance) { }
		public IntCurve_IConicTool(global::IntCurve_IConicTool* instance, bool deleteOnFinalize) : base((global::IntCurve_IConicTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurve_IntConicConic {
		public IntCurve_IntConicConic(global::IntCurve_IntConicConic* instance) : base((global::IntRes2d_Intersection*)instance) { }
		public IntCurve_IntConicConic(global::IntCurve_IntConicConic* instance, bool deleteOnFinalize) : base((global::IntRes2d_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurve_IntImpConicParConic {
		public IntCurve_IntImpConicParConic(global::IntCurve_IntImpConicParConic* instance) : base((global::IntRes2d_Intersection*)instance) { }
		public IntCurve_IntImpConicParConic(global::IntCurve_IntImpConicParConic* instance, bool deleteOnFinalize) : base((global::IntRes2d_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurve_MyImpParToolOfIntImpConicParConic {
		public IntCurve_MyImpParToolOfIntImpConicParConic(global::IntCurve_MyImpParToolOfIntImpConicParConic* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public IntCurve_MyImpParToolOfIntImpConicParConic(global::IntCurve_MyImpParToolOfIntImpConicParConic* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurve_PConic {
		public IntCurve_PConic(global::IntCurve_PConic* instance) : base((global::IntCurve_PConic*)instance) { }
		public IntCurve_PConic(global::IntCurve_PConic* instance, bool deleteOnFinalize) : base((global::IntCurve_PConic*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurvesFace_Intersector {
		public IntCurvesFace_Intersector(global::IntCurvesFace_Intersector* instance) : base((global::IntCurvesFace_Intersector*)instance) { }
		public IntCurvesFace_Intersector(global::IntCurvesFace_Intersector* instance, bool deleteOnFinalize) : base((global::IntCurvesFace_Intersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurvesFace_ShapeIntersector {
		public IntCurvesFace_ShapeIntersector(global::IntCurvesFace_ShapeIntersector* instance) : base((global::IntCurvesFace_ShapeIntersector*)instance) { }
		public IntCurvesFace_ShapeIntersector(global::IntCurvesFace_ShapeIntersector* instance, bool deleteOnFinalize) : base((global::IntCurvesFace_ShapeIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurveSurface_HInter {
		public IntCurveSurface_HInter(global::IntCurveSurface_HInter* instance) : base((global::IntCurveSurface_Intersection*)instance) { }
		public IntCurveSurface_HInter(global::IntCurveSurface_HInter* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurveSurface_Intersection {
		public IntCurveSurface_Intersection(global::IntCurveSurface_Intersection* instance) : base((global::IntCurveSurface_Intersection*)instance) { }
		public IntCurveSurface_Intersection(global::IntCurveSurface_Intersection* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurveSurface_IntersectionPoint {
		public IntCurveSurface_IntersectionPoint(global::IntCurveSurface_IntersectionPoint* instance) : base((global::IntCurveSurface_IntersectionPoint*)instance) { }
		public IntCurveSurface_IntersectionPoint(global::IntCurveSurface_IntersectionPoint* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_IntersectionPoint*)instance, deleteOnFinalize) { }
		public IntCurveSurface_IntersectionPoint() : this(global::Module1.New_IntCurveSurface_IntersectionPoint(), true) { }
	}
	public unsafe partial class IntCurveSurface_IntersectionSegment {
		public IntCurveSurface_IntersectionSegment(global::IntCurveSurface_IntersectionSegment* instance) : base((global::IntCurveSurface_IntersectionSegment*)instance) { }
		public IntCurveSurface_IntersectionSegment(global::IntCurveSurface_IntersectionSegment* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_IntersectionSegment*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurveSurface_TheCSFunctionOfHInter {
		public IntCurveSurface_TheCSFunctionOfHInter(global::IntCurveSurface_TheCSFunctionOfHInter* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public IntCurveSurface_TheCSFunctionOfHInter(global::IntCurveSurface_TheCSFunctionOfHInter* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurveSurface_TheExactHInter {
		public IntCurveSurface_TheExactHInter(global::IntCurveSurface_TheExactHInter* instance) : base((global::IntCurveSurface_TheExactHInter*)instance) { }
		public IntCurveSurface_TheExactHInter(global::IntCurveSurface_TheExactHInter* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_TheExactHInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurveSurface_TheInterferenceOfHInter {
		public IntCurveSurface_TheInterferenceOfHInter(global::IntCurveSurface_TheInterferenceOfHInter* instance) : base((global::Intf_Interference*)instance) { }
		public IntCurveSurface_TheInterferenceOfHInter(global::IntCurveSurface_TheInterferenceOfHInter* instance, bool deleteOnFinalize) : base((global::Intf_Interference*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurveSurface_ThePolygonOfHInter {
		public IntCurveSurface_ThePolygonOfHInter(global::IntCurveSurface_ThePolygonOfHInter* instance) : base((global::IntCurveSurface_ThePolygonOfHInter*)instance) { }
		public IntCurveSurface_ThePolygonOfHInter(global::IntCurveSurface_ThePolygonOfHInter* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_ThePolygonOfHInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurveSurface_ThePolyhedronOfHInter {
		public IntCurveSurface_ThePolyhedronOfHInter(global::IntCurveSurface_ThePolyhedronOfHInter* instance) : base((global::IntCurveSurface_ThePolyhedronOfHInter*)instance) { }
		public IntCurveSurface_ThePolyhedronOfHInter(global::IntCurveSurface_ThePolyhedronOfHInter* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_ThePolyhedronOfHInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurveSurface_TheQuadCurvExactHInter {
		public IntCurveSurface_TheQuadCurvExactHInter(global::IntCurveSurface_TheQuadCurvExactHInter* instance) : base((global::IntCurveSurface_TheQuadCurvExactHInter*)instance) { }
		public IntCurveSurface_TheQuadCurvExactHInter(global::IntCurveSurface_TheQuadCurvExactHInter* instance, bool deleteOnFinalize) : base((global::IntCurveSurface_TheQuadCurvExactHInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter {
		public IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter(global::IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter(global::IntCurveSurface_TheQuadCurvFuncOfTheQuadCurvExactHInter* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_BitMap {
		public Interface_BitMap(global::Interface_BitMap* instance) : base((global::Interface_BitMap*)instance) { }
		public Interface_BitMap(global::Interface_BitMap* instance, bool deleteOnFinalize) : base((global::Interface_BitMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_Category {
		public Interface_Category(global::Interface_Category* instance) : base((global::Interface_Category*)instance) { }
		public Interface_Category(global::Interface_Category* instance, bool deleteOnFinalize) : base((global::Interface_Category*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_CheckIterator {
		public Interface_CheckIterator(global::Interface_CheckIterator* instance) : base((global::Interface_CheckIterator*)instance) { }
		public Interface_CheckIterator(global::Interface_CheckIterator* instance, bool deleteOnFinalize) : base((global::Interface_CheckIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_CheckTool {
		public Interface_CheckTool(global::Interface_CheckTool* instance) : base((global::Interface_CheckTool*)instance) { }
		public Interface_CheckTool(global::Interface_CheckTool* instance, bool deleteOnFinalize) : base((global::Interface_CheckTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_CopyTool {
		public Interface_CopyTool(global::Interface_CopyTool* instance) : base((global::Interface_CopyTool*)instance) { }
		public Interface_CopyTool(global::Interface_CopyTool* instance, bool deleteOnFinalize) : base((global::Interface_CopyTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_EntityIterator {
		public Interface_EntityIterator(global::Interface_EntityIterator* instance) : base((global::Interface_EntityIterator*)instance) { }
		public Interface_EntityIterator(global::Interface_EntityIterator* instance, bool deleteOnFinalize) : base((global::Interface_EntityIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_EntityList {
		public Interface_EntityList(global::Interface_EntityList* instance) : base((global::Interface_EntityList*)instance) { }
		public Interface_EntityList(global::Interface_EntityList* instance, bool deleteOnFinalize) : base((global::Interface_EntityList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_FileParameter {
		public Interface_FileParameter(global::Interface_FileParameter* instance) : base((global::Interface_FileParameter*)instance) { }
		public Interface_FileParameter(global::Interface_FileParameter* instance, bool deleteOnFinalize) : base((global::Interface_FileParameter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_FileReaderTool {
		public Interface_FileReaderTool(global::Interface_FileReaderTool* instance) : base((global::Interface_FileReaderTool*)instance) { }
		public Interface_FileReaderTool(global::Interface_FileReaderTool* instance, bool deleteOnFinalize) : base((global::Interface_FileReaderTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_FloatWriter {
		public Interface_FloatWriter(global::Interface_FloatWriter* instance) : base((global::Interface_FloatWriter*)instance) { }
		public Interface_FloatWriter(global::Interface_FloatWriter* instance, bool deleteOnFinalize) : base((global::Interface_FloatWriter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_GeneralLib {
		public Interface_GeneralLib(global::Interface_GeneralLib* instance) : base((global::Interface_GeneralLib*)instance) { }
		public Interface_GeneralLib(global::Interface_GeneralLib* instance, bool deleteOnFinalize) : base((global::Interface_GeneralLib*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_Graph {
		public Interface_Graph(global::Interface_Graph* instance) : base((global::Interface_Graph*)instance) { }
		public Interface_Graph(global::Interface_Graph* instance, bool deleteOnFinalize) : base((global::Interface_Graph*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_GraphContent {
		public Interface_GraphContent(global::Interface_GraphContent* instance) : base((global::Interface_EntityIterator*)instance) { }
		public Interface_GraphContent(global::Interface_GraphContent* instance, bool deleteOnFinalize) : base((global::Interface_EntityIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_IntList {
		public Interface_IntList(global::Interface_IntList* instance) : base((global::Interface_IntList*)instance) { }
		public Interface_IntList(global::Interface_IntList* instance, bool deleteOnFinalize) : base((global::Interface_IntList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_LineBuffer {
		public Interface_LineBuffer(global::Interface_LineBuffer* instance) : base((global::Interface_LineBuffer*)instance) { }
		public Interface_LineBuffer(global::Interface_LineBuffer* instance, bool deleteOnFinalize) : base((global::Interface_LineBuffer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_MSG {
		public Interface_MSG(global::Interface_MSG* instance) : base((global::Interface_MSG*)instance) { }
		public Interface_MSG(global::Interface_MSG* instance, bool deleteOnFinalize) : base((global::Interface_MSG*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_ReaderLib {
		public Interface_ReaderLib(global::Interface_ReaderLib* instance) : base((global::Interface_ReaderLib*)instance) { }
		public Interface_ReaderLib(global::Interface_ReaderLib* instance, bool deleteOnFinalize) : base((global::Interface_ReaderLib*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_ShareFlags {
		public Interface_ShareFlags(global::Interface_ShareFlags* instance) : base((global::Interface_ShareFlags*)instance) { }
		public Interface_ShareFlags(global::Occt.Interface_ShareFlags._Internal.InstanceType* instance) : base((global::Interface_ShareFlags*)instance) { }
		public Interface_ShareFlags(global::Occt.Interface_ShareFlags._Internal.InstanceType* instance, bool deleteOnFinalize) : base((global::Interface_ShareFlags*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_ShareTool {
		public Interface_ShareTool(global::Interface_ShareTool* instance) : base((global::Interface_ShareTool*)instance) { }
		public Interface_ShareTool(global::Interface_ShareTool* instance, bool deleteOnFinalize) : base((global::Interface_ShareTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Interface_STAT {
		public Interface_STAT(global::Interface_STAT* instance) : base((global::Interface_STAT._Internal.InstanceType*)instance) { }
		public Interface_STAT(global::Occt.Interface_STAT._Internal.InstanceType* instance) : base((global::Interface_STAT._Internal.InstanceType*)instance) { }
		public Interface_STAT(global::Occt.Interface_STAT._Internal.InstanceType* instance, bool deleteOnFinalize) : base((global::Interface_STAT._Internal.InstanceType*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class InternalBuilder {
		public InternalBuilder(global::FilletSurf_InternalBuilder* instance) : base((global::ChFi3d_FilBuilder*)instance) { }
		public InternalBuilder(global::FilletSurf_InternalBuilder* instance, bool deleteOnFinalize) : base((global::ChFi3d_FilBuilder*)instance, deleteOnFinalize) { }
		public InternalBuilder(global::InternalBuilder* instance) : base((global::ChFi3d_FilBuilder*)instance) { }
	}
	public unsafe partial class Intf_Array1OfLin {
		public Intf_Array1OfLin(global::NativeArray1OfLin* instance) : base((global::Intf_Array1OfLin*)instance) { }
		public Intf_Array1OfLin(global::NativeArray1OfLin* instance, bool deleteOnFinalize) : base((global::Intf_Array1OfLin*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Intf_Interference {
		public Intf_Interference(global::Intf_Interference* instance) : base((global::Intf_Interference*)instance) { }
		public Intf_Interference(global::Intf_Interference* instance, bool deleteOnFinalize) : base((global::Intf_Interference*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Intf_InterferencePolygon2d {
		public Intf_InterferencePolygon2d(global::Intf_InterferencePolygon2d* instance) : base((global::Intf_Interference*)instance) { }
		public Intf_InterferencePolygon2d(global::Intf_InterferencePolygon2d* instance, bool deleteOnFinalize) : base((global::Intf_Interference*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Intf_Polygon2d {
		public Intf_Polygon2d(global::Intf_Polygon2d* instance) : base((global::Intf_Polygon2d*)instance) { }
		public Intf_Polygon2d(global::Intf_Polygon2d* instance, bool deleteOnFinalize) : base((global::Intf_Polygon2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Intf_SectionLine {
		public Intf_SectionLine(global::Intf_SectionLine* instance) : base((global::Intf_SectionLine*)instance) { }
		public Intf_SectionLine(global::Intf_SectionLine* instance, bool deleteOnFinalize) : base((global::Intf_SectionLine*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Intf_SectionPoint {
		public Intf_SectionPoint(global::Intf_SectionPoint* instance) : base((global::Intf_SectionPoint*)instance) { }
		public Intf_SectionPoint(global::Intf_SectionPoint* instance, bool deleteOnFinalize) : base((global::Intf_SectionPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Intf_TangentZone {
		public Intf_TangentZone(global::Intf_TangentZone* instance) : base((global::Intf_TangentZone*)instance) { }
		public Intf_TangentZone(global::Intf_TangentZone* instance, bool deleteOnFinalize) : base((global::Intf_TangentZone*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Intf_Tool {
		public Intf_Tool(global::Intf_Tool* instance) : base((global::Intf_Tool*)instance) { }
		public Intf_Tool(global::Intf_Tool* instance, bool deleteOnFinalize) : base((global::Intf_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntImpParGen_ImpTool {
		public IntImpParGen_ImpTool(global::IntImpParGen_ImpTool* instance) : base((global::IntImpParGen_ImpTool._Internal.InstanceType*)instance) { }
		public IntImpParGen_ImpTool(global::Occt.IntImpParGen_ImpTool._Internal.InstanceType* instance) : base((global::IntImpParGen_ImpTool._Internal.InstanceType*)instance) { }
		public IntImpParGen_ImpTool(global::Occt.IntImpParGen_ImpTool._Internal.InstanceType* instance, bool deleteOnFinalize) : base((global::IntImpParGen_ImpTool._Internal.InstanceType*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_ALineToWLine {
		public IntPatch_ALineToWLine(global::IntPatch_ALineToWLine* instance) : base((global::IntPatch_ALineToWLine*)instance) { }
		public IntPatch_ALineToWLine(global::IntPatch_ALineToWLine* instance, bool deleteOnFinalize) : base((global::IntPatch_ALineToWLine*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_ArcFunction {
		public IntPatch_ArcFunction(global::IntPatch_ArcFunction* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public IntPatch_ArcFunction(global::IntPatch_ArcFunction* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_CurvIntSurf {
		public IntPatch_CurvIntSurf(global::IntPatch_CurvIntSurf* instance) : base((global::IntPatch_CurvIntSurf*)instance) { }
		public IntPatch_CurvIntSurf(global::IntPatch_CurvIntSurf* instance, bool deleteOnFinalize) : base((global::IntPatch_CurvIntSurf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_HCurve2dTool {
		public IntPatch_HCurve2dTool(global::IntPatch_HCurve2dTool* instance) : base((global::IntPatch_HCurve2dTool*)instance) { }
		public IntPatch_HCurve2dTool(global::IntPatch_HCurve2dTool* instance, bool deleteOnFinalize) : base((global::IntPatch_HCurve2dTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_HInterTool {
		public IntPatch_HInterTool(global::IntPatch_HInterTool* instance) : base((global::IntPatch_HInterTool*)instance) { }
		public IntPatch_HInterTool(global::IntPatch_HInterTool* instance, bool deleteOnFinalize) : base((global::IntPatch_HInterTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_ImpImpIntersection {
		public IntPatch_ImpImpIntersection(global::IntPatch_ImpImpIntersection* instance) : base((global::IntPatch_ImpImpIntersection*)instance) { }
		public IntPatch_ImpImpIntersection(global::IntPatch_ImpImpIntersection* instance, bool deleteOnFinalize) : base((global::IntPatch_ImpImpIntersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_ImpPrmIntersection {
		public IntPatch_ImpPrmIntersection(global::IntPatch_ImpPrmIntersection* instance) : base((global::IntPatch_ImpPrmIntersection*)instance) { }
		public IntPatch_ImpPrmIntersection(global::IntPatch_ImpPrmIntersection* instance, bool deleteOnFinalize) : base((global::IntPatch_ImpPrmIntersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_InterferencePolyhedron {
		public IntPatch_InterferencePolyhedron(global::IntPatch_InterferencePolyhedron* instance) : base((global::Intf_Interference*)instance) { }
		public IntPatch_InterferencePolyhedron(global::IntPatch_InterferencePolyhedron* instance, bool deleteOnFinalize) : base((global::Intf_Interference*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_Intersection {
		public IntPatch_Intersection(global::IntPatch_Intersection* instance) : base((global::IntPatch_Intersection*)instance) { }
		public IntPatch_Intersection(global::IntPatch_Intersection* instance, bool deleteOnFinalize) : base((global::IntPatch_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_LineConstructor {
		public IntPatch_LineConstructor(global::IntPatch_LineConstructor* instance) : base((global::IntPatch_LineConstructor*)instance) { }
		public IntPatch_LineConstructor(global::IntPatch_LineConstructor* instance, bool deleteOnFinalize) : base((global::IntPatch_LineConstructor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_Point {
		public IntPatch_Point(global::IntPatch_Point* instance) : base((global::IntPatch_Point*)instance) { }
		public IntPatch_Point(global::IntPatch_Point* instance, bool deleteOnFinalize) : base((global::IntPatch_Point*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_PolyArc {
		public IntPatch_PolyArc(global::IntPatch_PolyArc* instance) : base((global::IntPatch_Polygo*)instance) { }
		public IntPatch_PolyArc(global::IntPatch_PolyArc* instance, bool deleteOnFinalize) : base((global::IntPatch_Polygo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_Polygo {
		public IntPatch_Polygo(global::IntPatch_Polygo* instance) : base((global::Intf_Polygon2d*)instance) { }
		public IntPatch_Polygo(global::IntPatch_Polygo* instance, bool deleteOnFinalize) : base((global::Intf_Polygon2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_Polyhedron {
		public IntPatch_Polyhedron(global::IntPatch_Polyhedron* instance) : base((global::IntPatch_Polyhedron*)instance) { }
		public IntPatch_Polyhedron(global::IntPatch_Polyhedron* instance, bool deleteOnFinalize) : base((global::IntPatch_Polyhedron*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_PolyhedronTool {
		public IntPatch_PolyhedronTool(global::IntPatch_PolyhedronTool* instance) : base((global::IntPatch_PolyhedronTool*)instance) { }
		public IntPatch_PolyhedronTool(global::IntPatch_PolyhedronTool* instance, bool deleteOnFinalize) : base((global::IntPatch_PolyhedronTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_PolyLine {
		public IntPatch_PolyLine(global::IntPatch_PolyLine* instance) : base((global::IntPatch_Polygo*)instance) { }
		public IntPatch_PolyLine(global::IntPatch_PolyLine* instance, bool deleteOnFinalize) : base((global::IntPatch_Polygo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_PrmPrmIntersection {
		public IntPatch_PrmPrmIntersection(global::IntPatch_PrmPrmIntersection* instance) : base((global::IntPatch_PrmPrmIntersection*)instance) { }
		public IntPatch_PrmPrmIntersection(global::IntPatch_PrmPrmIntersection* instance, bool deleteOnFinalize) : base((global::IntPatch_PrmPrmIntersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_PrmPrmIntersection_T3Bits {
		public IntPatch_PrmPrmIntersection_T3Bits(global::IntPatch_PrmPrmIntersection_T3Bits* instance) : base((global::IntPatch_PrmPrmIntersection_T3Bits*)instance) { }
		public IntPatch_PrmPrmIntersection_T3Bits(global::IntPatch_PrmPrmIntersection_T3Bits* instance, bool deleteOnFinalize) : base((global::IntPatch_PrmPrmIntersection_T3Bits*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_RstInt {
		public IntPatch_RstInt(global::IntPatch_RstInt* instance) : base((global::IntPatch_RstInt*)instance) { }
		public IntPatch_RstInt(global::IntPatch_RstInt* instance, bool deleteOnFinalize) : base((global::IntPatch_RstInt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_SequenceOfLine {
		public IntPatch_SequenceOfLine(global::ContourNode* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public IntPatch_SequenceOfLine(global::ContourNode* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_SpecialPoints {
		public IntPatch_SpecialPoints(global::IntPatch_SpecialPoints* instance) : base((global::IntPatch_SpecialPoints*)instance) { }
		public IntPatch_SpecialPoints(global::IntPatch_SpecialPoints* instance, bool deleteOnFinalize) : base((global::IntPatch_SpecialPoints*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_TheIWalking {
		public IntPatch_TheIWalking(global::IntPatch_TheIWalking* instance) : base((global::IntPatch_TheIWalking*)instance) { }
		public IntPatch_TheIWalking(global::IntPatch_TheIWalking* instance, bool deleteOnFinalize) : base((global::IntPatch_TheIWalking*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_ThePathPointOfTheSOnBounds {
		public IntPatch_ThePathPointOfTheSOnBounds(global::IntPatch_ThePathPointOfTheSOnBounds* instance) : base((global::IntPatch_ThePathPointOfTheSOnBounds*)instance) { }
		public IntPatch_ThePathPointOfTheSOnBounds(global::IntPatch_ThePathPointOfTheSOnBounds* instance, bool deleteOnFinalize) : base((global::IntPatch_ThePathPointOfTheSOnBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_TheSearchInside {
		public IntPatch_TheSearchInside(global::IntPatch_TheSearchInside* instance) : base((global::IntPatch_TheSearchInside*)instance) { }
		public IntPatch_TheSearchInside(global::IntPatch_TheSearchInside* instance, bool deleteOnFinalize) : base((global::IntPatch_TheSearchInside*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_TheSegmentOfTheSOnBounds {
		public IntPatch_TheSegmentOfTheSOnBounds(global::IntPatch_TheSegmentOfTheSOnBounds* instance) : base((global::IntPatch_TheSegmentOfTheSOnBounds*)instance) { }
		public IntPatch_TheSegmentOfTheSOnBounds(global::IntPatch_TheSegmentOfTheSOnBounds* instance, bool deleteOnFinalize) : base((global::IntPatch_TheSegmentOfTheSOnBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_TheSOnBounds {
		public IntPatch_TheSOnBounds(global::IntPatch_TheSOnBounds* instance) : base((global::IntPatch_TheSOnBounds*)instance) { }
		public IntPatch_TheSOnBounds(global::IntPatch_TheSOnBounds* instance, bool deleteOnFinalize) : base((global::IntPatch_TheSOnBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_TheSurfFunction {
		public IntPatch_TheSurfFunction(global::IntPatch_TheSurfFunction* instance) : base((global::IntPatch_TheSurfFunction*)instance) { }
		public IntPatch_TheSurfFunction(global::IntPatch_TheSurfFunction* instance, bool deleteOnFinalize) : base((global::IntPatch_TheSurfFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPatch_WLineTool {
		public IntPatch_WLineTool(global::IntPatch_WLineTool* instance) : base((global::IntPatch_WLineTool*)instance) { }
		public IntPatch_WLineTool(global::IntPatch_WLineTool* instance, bool deleteOnFinalize) : base((global::IntPatch_WLineTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyh_Couple {
		public IntPolyh_Couple(global::IntPolyh_Couple* instance) : base((global::IntPolyh_Couple*)instance) { }
		public IntPolyh_Couple(global::IntPolyh_Couple* instance, bool deleteOnFinalize) : base((global::IntPolyh_Couple*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyh_Edge {
		public IntPolyh_Edge(global::IntPolyh_Edge* instance) : base((global::IntPolyh_Edge*)instance) { }
		public IntPolyh_Edge(global::IntPolyh_Edge* instance, bool deleteOnFinalize) : base((global::IntPolyh_Edge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyh_Intersection {
		public IntPolyh_Intersection(global::IntPolyh_Intersection* instance) : base((global::IntPolyh_Intersection*)instance) { }
		public IntPolyh_Intersection(global::IntPolyh_Intersection* instance, bool deleteOnFinalize) : base((global::IntPolyh_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyh_MaillageAffinage {
		public IntPolyh_MaillageAffinage(global::IntPolyh_MaillageAffinage* instance) : base((global::IntPolyh_MaillageAffinage*)instance) { }
		public IntPolyh_MaillageAffinage(global::IntPolyh_MaillageAffinage* instance, bool deleteOnFinalize) : base((global::IntPolyh_MaillageAffinage*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyh_PMaillageAffinage {
		public IntPolyh_PMaillageAffinage(global::IntPolyh_MaillageAffinage** instance) : base((global::IntPolyh_MaillageAffinage**)instance) { }
		public IntPolyh_PMaillageAffinage(global::IntPolyh_MaillageAffinage** instance, bool deleteOnFinalize) : base((global::IntPolyh_MaillageAffinage**)instance, deleteOnFinalize) { }
		public IntPolyh_PMaillageAffinage(global::IntPolyh_PMaillageAffinage* instance) : base((global::IntPolyh_MaillageAffinage**)instance) { }
	}
	public unsafe partial class IntPolyh_Point {
		public IntPolyh_Point(global::IntPolyh_Point* instance) : base((global::IntPolyh_Point*)instance) { }
		public IntPolyh_Point(global::IntPolyh_Point* instance, bool deleteOnFinalize) : base((global::IntPolyh_Point*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyh_SectionLine {
		public IntPolyh_SectionLine(global::IntPolyh_SectionLine* instance) : base((global::IntPolyh_SectionLine*)instance) { }
		public IntPolyh_SectionLine(global::IntPolyh_SectionLine* instance, bool deleteOnFinalize) : base((global::IntPolyh_SectionLine*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyh_StartPoint {
		public IntPolyh_StartPoint(global::IntPolyh_StartPoint* instance) : base((global::IntPolyh_StartPoint*)instance) { }
		public IntPolyh_StartPoint(global::IntPolyh_StartPoint* instance, bool deleteOnFinalize) : base((global::IntPolyh_StartPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyh_Tools {
		public IntPolyh_Tools(global::IntPolyh_Tools* instance) : base((global::IntPolyh_Tools*)instance) { }
		public IntPolyh_Tools(global::IntPolyh_Tools* instance, bool deleteOnFinalize) : base((global::IntPolyh_Tools*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntPolyh_Triangle {
		public IntPolyh_Triangle(global::IntPolyh_Triangle* instance) : base((global::IntPolyh_Triangle*)instance) { }
		public IntPolyh_Triangle(global::IntPolyh_Triangle* instance, bool deleteOnFinalize) : base((global::IntPolyh_Triangle*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntRes2d_Domain {
		public IntRes2d_Domain(global::IntRes2d_Domain* instance) : base((global::IntRes2d_Domain*)instance) { }
		public IntRes2d_Domain(global::IntRes2d_Domain* instance, bool deleteOnFinalize) : base((global::IntRes2d_Domain*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntRes2d_Intersection {
		public IntRes2d_Intersection(global::IntRes2d_Intersection* instance) : base((global::IntRes2d_Intersection*)instance) { }
		public IntRes2d_Intersection(global::IntRes2d_Intersection* instance, bool deleteOnFinalize) : base((global::IntRes2d_Intersection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntRes2d_IntersectionPoint {
		public IntRes2d_IntersectionPoint(global::IntRes2d_IntersectionPoint* instance) : base((global::IntRes2d_IntersectionPoint*)instance) { }
		public IntRes2d_IntersectionPoint(global::IntRes2d_IntersectionPoint* instance, bool deleteOnFinalize) : base((global::IntRes2d_IntersectionPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntRes2d_IntersectionSegment {
		public IntRes2d_IntersectionSegment(global::IntRes2d_IntersectionSegment* instance) : base((global::IntRes2d_IntersectionSegment*)instance) { }
		public IntRes2d_IntersectionSegment(global::IntRes2d_IntersectionSegment* instance, bool deleteOnFinalize) : base((global::IntRes2d_IntersectionSegment*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntRes2d_SequenceOfIntersectionPoint {
		public IntRes2d_SequenceOfIntersectionPoint(global::NativeSequenceOfIntersectionPoint* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public IntRes2d_SequenceOfIntersectionPoint(global::NativeSequenceOfIntersectionPoint* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public IntRes2d_SequenceOfIntersectionPoint(global::IntRes2d_SequenceOfIntersectionPoint* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public IntRes2d_SequenceOfIntersectionPoint() : this(global::Module1.New_IntRes2d_SequenceOfIntersectionPoint(), true) { }
	}
	public unsafe partial class IntRes2d_Transition {
		public IntRes2d_Transition(global::IntRes2d_Transition* instance) : base((global::IntRes2d_Transition*)instance) { }
		public IntRes2d_Transition(global::IntRes2d_Transition* instance, bool deleteOnFinalize) : base((global::IntRes2d_Transition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Intrv_Interval {
		public Intrv_Interval(global::Intrv_Interval* instance) : base((global::Intrv_Interval*)instance) { }
		public Intrv_Interval(global::Intrv_Interval* instance, bool deleteOnFinalize) : base((global::Intrv_Interval*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Intrv_Intervals {
		public Intrv_Intervals(global::Intrv_Intervals* instance) : base((global::Intrv_Intervals*)instance) { }
		public Intrv_Intervals(global::Intrv_Intervals* instance, bool deleteOnFinalize) : base((global::Intrv_Intervals*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Intrv_Position {
		public Intrv_Position(global::Intrv_Position* instance) : base((global::Intrv_Position*)instance) { }
		public Intrv_Position(global::Intrv_Position* instance, bool deleteOnFinalize) : base((global::Intrv_Position*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntSurf_Couple {
		public IntSurf_Couple(global::IntSurf_Couple* instance) : base((global::IntSurf_Couple*)instance) { }
		public IntSurf_Couple(global::IntSurf_Couple* instance, bool deleteOnFinalize) : base((global::IntSurf_Couple*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntSurf_InteriorPoint {
		public IntSurf_InteriorPoint(global::IntSurf_InteriorPoint* instance) : base((global::IntSurf_InteriorPoint*)instance) { }
		public IntSurf_InteriorPoint(global::IntSurf_InteriorPoint* instance, bool deleteOnFinalize) : base((global::IntSurf_InteriorPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntSurf_InteriorPointTool {
		public IntSurf_InteriorPointTool(global::IntSurf_InteriorPointTool* instance) : base((global::IntSurf_InteriorPointTool*)instance) { }
		public IntSurf_InteriorPointTool(global::IntSurf_InteriorPointTool* instance, bool deleteOnFinalize) : base((global::IntSurf_InteriorPointTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntSurf_PathPoint {
		public IntSurf_PathPoint(global::IntSurf_PathPoint* instance) : base((global::IntSurf_PathPoint*)instance) { }
		public IntSurf_PathPoint(global::IntSurf_PathPoint* instance, bool deleteOnFinalize) : base((global::IntSurf_PathPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntSurf_PathPointTool {
		public IntSurf_PathPointTool(global::IntSurf_PathPointTool* instance) : base((global::IntSurf_PathPointTool*)instance) { }
		public IntSurf_PathPointTool(global::IntSurf_PathPointTool* instance, bool deleteOnFinalize) : base((global::IntSurf_PathPointTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntSurf_PntOn2S {
		public IntSurf_PntOn2S(global::IntSurf_PntOn2S* instance) : base((global::IntSurf_PntOn2S*)instance) { }
		public IntSurf_PntOn2S(global::IntSurf_PntOn2S* instance, bool deleteOnFinalize) : base((global::IntSurf_PntOn2S*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntSurf_Quadric {
		public IntSurf_Quadric(global::IntSurf_Quadric* instance) : base((global::IntSurf_Quadric*)instance) { }
		public IntSurf_Quadric(global::IntSurf_Quadric* instance, bool deleteOnFinalize) : base((global::IntSurf_Quadric*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntSurf_QuadricTool {
		public IntSurf_QuadricTool(global::IntSurf_QuadricTool* instance) : base((global::IntSurf_QuadricTool*)instance) { }
		public IntSurf_QuadricTool(global::IntSurf_QuadricTool* instance, bool deleteOnFinalize) : base((global::IntSurf_QuadricTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntSurf_Transition {
		public IntSurf_Transition(global::IntSurf_Transition* instance) : base((global::IntSurf_Transition*)instance) { }
		public IntSurf_Transition(global::IntSurf_Transition* instance, bool deleteOnFinalize) : base((global::IntSurf_Transition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_BaseRangeSample {
		public IntTools_BaseRangeSample(global::IntTools_BaseRangeSample* instance) : base((global::IntTools_BaseRangeSample*)instance) { }
		public IntTools_BaseRangeSample(global::IntTools_BaseRangeSample* instance, bool deleteOnFinalize) : base((global::IntTools_BaseRangeSample*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_BeanFaceIntersector {
		public IntTools_BeanFaceIntersector(global::IntTools_BeanFaceIntersector* instance) : base((global::IntTools_BeanFaceIntersector*)instance) { }
		public IntTools_BeanFaceIntersector(global::IntTools_BeanFaceIntersector* instance, bool deleteOnFinalize) : base((global::IntTools_BeanFaceIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_CommonPrt {
		public IntTools_CommonPrt(global::IntTools_CommonPrt* instance) : base((global::IntTools_CommonPrt*)instance) { }
		public IntTools_CommonPrt(global::IntTools_CommonPrt* instance, bool deleteOnFinalize) : base((global::IntTools_CommonPrt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_Curve {
		public IntTools_Curve(global::IntTools_Curve* instance) : base((global::IntTools_Curve*)instance) { }
		public IntTools_Curve(global::IntTools_Curve* instance, bool deleteOnFinalize) : base((global::IntTools_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_CurveRangeLocalizeData {
		public IntTools_CurveRangeLocalizeData(global::IntTools_CurveRangeLocalizeData* instance) : base((global::IntTools_CurveRangeLocalizeData*)instance) { }
		public IntTools_CurveRangeLocalizeData(global::IntTools_CurveRangeLocalizeData* instance, bool deleteOnFinalize) : base((global::IntTools_CurveRangeLocalizeData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_CurveRangeSample {
		public IntTools_CurveRangeSample(global::IntTools_BaseRangeSample* instance) : base((global::IntTools_BaseRangeSample*)instance) { }
		public IntTools_CurveRangeSample(global::IntTools_CurveRangeSample* instance) : base((global::IntTools_BaseRangeSample*)instance) { }
		public IntTools_CurveRangeSample(global::IntTools_CurveRangeSample* instance, bool deleteOnFinalize) : base((global::IntTools_BaseRangeSample*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_EdgeEdge {
		public IntTools_EdgeEdge(global::IntTools_EdgeEdge* instance) : base((global::IntTools_EdgeEdge*)instance) { }
		public IntTools_EdgeEdge(global::IntTools_EdgeEdge* instance, bool deleteOnFinalize) : base((global::IntTools_EdgeEdge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_EdgeFace {
		public IntTools_EdgeFace(global::IntTools_EdgeFace* instance) : base((global::IntTools_EdgeFace*)instance) { }
		public IntTools_EdgeFace(global::IntTools_EdgeFace* instance, bool deleteOnFinalize) : base((global::IntTools_EdgeFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_FaceFace {
		public IntTools_FaceFace(global::IntTools_FaceFace* instance) : base((global::IntTools_FaceFace*)instance) { }
		public IntTools_FaceFace(global::IntTools_FaceFace* instance, bool deleteOnFinalize) : base((global::IntTools_FaceFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_MarkedRangeSet {
		public IntTools_MarkedRangeSet(global::IntTools_MarkedRangeSet* instance) : base((global::IntTools_MarkedRangeSet*)instance) { }
		public IntTools_MarkedRangeSet(global::IntTools_MarkedRangeSet* instance, bool deleteOnFinalize) : base((global::IntTools_MarkedRangeSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_PntOn2Faces {
		public IntTools_PntOn2Faces(global::IntTools_PntOn2Faces* instance) : base((global::IntTools_PntOn2Faces*)instance) { }
		public IntTools_PntOn2Faces(global::IntTools_PntOn2Faces* instance, bool deleteOnFinalize) : base((global::IntTools_PntOn2Faces*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_PntOnFace {
		public IntTools_PntOnFace(global::IntTools_PntOnFace* instance) : base((global::IntTools_PntOnFace*)instance) { }
		public IntTools_PntOnFace(global::IntTools_PntOnFace* instance, bool deleteOnFinalize) : base((global::IntTools_PntOnFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_Range {
		public IntTools_Range(global::IntTools_Range* instance) : base((global::IntTools_Range*)instance) { }
		public IntTools_Range(global::IntTools_Range* instance, bool deleteOnFinalize) : base((global::IntTools_Range*)instance, deleteOnFinalize) { }
		public IntTools_Range() : this(global::Module1.New_IntTools_Range(), true) { }
	}
	public unsafe partial class IntTools_Root {
		public IntTools_Root(global::IntTools_Root* instance) : base((global::IntTools_Root*)instance) { }
		public IntTools_Root(global::IntTools_Root* instance, bool deleteOnFinalize) : base((global::IntTools_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_ShrunkRange {
		public IntTools_ShrunkRange(global::IntTools_ShrunkRange* instance) : base((global::IntTools_ShrunkRange*)instance) { }
		public IntTools_ShrunkRange(global::IntTools_ShrunkRange* instance, bool deleteOnFinalize) : base((global::IntTools_ShrunkRange*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_SurfaceRangeLocalizeData {
		public IntTools_SurfaceRangeLocalizeData(global::IntTools_SurfaceRangeLocalizeData* instance) : base((global::IntTools_SurfaceRangeLocalizeData*)instance) { }
		public IntTools_SurfaceRangeLocalizeData(global::IntTools_SurfaceRangeLocalizeData* instance, bool deleteOnFinalize) : base((global::IntTools_SurfaceRangeLocalizeData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_SurfaceRangeSample {
		public IntTools_SurfaceRangeSample(global::IntTools_SurfaceRangeSample* instance) : base((global::IntTools_SurfaceRangeSample*)instance) { }
		public IntTools_SurfaceRangeSample(global::IntTools_SurfaceRangeSample* instance, bool deleteOnFinalize) : base((global::IntTools_SurfaceRangeSample*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntTools_WLineTool {
		public IntTools_WLineTool(global::IntTools_WLineTool* instance) : base((global::IntTools_WLineTool*)instance) { }
		public IntTools_WLineTool(global::IntTools_WLineTool* instance, bool deleteOnFinalize) : base((global::IntTools_WLineTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntWalk_PWalking {
		public IntWalk_PWalking(global::IntWalk_PWalking* instance) : base((global::IntWalk_PWalking*)instance) { }
		public IntWalk_PWalking(global::IntWalk_PWalking* instance, bool deleteOnFinalize) : base((global::IntWalk_PWalking*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntWalk_TheFunctionOfTheInt2S {
		public IntWalk_TheFunctionOfTheInt2S(global::IntWalk_TheFunctionOfTheInt2S* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public IntWalk_TheFunctionOfTheInt2S(global::IntWalk_TheFunctionOfTheInt2S* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class IntWalk_TheInt2S {
		public IntWalk_TheInt2S(global::IntWalk_TheInt2S* instance) : base((global::IntWalk_TheInt2S*)instance) { }
		public IntWalk_TheInt2S(global::IntWalk_TheInt2S* instance, bool deleteOnFinalize) : base((global::IntWalk_TheInt2S*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Law_BSplineKnotSplitting {
		public Law_BSplineKnotSplitting(global::Law_BSplineKnotSplitting* instance) : base((global::Law_BSplineKnotSplitting*)instance) { }
		public Law_BSplineKnotSplitting(global::Law_BSplineKnotSplitting* instance, bool deleteOnFinalize) : base((global::Law_BSplineKnotSplitting*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Law_Interpolate {
		public Law_Interpolate(global::Law_Interpolate* instance) : base((global::Law_Interpolate*)instance) { }
		public Law_Interpolate(global::Law_Interpolate* instance, bool deleteOnFinalize) : base((global::Law_Interpolate*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocalAnalysis_CurveContinuity {
		public LocalAnalysis_CurveContinuity(global::LocalAnalysis_CurveContinuity* instance) : base((global::LocalAnalysis_CurveContinuity*)instance) { }
		public LocalAnalysis_CurveContinuity(global::LocalAnalysis_CurveContinuity* instance, bool deleteOnFinalize) : base((global::LocalAnalysis_CurveContinuity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocalAnalysis_SurfaceContinuity {
		public LocalAnalysis_SurfaceContinuity(global::LocalAnalysis_SurfaceContinuity* instance) : base((global::LocalAnalysis_SurfaceContinuity*)instance) { }
		public LocalAnalysis_SurfaceContinuity(global::LocalAnalysis_SurfaceContinuity* instance, bool deleteOnFinalize) : base((global::LocalAnalysis_SurfaceContinuity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_BuildShape {
		public LocOpe_BuildShape(global::LocOpe_BuildShape* instance) : base((global::LocOpe_BuildShape*)instance) { }
		public LocOpe_BuildShape(global::LocOpe_BuildShape* instance, bool deleteOnFinalize) : base((global::LocOpe_BuildShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_BuildWires {
		public LocOpe_BuildWires(global::LocOpe_BuildWires* instance) : base((global::LocOpe_BuildWires*)instance) { }
		public LocOpe_BuildWires(global::LocOpe_BuildWires* instance, bool deleteOnFinalize) : base((global::LocOpe_BuildWires*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_CSIntersector {
		public LocOpe_CSIntersector(global::LocOpe_CSIntersector* instance) : base((global::LocOpe_CSIntersector*)instance) { }
		public LocOpe_CSIntersector(global::LocOpe_CSIntersector* instance, bool deleteOnFinalize) : base((global::LocOpe_CSIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_CurveShapeIntersector {
		public LocOpe_CurveShapeIntersector(global::LocOpe_CurveShapeIntersector* instance) : base((global::LocOpe_CurveShapeIntersector*)instance) { }
		public LocOpe_CurveShapeIntersector(global::LocOpe_CurveShapeIntersector* instance, bool deleteOnFinalize) : base((global::LocOpe_CurveShapeIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_DPrism {
		public LocOpe_DPrism(global::LocOpe_DPrism* instance) : base((global::LocOpe_DPrism*)instance) { }
		public LocOpe_DPrism(global::LocOpe_DPrism* instance, bool deleteOnFinalize) : base((global::LocOpe_DPrism*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_FindEdges {
		public LocOpe_FindEdges(global::LocOpe_FindEdges* instance) : base((global::LocOpe_FindEdges*)instance) { }
		public LocOpe_FindEdges(global::LocOpe_FindEdges* instance, bool deleteOnFinalize) : base((global::LocOpe_FindEdges*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_FindEdgesInFace {
		public LocOpe_FindEdgesInFace(global::LocOpe_FindEdgesInFace* instance) : base((global::LocOpe_FindEdgesInFace*)instance) { }
		public LocOpe_FindEdgesInFace(global::LocOpe_FindEdgesInFace* instance, bool deleteOnFinalize) : base((global::LocOpe_FindEdgesInFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_Generator {
		public LocOpe_Generator(global::LocOpe_Generator* instance) : base((global::LocOpe_Generator*)instance) { }
		public LocOpe_Generator(global::LocOpe_Generator* instance, bool deleteOnFinalize) : base((global::LocOpe_Generator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_Gluer {
		public LocOpe_Gluer(global::LocOpe_Gluer* instance) : base((global::LocOpe_Gluer*)instance) { }
		public LocOpe_Gluer(global::LocOpe_Gluer* instance, bool deleteOnFinalize) : base((global::LocOpe_Gluer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_LinearForm {
		public LocOpe_LinearForm(global::LocOpe_LinearForm* instance) : base((global::LocOpe_LinearForm*)instance) { }
		public LocOpe_LinearForm(global::LocOpe_LinearForm* instance, bool deleteOnFinalize) : base((global::LocOpe_LinearForm*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_Operation {
		public LocOpe_Operation(global::LocOpe_Operation* instance) : base((global::LocOpe_Operation*)instance) { }
		public LocOpe_Operation(global::LocOpe_Operation* instance, bool deleteOnFinalize) : base((global::LocOpe_Operation*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_Pipe {
		public LocOpe_Pipe(global::LocOpe_Pipe* instance) : base((global::LocOpe_Pipe*)instance) { }
		public LocOpe_Pipe(global::LocOpe_Pipe* instance, bool deleteOnFinalize) : base((global::LocOpe_Pipe*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_PntFace {
		public LocOpe_PntFace(global::LocOpe_PntFace* instance) : base((global::LocOpe_PntFace*)instance) { }
		public LocOpe_PntFace(global::LocOpe_PntFace* instance, bool deleteOnFinalize) : base((global::LocOpe_PntFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_Prism {
		public LocOpe_Prism(global::LocOpe_Prism* instance) : base((global::LocOpe_Prism*)instance) { }
		public LocOpe_Prism(global::LocOpe_Prism* instance, bool deleteOnFinalize) : base((global::LocOpe_Prism*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_Revol {
		public LocOpe_Revol(global::LocOpe_Revol* instance) : base((global::LocOpe_Revol*)instance) { }
		public LocOpe_Revol(global::LocOpe_Revol* instance, bool deleteOnFinalize) : base((global::LocOpe_Revol*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_RevolutionForm {
		public LocOpe_RevolutionForm(global::LocOpe_RevolutionForm* instance) : base((global::LocOpe_RevolutionForm*)instance) { }
		public LocOpe_RevolutionForm(global::LocOpe_RevolutionForm* instance, bool deleteOnFinalize) : base((global::LocOpe_RevolutionForm*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_SplitDrafts {
		public LocOpe_SplitDrafts(global::LocOpe_SplitDrafts* instance) : base((global::LocOpe_SplitDrafts*)instance) { }
		public LocOpe_SplitDrafts(global::LocOpe_SplitDrafts* instance, bool deleteOnFinalize) : base((global::LocOpe_SplitDrafts*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_Spliter {
		public LocOpe_Spliter(global::LocOpe_Spliter* instance) : base((global::LocOpe_Spliter*)instance) { }
		public LocOpe_Spliter(global::LocOpe_Spliter* instance, bool deleteOnFinalize) : base((global::LocOpe_Spliter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_SplitShape {
		public LocOpe_SplitShape(global::LocOpe_SplitShape* instance) : base((global::LocOpe_SplitShape*)instance) { }
		public LocOpe_SplitShape(global::LocOpe_SplitShape* instance, bool deleteOnFinalize) : base((global::LocOpe_SplitShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LocOpe_WiresOnShape {
		public LocOpe_WiresOnShape(global::LocOpe_WiresOnShape* instance) : base((global::LocOpe_WiresOnShape*)instance) { }
		public LocOpe_WiresOnShape(global::LocOpe_WiresOnShape* instance, bool deleteOnFinalize) : base((global::LocOpe_WiresOnShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LProp_AnalyticCurInf {
		public LProp_AnalyticCurInf(global::LProp_AnalyticCurInf* instance) : base((global::LProp_AnalyticCurInf*)instance) { }
		public LProp_AnalyticCurInf(global::LProp_AnalyticCurInf* instance, bool deleteOnFinalize) : base((global::LProp_AnalyticCurInf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LProp_CurAndInf {
		public LProp_CurAndInf(global::LProp_CurAndInf* instance) : base((global::LProp_CurAndInf*)instance) { }
		public LProp_CurAndInf(global::LProp_CurAndInf* instance, bool deleteOnFinalize) : base((global::LProp_CurAndInf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LProp3d_CLProps {
		public LProp3d_CLProps(global::LProp3d_CLProps* instance) : base((global::LProp3d_CLProps*)instance) { }
		public LProp3d_CLProps(global::LProp3d_CLProps* instance, bool deleteOnFinalize) : base((global::LProp3d_CLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LProp3d_CurveTool {
		public LProp3d_CurveTool(global::LProp3d_CurveTool* instance) : base((global::LProp3d_CurveTool*)instance) { }
		public LProp3d_CurveTool(global::LProp3d_CurveTool* instance, bool deleteOnFinalize) : base((global::LProp3d_CurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LProp3d_SLProps {
		public LProp3d_SLProps(global::LProp3d_SLProps* instance) : base((global::LProp3d_SLProps*)instance) { }
		public LProp3d_SLProps(global::LProp3d_SLProps* instance, bool deleteOnFinalize) : base((global::LProp3d_SLProps*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class LProp3d_SurfaceTool {
		public LProp3d_SurfaceTool(global::LProp3d_SurfaceTool* instance) : base((global::LProp3d_SurfaceTool*)instance) { }
		public LProp3d_SurfaceTool(global::LProp3d_SurfaceTool* instance, bool deleteOnFinalize) : base((global::LProp3d_SurfaceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MAT2d_BiInt {
		public MAT2d_BiInt(global::MAT2d_BiInt* instance) : base((global::MAT2d_BiInt*)instance) { }
		public MAT2d_BiInt(global::MAT2d_BiInt* instance, bool deleteOnFinalize) : base((global::MAT2d_BiInt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MAT2d_CutCurve {
		public MAT2d_CutCurve(global::MAT2d_CutCurve* instance) : base((global::MAT2d_CutCurve*)instance) { }
		public MAT2d_CutCurve(global::MAT2d_CutCurve* instance, bool deleteOnFinalize) : base((global::MAT2d_CutCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MAT2d_Mat2d {
		public MAT2d_Mat2d(global::MAT2d_Mat2d* instance) : base((global::MAT2d_Mat2d*)instance) { }
		public MAT2d_Mat2d(global::MAT2d_Mat2d* instance, bool deleteOnFinalize) : base((global::MAT2d_Mat2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MAT2d_MiniPath {
		public MAT2d_MiniPath(global::MAT2d_MiniPath* instance) : base((global::MAT2d_MiniPath*)instance) { }
		public MAT2d_MiniPath(global::MAT2d_MiniPath* instance, bool deleteOnFinalize) : base((global::MAT2d_MiniPath*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MAT2d_Tool2d {
		public MAT2d_Tool2d(global::MAT2d_Tool2d* instance) : base((global::MAT2d_Tool2d*)instance) { }
		public MAT2d_Tool2d(global::MAT2d_Tool2d* instance, bool deleteOnFinalize) : base((global::MAT2d_Tool2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_BFGS {
		public math_BFGS(global::math_BFGS* instance) : base((global::math_BFGS*)instance) { }
		public math_BFGS(global::math_BFGS* instance, bool deleteOnFinalize) : base((global::math_BFGS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_BissecNewton {
		public math_BissecNewton(global::math_BissecNewton* instance) : base((global::math_BissecNewton*)instance) { }
		public math_BissecNewton(global::math_BissecNewton* instance, bool deleteOnFinalize) : base((global::math_BissecNewton*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_BracketedRoot {
		public math_BracketedRoot(global::math_BracketedRoot* instance) : base((global::math_BracketedRoot*)instance) { }
		public math_BracketedRoot(global::math_BracketedRoot* instance, bool deleteOnFinalize) : base((global::math_BracketedRoot*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_BracketMinimum {
		public math_BracketMinimum(global::math_BracketMinimum* instance) : base((global::math_BracketMinimum*)instance) { }
		public math_BracketMinimum(global::math_BracketMinimum* instance, bool deleteOnFinalize) : base((global::math_BracketMinimum*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_BrentMinimum {
		public math_BrentMinimum(global::math_BrentMinimum* instance) : base((global::math_BrentMinimum*)instance) { }
		public math_BrentMinimum(global::math_BrentMinimum* instance, bool deleteOnFinalize) : base((global::math_BrentMinimum*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_BullardGenerator {
		public math_BullardGenerator(global::math_BullardGenerator* instance) : base((global::math_BullardGenerator*)instance) { }
		public math_BullardGenerator(global::math_BullardGenerator* instance, bool deleteOnFinalize) : base((global::math_BullardGenerator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_ComputeGaussPointsAndWeights {
		public math_ComputeGaussPointsAndWeights(global::math_ComputeGaussPointsAndWeights* instance) : base((global::math_ComputeGaussPointsAndWeights*)instance) { }
		public math_ComputeGaussPointsAndWeights(global::math_ComputeGaussPointsAndWeights* instance, bool deleteOnFinalize) : base((global::math_ComputeGaussPointsAndWeights*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_ComputeKronrodPointsAndWeights {
		public math_ComputeKronrodPointsAndWeights(global::math_ComputeKronrodPointsAndWeights* instance) : base((global::math_ComputeKronrodPointsAndWeights*)instance) { }
		public math_ComputeKronrodPointsAndWeights(global::math_ComputeKronrodPointsAndWeights* instance, bool deleteOnFinalize) : base((global::math_ComputeKronrodPointsAndWeights*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_Crout {
		public math_Crout(global::math_Crout* instance) : base((global::math_Crout*)instance) { }
		public math_Crout(global::math_Crout* instance, bool deleteOnFinalize) : base((global::math_Crout*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_DirectPolynomialRoots {
		public math_DirectPolynomialRoots(global::math_DirectPolynomialRoots* instance) : base((global::math_DirectPolynomialRoots*)instance) { }
		public math_DirectPolynomialRoots(global::math_DirectPolynomialRoots* instance, bool deleteOnFinalize) : base((global::math_DirectPolynomialRoots*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_DoubleTab {
		public math_DoubleTab(global::math_DoubleTab* instance) : base((global::math_DoubleTab*)instance) { }
		public math_DoubleTab(global::math_DoubleTab* instance, bool deleteOnFinalize) : base((global::math_DoubleTab*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_EigenValuesSearcher {
		public math_EigenValuesSearcher(global::math_EigenValuesSearcher* instance) : base((global::math_EigenValuesSearcher*)instance) { }
		public math_EigenValuesSearcher(global::math_EigenValuesSearcher* instance, bool deleteOnFinalize) : base((global::math_EigenValuesSearcher*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_FRPR {
		public math_FRPR(global::math_FRPR* instance) : base((global::math_FRPR*)instance) { }
		public math_FRPR(global::math_FRPR* instance, bool deleteOnFinalize) : base((global::math_FRPR*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_Function {
		public math_Function(global::math_Function* instance) : base((global::math_Function*)instance) { }
		public math_Function(global::math_Function* instance, bool deleteOnFinalize) : base((global::math_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_FunctionAllRoots {
		public math_FunctionAllRoots(global::math_FunctionAllRoots* instance) : base((global::math_FunctionAllRoots*)instance) { }
		public math_FunctionAllRoots(global::math_FunctionAllRoots* instance, bool deleteOnFinalize) : base((global::math_FunctionAllRoots*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_FunctionRoot {
		public math_FunctionRoot(global::math_FunctionRoot* instance) : base((global::math_FunctionRoot*)instance) { }
		public math_FunctionRoot(global::math_FunctionRoot* instance, bool deleteOnFinalize) : base((global::math_FunctionRoot*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_FunctionRoots {
		public math_FunctionRoots(global::math_FunctionRoots* instance) : base((global::math_FunctionRoots*)instance) { }
		public math_FunctionRoots(global::math_FunctionRoots* instance, bool deleteOnFinalize) : base((global::math_FunctionRoots*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_FunctionSample {
		public math_FunctionSample(global::math_FunctionSample* instance) : base((global::math_FunctionSample*)instance) { }
		public math_FunctionSample(global::math_FunctionSample* instance, bool deleteOnFinalize) : base((global::math_FunctionSample*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_FunctionSet {
		public math_FunctionSet(global::math_FunctionSet* instance) : base((global::math_FunctionSet*)instance) { }
		public math_FunctionSet(global::math_FunctionSet* instance, bool deleteOnFinalize) : base((global::math_FunctionSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_FunctionSetRoot {
		public math_FunctionSetRoot(global::math_FunctionSetRoot* instance) : base((global::math_FunctionSetRoot*)instance) { }
		public math_FunctionSetRoot(global::math_FunctionSetRoot* instance, bool deleteOnFinalize) : base((global::math_FunctionSetRoot*)instance, deleteOnFinalize) { }
		public math_FunctionSetRoot() : this(global::Module1.New_math_FunctionSetRoot(), true) { }
	}
	public unsafe partial class math_FunctionSetWithDerivatives {
		public math_FunctionSetWithDerivatives(global::math_FunctionSetWithDerivatives* instance) : base((global::math_FunctionSet*)instance) { }
		public math_FunctionSetWithDerivatives(global::math_FunctionSetWithDerivatives* instance, bool deleteOnFinalize) : base((global::math_FunctionSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_FunctionWithDerivative {
		public math_FunctionWithDerivative(global::math_FunctionWithDerivative* instance) : base((global::math_Function*)instance) { }
		public math_FunctionWithDerivative(global::math_FunctionWithDerivative* instance, bool deleteOnFinalize) : base((global::math_Function*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_Gauss {
		public math_Gauss(global::math_Gauss* instance) : base((global::math_Gauss*)instance) { }
		public math_Gauss(global::math_Gauss* instance, bool deleteOnFinalize) : base((global::math_Gauss*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_GaussLeastSquare {
		public math_GaussLeastSquare(global::math_GaussLeastSquare* instance) : base((global::math_GaussLeastSquare*)instance) { }
		public math_GaussLeastSquare(global::math_GaussLeastSquare* instance, bool deleteOnFinalize) : base((global::math_GaussLeastSquare*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_GaussMultipleIntegration {
		public math_GaussMultipleIntegration(global::math_GaussMultipleIntegration* instance) : base((global::math_GaussMultipleIntegration*)instance) { }
		public math_GaussMultipleIntegration(global::math_GaussMultipleIntegration* instance, bool deleteOnFinalize) : base((global::math_GaussMultipleIntegration*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_GaussSetIntegration {
		public math_GaussSetIntegration(global::math_GaussSetIntegration* instance) : base((global::math_GaussSetIntegration*)instance) { }
		public math_GaussSetIntegration(global::math_GaussSetIntegration* instance, bool deleteOnFinalize) : base((global::math_GaussSetIntegration*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_GaussSingleIntegration {
		public math_GaussSingleIntegration(global::math_GaussSingleIntegration* instance) : base((global::math_GaussSingleIntegration*)instance) { }
		public math_GaussSingleIntegration(global::math_GaussSingleIntegration* instance, bool deleteOnFinalize) : base((global::math_GaussSingleIntegration*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_GlobOptMin {
		public math_GlobOptMin(global::math_GlobOptMin* instance) : base((global::math_GlobOptMin*)instance) { }
		public math_GlobOptMin(global::math_GlobOptMin* instance, bool deleteOnFinalize) : base((global::math_GlobOptMin*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_Householder {
		public math_Householder(global::math_Householder* instance) : base((global::math_Householder*)instance) { }
		public math_Householder(global::math_Householder* instance, bool deleteOnFinalize) : base((global::math_Householder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_IntegerVector {
		public math_IntegerVector(global::math_IntegerVector* instance) : base((global::math_IntegerVector*)instance) { }
		public math_IntegerVector(global::math_IntegerVector* instance, bool deleteOnFinalize) : base((global::math_IntegerVector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_Jacobi {
		public math_Jacobi(global::math_Jacobi* instance) : base((global::math_Jacobi*)instance) { }
		public math_Jacobi(global::math_Jacobi* instance, bool deleteOnFinalize) : base((global::math_Jacobi*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_KronrodSingleIntegration {
		public math_KronrodSingleIntegration(global::math_KronrodSingleIntegration* instance) : base((global::math_KronrodSingleIntegration*)instance) { }
		public math_KronrodSingleIntegration(global::math_KronrodSingleIntegration* instance, bool deleteOnFinalize) : base((global::math_KronrodSingleIntegration*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_Matrix {
		public math_Matrix(global::math_Matrix* instance) : base((global::math_Matrix*)instance) { }
		public math_Matrix(global::math_Matrix* instance, bool deleteOnFinalize) : base((global::math_Matrix*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_MultipleVarFunction {
		public math_MultipleVarFunction(global::math_MultipleVarFunction* instance) : base((global::math_MultipleVarFunction*)instance) { }
		public math_MultipleVarFunction(global::math_MultipleVarFunction* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_MultipleVarFunctionWithGradient {
		public math_MultipleVarFunctionWithGradient(global::math_MultipleVarFunctionWithGradient* instance) : base((global::math_MultipleVarFunction*)instance) { }
		public math_MultipleVarFunctionWithGradient(global::math_MultipleVarFunctionWithGradient* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_MultipleVarFunctionWithHessian {
		public math_MultipleVarFunctionWithHessian(global::math_MultipleVarFunctionWithHessian* instance) : base((global::math_MultipleVarFunctionWithGradient*)instance) { }
		public math_MultipleVarFunctionWithHessian(global::math_MultipleVarFunctionWithHessian* instance, bool deleteOnFinalize) : base((global::math_MultipleVarFunctionWithGradient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_NewtonFunctionRoot {
		public math_NewtonFunctionRoot(global::math_NewtonFunctionRoot* instance) : base((global::math_NewtonFunctionRoot*)instance) { }
		public math_NewtonFunctionRoot(global::math_NewtonFunctionRoot* instance, bool deleteOnFinalize) : base((global::math_NewtonFunctionRoot*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_NewtonFunctionSetRoot {
		public math_NewtonFunctionSetRoot(global::math_NewtonFunctionSetRoot* instance) : base((global::math_NewtonFunctionSetRoot*)instance) { }
		public math_NewtonFunctionSetRoot(global::math_NewtonFunctionSetRoot* instance, bool deleteOnFinalize) : base((global::math_NewtonFunctionSetRoot*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_NewtonMinimum {
		public math_NewtonMinimum(global::math_NewtonMinimum* instance) : base((global::math_NewtonMinimum*)instance) { }
		public math_NewtonMinimum(global::math_NewtonMinimum* instance, bool deleteOnFinalize) : base((global::math_NewtonMinimum*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_Powell {
		public math_Powell(global::math_Powell* instance) : base((global::math_Powell*)instance) { }
		public math_Powell(global::math_Powell* instance, bool deleteOnFinalize) : base((global::math_Powell*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_PSO {
		public math_PSO(global::math_PSO* instance) : base((global::math_PSO*)instance) { }
		public math_PSO(global::math_PSO* instance, bool deleteOnFinalize) : base((global::math_PSO*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_PSOParticlesPool {
		public math_PSOParticlesPool(global::math_PSOParticlesPool* instance) : base((global::math_PSOParticlesPool*)instance) { }
		public math_PSOParticlesPool(global::math_PSOParticlesPool* instance, bool deleteOnFinalize) : base((global::math_PSOParticlesPool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_SVD {
		public math_SVD(global::math_SVD* instance) : base((global::math_SVD*)instance) { }
		public math_SVD(global::math_SVD* instance, bool deleteOnFinalize) : base((global::math_SVD*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_TrigonometricEquationFunction {
		public math_TrigonometricEquationFunction(global::math_TrigonometricEquationFunction* instance) : base((global::math_FunctionWithDerivative*)instance) { }
		public math_TrigonometricEquationFunction(global::math_TrigonometricEquationFunction* instance, bool deleteOnFinalize) : base((global::math_FunctionWithDerivative*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_TrigonometricFunctionRoots {
		public math_TrigonometricFunctionRoots(global::math_TrigonometricFunctionRoots* instance) : base((global::math_TrigonometricFunctionRoots*)instance) { }
		public math_TrigonometricFunctionRoots(global::math_TrigonometricFunctionRoots* instance, bool deleteOnFinalize) : base((global::math_TrigonometricFunctionRoots*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_Uzawa {
		public math_Uzawa(global::math_Uzawa* instance) : base((global::math_Uzawa*)instance) { }
		public math_Uzawa(global::math_Uzawa* instance, bool deleteOnFinalize) : base((global::math_Uzawa*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_ValueAndWeight {
		public math_ValueAndWeight(global::math_ValueAndWeight* instance) : base((global::math_ValueAndWeight*)instance) { }
		public math_ValueAndWeight(global::math_ValueAndWeight* instance, bool deleteOnFinalize) : base((global::math_ValueAndWeight*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class math_Vector {
		public math_Vector(global::math_Vector* instance) : base((global::math_Vector*)instance) { }
		public math_Vector(global::math_Vector* instance, bool deleteOnFinalize) : base((global::math_Vector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Measurement {
		public Measurement(global::Measurement* instance) : base((global::Units_Measurement*)instance) { }
		public Measurement(global::Units_Measurement* instance) : base((global::Units_Measurement*)instance) { }
		public Measurement(global::Units_Measurement* instance, bool deleteOnFinalize) : base((global::Units_Measurement*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MeshTest_CheckTopology {
		public MeshTest_CheckTopology(global::MeshTest_CheckTopology* instance) : base((global::MeshTest_CheckTopology*)instance) { }
		public MeshTest_CheckTopology(global::MeshTest_CheckTopology* instance, bool deleteOnFinalize) : base((global::MeshTest_CheckTopology*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MeshVS_Buffer {
		public MeshVS_Buffer(global::MeshVS_Buffer* instance) : base((global::MeshVS_Buffer*)instance) { }
		public MeshVS_Buffer(global::MeshVS_Buffer* instance, bool deleteOnFinalize) : base((global::MeshVS_Buffer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MeshVS_DataMapOfIntegerOwner {
		public MeshVS_DataMapOfIntegerOwner(global::MeshVS_DataMapOfIntegerOwner* instance) : base((global::NCollection_BaseMap*)instance) { }
		public MeshVS_DataMapOfIntegerOwner(global::NativeDataMapHandle* instance) : base((global::NCollection_BaseMap*)instance) { }
		public MeshVS_DataMapOfIntegerOwner(global::NativeDataMapHandle* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MeshVS_SymmetricPairHasher {
		public MeshVS_SymmetricPairHasher(global::MeshVS_SymmetricPairHasher* instance) : base((global::MeshVS_SymmetricPairHasher*)instance) { }
		public MeshVS_SymmetricPairHasher(global::MeshVS_SymmetricPairHasher* instance, bool deleteOnFinalize) : base((global::MeshVS_SymmetricPairHasher*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MeshVS_Tool {
		public MeshVS_Tool(global::MeshVS_Tool* instance) : base((global::MeshVS_Tool*)instance) { }
		public MeshVS_Tool(global::MeshVS_Tool* instance, bool deleteOnFinalize) : base((global::MeshVS_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MeshVS_TwoColors {
		public MeshVS_TwoColors(global::MeshVS_TwoColors* instance) : base((global::MeshVS_TwoColors*)instance) { }
		public MeshVS_TwoColors(global::MeshVS_TwoColors* instance, bool deleteOnFinalize) : base((global::MeshVS_TwoColors*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MeshVS_TwoNodes {
		public MeshVS_TwoNodes(global::MeshVS_TwoNodes* instance) : base((global::MeshVS_TwoNodes*)instance) { }
		public MeshVS_TwoNodes(global::MeshVS_TwoNodes* instance, bool deleteOnFinalize) : base((global::MeshVS_TwoNodes*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Message_ExecStatus {
		public Message_ExecStatus(global::Message_ExecStatus* instance) : base((global::Message_ExecStatus*)instance) { }
		public Message_ExecStatus(global::Message_ExecStatus* instance, bool deleteOnFinalize) : base((global::Message_ExecStatus*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Message_ListOfAlert {
		public Message_ListOfAlert(global::Message_ListOfAlert* instance) : base((global::NCollection_BaseList*)instance) { }
		public Message_ListOfAlert(global::NativeAlertList* instance) : base((global::NCollection_BaseList*)instance) { }
		public Message_ListOfAlert(global::NativeAlertList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public Message_ListOfAlert(void* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class Message_ListOfMsg {
		public Message_ListOfMsg(global::Message_ListOfMsg* instance) : base((global::NCollection_BaseList*)instance) { }
		public Message_ListOfMsg(global::NativeMessageList* instance) : base((global::NCollection_BaseList*)instance) { }
		public Message_ListOfMsg(global::NativeMessageList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public Message_ListOfMsg(void* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class Message_Msg {
		public Message_Msg(global::Message_Msg* instance) : base((global::Message_Msg*)instance) { }
		public Message_Msg(global::Message_Msg* instance, bool deleteOnFinalize) : base((global::Message_Msg*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Message_ProgressRange {
		public Message_ProgressRange(global::Message_ProgressRange* instance) : base((global::Message_ProgressRange*)instance) { }
		public Message_ProgressRange(global::Message_ProgressRange* instance, bool deleteOnFinalize) : base((global::Message_ProgressRange*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Message_ProgressScope {
		public Message_ProgressScope(global::Message_ProgressScope* instance) : base((global::Message_ProgressScope*)instance) { }
		public Message_ProgressScope(global::Message_ProgressScope* instance, bool deleteOnFinalize) : base((global::Message_ProgressScope*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MoniTool_AttrList {
		public MoniTool_AttrList(global::MoniTool_AttrList* instance) : base((global::MoniTool_AttrList*)instance) { }
		public MoniTool_AttrList(global::MoniTool_AttrList* instance, bool deleteOnFinalize) : base((global::MoniTool_AttrList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MoniTool_DataInfo {
		public MoniTool_DataInfo(global::MoniTool_DataInfo* instance) : base((global::MoniTool_DataInfo*)instance) { }
		public MoniTool_DataInfo(global::MoniTool_DataInfo* instance, bool deleteOnFinalize) : base((global::MoniTool_DataInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MoniTool_Stat {
		public MoniTool_Stat(global::MoniTool_Stat* instance) : base((global::MoniTool_Stat*)instance) { }
		public MoniTool_Stat(global::MoniTool_Stat* instance, bool deleteOnFinalize) : base((global::MoniTool_Stat*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class MoniTool_TimerSentry {
		public MoniTool_TimerSentry(global::MoniTool_TimerSentry* instance) : base((global::MoniTool_TimerSentry*)instance) { }
		public MoniTool_TimerSentry(global::MoniTool_TimerSentry* instance, bool deleteOnFinalize) : base((global::MoniTool_TimerSentry*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NamingTool {
		public NamingTool(global::NamingTool* instance) : base((global::TNaming_NamingTool*)instance) { }
		public NamingTool(global::TNaming_NamingTool* instance) : base((global::TNaming_NamingTool*)instance) { }
		public NamingTool(global::TNaming_NamingTool* instance, bool deleteOnFinalize) : base((global::TNaming_NamingTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NCollection_BaseList {
		public NCollection_BaseList(global::NCollection_BaseList* instance) : base((global::NCollection_BaseList*)instance) { }
		public NCollection_BaseList(global::NCollection_BaseList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NCollection_BaseMap {
		public NCollection_BaseMap(global::NCollection_BaseMap* instance) : base((global::NCollection_BaseMap*)instance) { }
		public NCollection_BaseMap(global::NCollection_BaseMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NCollection_BaseSequence {
		public NCollection_BaseSequence(global::NCollection_BaseSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public NCollection_BaseSequence(global::NCollection_BaseSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NCollection_CellFilter_InspectorXY {
		public NCollection_CellFilter_InspectorXY(global::NCollection_CellFilter_InspectorXY* instance) : base((global::NCollection_CellFilter_InspectorXY*)instance) { }
		public NCollection_CellFilter_InspectorXY(global::NCollection_CellFilter_InspectorXY* instance, bool deleteOnFinalize) : base((global::NCollection_CellFilter_InspectorXY*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NCollection_CellFilter_InspectorXYZ {
		public NCollection_CellFilter_InspectorXYZ(global::NCollection_CellFilter_InspectorXYZ* instance) : base((global::NCollection_CellFilter_InspectorXYZ*)instance) { }
		public NCollection_CellFilter_InspectorXYZ(global::NCollection_CellFilter_InspectorXYZ* instance, bool deleteOnFinalize) : base((global::NCollection_CellFilter_InspectorXYZ*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class NLPlate {
		public NLPlate(global::NLPlate_NLPlate* instance) : base((global::NLPlate_NLPlate*)instance) { }
		public NLPlate(global::NLPlate_NLPlate* instance, bool deleteOnFinalize) : base((global::NLPlate_NLPlate*)instance, deleteOnFinalize) { }
		public NLPlate(global::NLPlate* instance) : base((global::NLPlate_NLPlate*)instance) { }
	}
	public unsafe partial class OpenGl_CappingAlgo {
		public OpenGl_CappingAlgo(global::OpenGl_CappingAlgo* instance) : base((global::OpenGl_CappingAlgo*)instance) { }
		public OpenGl_CappingAlgo(global::OpenGl_CappingAlgo* instance, bool deleteOnFinalize) : base((global::OpenGl_CappingAlgo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_Clipping {
		public OpenGl_Clipping(global::OpenGl_Clipping* instance) : base((global::OpenGl_Clipping*)instance) { }
		public OpenGl_Clipping(global::OpenGl_Clipping* instance, bool deleteOnFinalize) : base((global::OpenGl_Clipping*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_ClippingState {
		public OpenGl_ClippingState(global::OpenGl_ClippingState* instance) : base((global::OpenGl_ClippingState*)instance) { }
		public OpenGl_ClippingState(global::OpenGl_ClippingState* instance, bool deleteOnFinalize) : base((global::OpenGl_ClippingState*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_HaltonSampler {
		public OpenGl_HaltonSampler(global::OpenGl_HaltonSampler* instance) : base((global::OpenGl_HaltonSampler*)instance) { }
		public OpenGl_HaltonSampler(global::OpenGl_HaltonSampler* instance, bool deleteOnFinalize) : base((global::OpenGl_HaltonSampler*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_LightSourceState {
		public OpenGl_LightSourceState(global::OpenGl_LightSourceState* instance) : base((global::OpenGl_StateInterface*)instance) { }
		public OpenGl_LightSourceState(global::OpenGl_LightSourceState* instance, bool deleteOnFinalize) : base((global::OpenGl_StateInterface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_Material {
		public OpenGl_Material(global::OpenGl_Material* instance) : base((global::OpenGl_Material*)instance) { }
		public OpenGl_Material(global::OpenGl_Material* instance, bool deleteOnFinalize) : base((global::OpenGl_Material*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_MaterialState {
		public OpenGl_MaterialState(global::OpenGl_MaterialState* instance) : base((global::OpenGl_StateInterface*)instance) { }
		public OpenGl_MaterialState(global::OpenGl_MaterialState* instance, bool deleteOnFinalize) : base((global::OpenGl_StateInterface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_ModelWorldState {
		public OpenGl_ModelWorldState(global::OpenGl_ModelWorldState* instance) : base((global::OpenGl_StateInterface*)instance) { }
		public OpenGl_ModelWorldState(global::OpenGl_ModelWorldState* instance, bool deleteOnFinalize) : base((global::OpenGl_StateInterface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_OitState {
		public OpenGl_OitState(global::OpenGl_OitState* instance) : base((global::OpenGl_StateInterface*)instance) { }
		public OpenGl_OitState(global::OpenGl_OitState* instance, bool deleteOnFinalize) : base((global::OpenGl_StateInterface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_ProjectionState {
		public OpenGl_ProjectionState(global::OpenGl_ProjectionState* instance) : base((global::OpenGl_StateInterface*)instance) { }
		public OpenGl_ProjectionState(global::OpenGl_ProjectionState* instance, bool deleteOnFinalize) : base((global::OpenGl_StateInterface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_RaytraceLight {
		public OpenGl_RaytraceLight(global::OpenGl_RaytraceLight* instance) : base((global::OpenGl_RaytraceLight*)instance) { }
		public OpenGl_RaytraceLight(global::OpenGl_RaytraceLight* instance, bool deleteOnFinalize) : base((global::OpenGl_RaytraceLight*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_RaytraceMaterial {
		public OpenGl_RaytraceMaterial(global::OpenGl_RaytraceMaterial* instance) : base((global::OpenGl_RaytraceMaterial*)instance) { }
		public OpenGl_RaytraceMaterial(global::OpenGl_RaytraceMaterial* instance, bool deleteOnFinalize) : base((global::OpenGl_RaytraceMaterial*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_StateCounter {
		public OpenGl_StateCounter(global::OpenGl_StateCounter* instance) : base((global::OpenGl_StateCounter*)instance) { }
		public OpenGl_StateCounter(global::OpenGl_StateCounter* instance, bool deleteOnFinalize) : base((global::OpenGl_StateCounter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_StateInterface {
		public OpenGl_StateInterface(global::OpenGl_StateInterface* instance) : base((global::OpenGl_StateInterface*)instance) { }
		public OpenGl_StateInterface(global::OpenGl_StateInterface* instance, bool deleteOnFinalize) : base((global::OpenGl_StateInterface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_TextBuilder {
		public OpenGl_TextBuilder(global::OpenGl_TextBuilder* instance) : base((global::OpenGl_TextBuilder*)instance) { }
		public OpenGl_TextBuilder(global::OpenGl_TextBuilder* instance, bool deleteOnFinalize) : base((global::OpenGl_TextBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_TileSampler {
		public OpenGl_TileSampler(global::OpenGl_TileSampler* instance) : base((global::OpenGl_TileSampler*)instance) { }
		public OpenGl_TileSampler(global::OpenGl_TileSampler* instance, bool deleteOnFinalize) : base((global::OpenGl_TileSampler*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OpenGl_WorldViewState {
		public OpenGl_WorldViewState(global::OpenGl_WorldViewState* instance) : base((global::OpenGl_StateInterface*)instance) { }
		public OpenGl_WorldViewState(global::OpenGl_WorldViewState* instance, bool deleteOnFinalize) : base((global::OpenGl_StateInterface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Chronometer {
		public OSD_Chronometer(global::OSD_Chronometer* instance) : base((global::OSD_Chronometer*)instance) { }
		public OSD_Chronometer(global::OSD_Chronometer* instance, bool deleteOnFinalize) : base((global::OSD_Chronometer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Directory {
		public OSD_Directory(global::OSD_Directory* instance) : base((global::OSD_FileNode*)instance) { }
		public OSD_Directory(global::OSD_Directory* instance, bool deleteOnFinalize) : base((global::OSD_FileNode*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_DirectoryIterator {
		public OSD_DirectoryIterator(global::OSD_DirectoryIterator* instance) : base((global::OSD_DirectoryIterator*)instance) { }
		public OSD_DirectoryIterator(global::OSD_DirectoryIterator* instance, bool deleteOnFinalize) : base((global::OSD_DirectoryIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Disk {
		public OSD_Disk(global::OSD_Disk* instance) : base((global::OSD_Disk*)instance) { }
		public OSD_Disk(global::OSD_Disk* instance, bool deleteOnFinalize) : base((global::OSD_Disk*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Environment {
		public OSD_Environment(global::OSD_Environment* instance) : base((global::OSD_Environment*)instance) { }
		public OSD_Environment(global::OSD_Environment* instance, bool deleteOnFinalize) : base((global::OSD_Environment*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Error {
		public OSD_Error(global::OSD_Error* instance) : base((global::OSD_Error*)instance) { }
		public OSD_Error(global::OSD_Error* instance, bool deleteOnFinalize) : base((global::OSD_Error*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_File {
		public OSD_File(global::OSD_File* instance) : base((global::OSD_FileNode*)instance) { }
		public OSD_File(global::OSD_File* instance, bool deleteOnFinalize) : base((global::OSD_FileNode*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_FileIterator {
		public OSD_FileIterator(global::OSD_FileIterator* instance) : base((global::OSD_FileIterator*)instance) { }
		public OSD_FileIterator(global::OSD_FileIterator* instance, bool deleteOnFinalize) : base((global::OSD_FileIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_FileNode {
		public OSD_FileNode(global::OSD_FileNode* instance) : base((global::OSD_FileNode*)instance) { }
		public OSD_FileNode(global::OSD_FileNode* instance, bool deleteOnFinalize) : base((global::OSD_FileNode*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Host {
		public OSD_Host(global::OSD_Host* instance) : base((global::OSD_Host*)instance) { }
		public OSD_Host(global::OSD_Host* instance, bool deleteOnFinalize) : base((global::OSD_Host*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_MAllocHook {
		public OSD_MAllocHook(global::OSD_MAllocHook* instance) : base((global::OSD_MAllocHook*)instance) { }
		public OSD_MAllocHook(global::OSD_MAllocHook* instance, bool deleteOnFinalize) : base((global::OSD_MAllocHook*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_MemInfo {
		public OSD_MemInfo(global::OSD_MemInfo* instance) : base((global::OSD_MemInfo*)instance) { }
		public OSD_MemInfo(global::OSD_MemInfo* instance, bool deleteOnFinalize) : base((global::OSD_MemInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Parallel {
		public OSD_Parallel(global::OSD_Parallel* instance) : base((global::OSD_Parallel*)instance) { }
		public OSD_Parallel(global::OSD_Parallel* instance, bool deleteOnFinalize) : base((global::OSD_Parallel*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Path {
		public OSD_Path(global::OSD_Path* instance) : base((global::OSD_Path*)instance) { }
		public OSD_Path(global::OSD_Path* instance, bool deleteOnFinalize) : base((global::OSD_Path*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_PerfMeter {
		public OSD_PerfMeter(global::OSD_PerfMeter* instance) : base((global::OSD_PerfMeter*)instance) { }
		public OSD_PerfMeter(global::OSD_PerfMeter* instance, bool deleteOnFinalize) : base((global::OSD_PerfMeter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Process {
		public OSD_Process(global::OSD_Process* instance) : base((global::OSD_Process*)instance) { }
		public OSD_Process(global::OSD_Process* instance, bool deleteOnFinalize) : base((global::OSD_Process*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Protection {
		public OSD_Protection(global::OSD_Protection* instance) : base((global::OSD_Protection*)instance) { }
		public OSD_Protection(global::OSD_Protection* instance, bool deleteOnFinalize) : base((global::OSD_Protection*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_SharedLibrary {
		public OSD_SharedLibrary(global::OSD_SharedLibrary* instance) : base((global::OSD_SharedLibrary*)instance) { }
		public OSD_SharedLibrary(global::OSD_SharedLibrary* instance, bool deleteOnFinalize) : base((global::OSD_SharedLibrary*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Thread {
		public OSD_Thread(global::OSD_Thread* instance) : base((global::OSD_Thread*)instance) { }
		public OSD_Thread(global::OSD_Thread* instance, bool deleteOnFinalize) : base((global::OSD_Thread*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class OSD_Timer {
		public OSD_Timer(global::OSD_Timer* instance) : base((global::OSD_Chronometer*)instance) { }
		public OSD_Timer(global::OSD_Timer* instance, bool deleteOnFinalize) : base((global::OSD_Chronometer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_Array1OfPinpointConstraint {
		public Plate_Array1OfPinpointConstraint(global::NativePinpointArray* instance) : base((global::Plate_Array1OfPinpointConstraint*)instance) { }
		public Plate_Array1OfPinpointConstraint(global::NativePinpointArray* instance, bool deleteOnFinalize) : base((global::Plate_Array1OfPinpointConstraint*)instance, deleteOnFinalize) { }
		public Plate_Array1OfPinpointConstraint(global::Plate_Array1OfPinpointConstraint* instance, bool deleteOnFinalize) : base((global::Plate_Array1OfPinpointConstraint*)instance, deleteOnFinalize) { }
		public Plate_Array1OfPinpointConstraint(uint p0) : this(global::Module1.New_Plate_Array1OfPinpointConstraint(p0), true) { }
	}
	public unsafe partial class Plate_D1 {
		public Plate_D1(global::Plate_D1* instance) : base((global::Plate_D1*)instance) { }
		public Plate_D1(global::Plate_D1* instance, bool deleteOnFinalize) : base((global::Plate_D1*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_D2 {
		public Plate_D2(global::Plate_D2* instance) : base((global::Plate_D2*)instance) { }
		public Plate_D2(global::Plate_D2* instance, bool deleteOnFinalize) : base((global::Plate_D2*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_D3 {
		public Plate_D3(global::Plate_D3* instance) : base((global::Plate_D3*)instance) { }
		public Plate_D3(global::Plate_D3* instance, bool deleteOnFinalize) : base((global::Plate_D3*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_FreeGtoCConstraint {
		public Plate_FreeGtoCConstraint(global::Plate_FreeGtoCConstraint* instance) : base((global::Plate_FreeGtoCConstraint*)instance) { }
		public Plate_FreeGtoCConstraint(global::Plate_FreeGtoCConstraint* instance, bool deleteOnFinalize) : base((global::Plate_FreeGtoCConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_GlobalTranslationConstraint {
		public Plate_GlobalTranslationConstraint(global::Plate_GlobalTranslationConstraint* instance) : base((global::Plate_GlobalTranslationConstraint*)instance) { }
		public Plate_GlobalTranslationConstraint(global::Plate_GlobalTranslationConstraint* instance, bool deleteOnFinalize) : base((global::Plate_GlobalTranslationConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_GtoCConstraint {
		public Plate_GtoCConstraint(global::Plate_GtoCConstraint* instance) : base((global::Plate_GtoCConstraint*)instance) { }
		public Plate_GtoCConstraint(global::Plate_GtoCConstraint* instance, bool deleteOnFinalize) : base((global::Plate_GtoCConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_LinearScalarConstraint {
		public Plate_LinearScalarConstraint(global::Plate_LinearScalarConstraint* instance) : base((global::Plate_LinearScalarConstraint*)instance) { }
		public Plate_LinearScalarConstraint(global::Plate_LinearScalarConstraint* instance, bool deleteOnFinalize) : base((global::Plate_LinearScalarConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_LinearXYZConstraint {
		public Plate_LinearXYZConstraint(global::Plate_LinearXYZConstraint* instance) : base((global::Plate_LinearXYZConstraint*)instance) { }
		public Plate_LinearXYZConstraint(global::Plate_LinearXYZConstraint* instance, bool deleteOnFinalize) : base((global::Plate_LinearXYZConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_LineConstraint {
		public Plate_LineConstraint(global::Plate_LineConstraint* instance) : base((global::Plate_LineConstraint*)instance) { }
		public Plate_LineConstraint(global::Plate_LineConstraint* instance, bool deleteOnFinalize) : base((global::Plate_LineConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_PinpointConstraint {
		public Plate_PinpointConstraint(global::Plate_PinpointConstraint* instance) : base((global::Plate_PinpointConstraint*)instance) { }
		public Plate_PinpointConstraint(global::Plate_PinpointConstraint* instance, bool deleteOnFinalize) : base((global::Plate_PinpointConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_PlaneConstraint {
		public Plate_PlaneConstraint(global::Plate_PlaneConstraint* instance) : base((global::Plate_PlaneConstraint*)instance) { }
		public Plate_PlaneConstraint(global::Plate_PlaneConstraint* instance, bool deleteOnFinalize) : base((global::Plate_PlaneConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_Plate {
		public Plate_Plate(global::Plate_Plate* instance) : base((global::Plate_Plate*)instance) { }
		public Plate_Plate(global::Plate_Plate* instance, bool deleteOnFinalize) : base((global::Plate_Plate*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_SampledCurveConstraint {
		public Plate_SampledCurveConstraint(global::Plate_SampledCurveConstraint* instance) : base((global::Plate_SampledCurveConstraint*)instance) { }
		public Plate_SampledCurveConstraint(global::Plate_SampledCurveConstraint* instance, bool deleteOnFinalize) : base((global::Plate_SampledCurveConstraint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Plate_SequenceOfPinpointConstraint {
		public Plate_SequenceOfPinpointConstraint(global::NativePinpointConstraintSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public Plate_SequenceOfPinpointConstraint(global::NativePinpointConstraintSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public Plate_SequenceOfPinpointConstraint(global::Plate_SequenceOfPinpointConstraint* instance) : base((global::NCollection_BaseSequence*)instance) { }
	}
	public unsafe partial class PLib_DoubleJacobiPolynomial {
		public PLib_DoubleJacobiPolynomial(global::PLib_DoubleJacobiPolynomial* instance) : base((global::PLib_DoubleJacobiPolynomial*)instance) { }
		public PLib_DoubleJacobiPolynomial(global::PLib_DoubleJacobiPolynomial* instance, bool deleteOnFinalize) : base((global::PLib_DoubleJacobiPolynomial*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Poly_Array1OfTriangle {
		public Poly_Array1OfTriangle(global::NativeArray1OfTriangle* instance) : base((global::Poly_Array1OfTriangle*)instance) { }
		public Poly_Array1OfTriangle(global::NativeArray1OfTriangle* instance, bool deleteOnFinalize) : base((global::Poly_Array1OfTriangle*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Poly_CoherentLink {
		public Poly_CoherentLink(global::Poly_CoherentLink* instance) : base((global::Poly_CoherentLink*)instance) { }
		public Poly_CoherentLink(global::Poly_CoherentLink* instance, bool deleteOnFinalize) : base((global::Poly_CoherentLink*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Poly_CoherentNode {
		public Poly_CoherentNode(global::Poly_CoherentNode* instance) : base((global::gp_XYZ*)instance) { }
		public Poly_CoherentNode(global::Poly_CoherentNode* instance, bool deleteOnFinalize) : base((global::gp_XYZ*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Poly_CoherentTriangle {
		public Poly_CoherentTriangle(global::Poly_CoherentTriangle* instance) : base((global::Poly_CoherentTriangle*)instance) { }
		public Poly_CoherentTriangle(global::Poly_CoherentTriangle* instance, bool deleteOnFinalize) : base((global::Poly_CoherentTriangle*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Poly_Connect {
		public Poly_Connect(global::Poly_Connect* instance) : base((global::Poly_Connect*)instance) { }
		public Poly_Connect(global::Poly_Connect* instance, bool deleteOnFinalize) : base((global::Poly_Connect*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Poly_ListOfTriangulation {
		public Poly_ListOfTriangulation(global::NativeTriangulationList* instance) : base((global::NCollection_BaseList*)instance) { }
		public Poly_ListOfTriangulation(global::NativeTriangulationList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public Poly_ListOfTriangulation(global::Poly_ListOfTriangulation* instance) : base((global::NCollection_BaseList*)instance) { }
		public Poly_ListOfTriangulation(void* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class Poly_MakeLoops {
		public Poly_MakeLoops(global::Poly_MakeLoops* instance) : base((global::Poly_MakeLoops*)instance) { }
		public Poly_MakeLoops(global::Poly_MakeLoops* instance, bool deleteOnFinalize) : base((global::Poly_MakeLoops*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Poly_Triangle {
		public Poly_Triangle(global::Poly_Triangle* instance) : base((global::Poly_Triangle*)instance) { }
		public Poly_Triangle(global::Poly_Triangle* instance, bool deleteOnFinalize) : base((global::Poly_Triangle*)instance, deleteOnFinalize) { }
		public Poly_Triangle(void* instance) : base((global::Poly_Triangle*)instance) { }
	}
	public unsafe partial class ProjLib_ComputeApprox {
		public ProjLib_ComputeApprox(global::ProjLib_ComputeApprox* instance) : base((global::ProjLib_ComputeApprox*)instance) { }
		public ProjLib_ComputeApprox(global::ProjLib_ComputeApprox* instance, bool deleteOnFinalize) : base((global::ProjLib_ComputeApprox*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjLib_ComputeApproxOnPolarSurface {
		public ProjLib_ComputeApproxOnPolarSurface(global::ProjLib_ComputeApproxOnPolarSurface* instance) : base((global::ProjLib_ComputeApproxOnPolarSurface*)instance) { }
		public ProjLib_ComputeApproxOnPolarSurface(global::ProjLib_ComputeApproxOnPolarSurface* instance, bool deleteOnFinalize) : base((global::ProjLib_ComputeApproxOnPolarSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjLib_Cone {
		public ProjLib_Cone(global::ProjLib_Cone* instance) : base((global::ProjLib_Projector*)instance) { }
		public ProjLib_Cone(global::ProjLib_Cone* instance, bool deleteOnFinalize) : base((global::ProjLib_Projector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjLib_Cylinder {
		public ProjLib_Cylinder(global::ProjLib_Cylinder* instance) : base((global::ProjLib_Projector*)instance) { }
		public ProjLib_Cylinder(global::ProjLib_Cylinder* instance, bool deleteOnFinalize) : base((global::ProjLib_Projector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjLib_Plane {
		public ProjLib_Plane(global::ProjLib_Plane* instance) : base((global::ProjLib_Projector*)instance) { }
		public ProjLib_Plane(global::ProjLib_Plane* instance, bool deleteOnFinalize) : base((global::ProjLib_Projector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjLib_PrjFunc {
		public ProjLib_PrjFunc(global::ProjLib_PrjFunc* instance) : base((global::math_FunctionSetWithDerivatives*)instance) { }
		public ProjLib_PrjFunc(global::ProjLib_PrjFunc* instance, bool deleteOnFinalize) : base((global::math_FunctionSetWithDerivatives*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjLib_PrjResolve {
		public ProjLib_PrjResolve(global::ProjLib_PrjResolve* instance) : base((global::ProjLib_PrjResolve*)instance) { }
		public ProjLib_PrjResolve(global::ProjLib_PrjResolve* instance, bool deleteOnFinalize) : base((global::ProjLib_PrjResolve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjLib_ProjectOnSurface {
		public ProjLib_ProjectOnSurface(global::ProjLib_ProjectOnSurface* instance) : base((global::ProjLib_ProjectOnSurface*)instance) { }
		public ProjLib_ProjectOnSurface(global::ProjLib_ProjectOnSurface* instance, bool deleteOnFinalize) : base((global::ProjLib_ProjectOnSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjLib_Projector {
		public ProjLib_Projector(global::ProjLib_Projector* instance) : base((global::ProjLib_Projector*)instance) { }
		public ProjLib_Projector(global::ProjLib_Projector* instance, bool deleteOnFinalize) : base((global::ProjLib_Projector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjLib_Sphere {
		public ProjLib_Sphere(global::ProjLib_Sphere* instance) : base((global::ProjLib_Projector*)instance) { }
		public ProjLib_Sphere(global::ProjLib_Sphere* instance, bool deleteOnFinalize) : base((global::ProjLib_Projector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ProjLib_Torus {
		public ProjLib_Torus(global::ProjLib_Torus* instance) : base((global::ProjLib_Projector*)instance) { }
		public ProjLib_Torus(global::ProjLib_Torus* instance, bool deleteOnFinalize) : base((global::ProjLib_Projector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Prs3d_DimensionUnits {
		public Prs3d_DimensionUnits(global::Prs3d_DimensionUnits* instance) : base((global::Prs3d_DimensionUnits*)instance) { }
		public Prs3d_DimensionUnits(global::Prs3d_DimensionUnits* instance, bool deleteOnFinalize) : base((global::Prs3d_DimensionUnits*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Prs3d_Root {
		public Prs3d_Root(global::Prs3d_Root* instance) : base((global::Prs3d_Root*)instance) { }
		public Prs3d_Root(global::Prs3d_Root* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Prs3d_Text {
		public Prs3d_Text(global::Prs3d_Text* instance) : base((global::Prs3d_Text*)instance) { }
		public Prs3d_Text(global::Prs3d_Text* instance, bool deleteOnFinalize) : base((global::Prs3d_Text*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Prs3d_ToolCylinder {
		public Prs3d_ToolCylinder(global::Prs3d_ToolCylinder* instance) : base((global::Prs3d_ToolQuadric*)instance) { }
		public Prs3d_ToolCylinder(global::Prs3d_ToolCylinder* instance, bool deleteOnFinalize) : base((global::Prs3d_ToolQuadric*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Prs3d_ToolDisk {
		public Prs3d_ToolDisk(global::Prs3d_ToolDisk* instance) : base((global::Prs3d_ToolQuadric*)instance) { }
		public Prs3d_ToolDisk(global::Prs3d_ToolDisk* instance, bool deleteOnFinalize) : base((global::Prs3d_ToolQuadric*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Prs3d_ToolQuadric {
		public Prs3d_ToolQuadric(global::Prs3d_ToolQuadric* instance) : base((global::Prs3d_ToolQuadric*)instance) { }
		public Prs3d_ToolQuadric(global::Prs3d_ToolQuadric* instance, bool deleteOnFinalize) : base((global::Prs3d_ToolQuadric*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Prs3d_ToolSphere {
		public Prs3d_ToolSphere(global::Prs3d_ToolSphere* instance) : base((global::Prs3d_ToolQuadric*)instance) { }
		public Prs3d_ToolSphere(global::Prs3d_ToolSphere* instance, bool deleteOnFinalize) : base((global::Prs3d_ToolQuadric*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class PrsMgr_ListOfPresentableObjects {
		public PrsMgr_ListOfPresentableObjects(global::NativeChildList* instance) : base((global::NCollection_BaseList*)instance) { }
		public PrsMgr_ListOfPresentableObjects(global::NativeChildList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public PrsMgr_ListOfPresentableObjects(global::PrsMgr_ListOfPresentableObjects* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class PrsMgr_Presentations {
		public PrsMgr_Presentations(global::NativePresentationList* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public PrsMgr_Presentations(global::NativePresentationList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Quantity_Array1OfColor {
		public Quantity_Array1OfColor(global::NativeObjectHandle* instance) : base((global::Quantity_Array1OfColor*)instance) { }
		public Quantity_Array1OfColor(global::NativeObjectHandle* instance, bool deleteOnFinalize) : base((global::Quantity_Array1OfColor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Quantity_Color {
		public Quantity_Color(global::Quantity_Color* instance) : base((global::Quantity_Color*)instance) { }
		public Quantity_Color(global::Quantity_Color* instance, bool deleteOnFinalize) : base((global::Quantity_Color*)instance, deleteOnFinalize) { }
		public Quantity_Color() : this(global::Module1.New_Quantity_Color(), true) { }
	}
	public unsafe partial class Quantity_ColorRGBA {
		public Quantity_ColorRGBA(global::Quantity_ColorRGBA* instance) : base((global::Quantity_ColorRGBA*)instance) { }
		public Quantity_ColorRGBA(global::Quantity_ColorRGBA* instance, bool deleteOnFinalize) : base((global::Quantity_ColorRGBA*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Resource_DataMapOfAsciiStringAsciiString {
		public Resource_DataMapOfAsciiStringAsciiString(global::NativeDataMapOfAsciiStringAsciiString* instance) : base((global::NCollection_BaseMap*)instance) { }
		public Resource_DataMapOfAsciiStringAsciiString(global::NativeDataMapOfAsciiStringAsciiString* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public Resource_DataMapOfAsciiStringAsciiString(void* instance) : base((global::NCollection_BaseMap*)instance) { }
	}
	public unsafe partial class Resource_LexicalCompare {
		public Resource_LexicalCompare(global::Resource_LexicalCompare* instance) : base((global::Resource_LexicalCompare*)instance) { }
		public Resource_LexicalCompare(global::Resource_LexicalCompare* instance, bool deleteOnFinalize) : base((global::Resource_LexicalCompare*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RWGltf_DracoParameters {
		public RWGltf_DracoParameters(global::RWGltf_DracoParameters* instance) : base((global::RWGltf_DracoParameters*)instance) { }
		public RWGltf_DracoParameters(global::RWGltf_DracoParameters* instance, bool deleteOnFinalize) : base((global::RWGltf_DracoParameters*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class RWMesh_CoordinateSystemConverter {
		public RWMesh_CoordinateSystemConverter(global::RWMesh_CoordinateSystemConverter* instance) : base((global::RWMesh_CoordinateSystemConverter*)instance) { }
		public RWMesh_CoordinateSystemConverter(global::RWMesh_CoordinateSystemConverter* instance, bool deleteOnFinalize) : base((global::RWMesh_CoordinateSystemConverter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Select3D_Pnt {
		public Select3D_Pnt(global::Select3D_Pnt* instance) : base((global::Select3D_Pnt*)instance) { }
		public Select3D_Pnt(global::Select3D_Pnt* instance, bool deleteOnFinalize) : base((global::Select3D_Pnt*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Select3D_PointData {
		public Select3D_PointData(global::Select3D_PointData* instance) : base((global::Select3D_PointData*)instance) { }
		public Select3D_PointData(global::Select3D_PointData* instance, bool deleteOnFinalize) : base((global::Select3D_PointData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Select3D_TypeOfSensitivity {
		public Select3D_TypeOfSensitivity(global::Select3D_TypeOfSensitivity* instance) : base((global::Select3D_TypeOfSensitivity*)instance) { }
		public Select3D_TypeOfSensitivity(global::Select3D_TypeOfSensitivity* instance, bool deleteOnFinalize) : base((global::Select3D_TypeOfSensitivity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SelectBasics_PickResult {
		public SelectBasics_PickResult(global::SelectBasics_PickResult* instance) : base((global::SelectBasics_PickResult*)instance) { }
		public SelectBasics_PickResult(global::SelectBasics_PickResult* instance, bool deleteOnFinalize) : base((global::SelectBasics_PickResult*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SelectBasics_SelectingVolumeManager {
		public SelectBasics_SelectingVolumeManager(global::SelectBasics_SelectingVolumeManager* instance) : base((global::SelectBasics_SelectingVolumeManager*)instance) { }
		public SelectBasics_SelectingVolumeManager(global::SelectBasics_SelectingVolumeManager* instance, bool deleteOnFinalize) : base((global::SelectBasics_SelectingVolumeManager*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SelectMgr_ListOfFilter {
		public SelectMgr_ListOfFilter(global::NativeListOfFilter* instance) : base((global::NCollection_BaseList*)instance) { }
		public SelectMgr_ListOfFilter(global::NativeListOfFilter* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public SelectMgr_ListOfFilter(global::SelectMgr_ListOfFilter* instance) : base((global::NCollection_BaseList*)instance) { }
		public SelectMgr_ListOfFilter(void* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class SelectMgr_SelectableObjectSet {
		public SelectMgr_SelectableObjectSet(global::SelectMgr_SelectableObjectSet* instance) : base((global::SelectMgr_SelectableObjectSet*)instance) { }
		public SelectMgr_SelectableObjectSet(global::SelectMgr_SelectableObjectSet* instance, bool deleteOnFinalize) : base((global::SelectMgr_SelectableObjectSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SelectMgr_SelectingVolumeManager {
		public SelectMgr_SelectingVolumeManager(global::SelectMgr_SelectingVolumeManager* instance) : base((global::SelectBasics_SelectingVolumeManager*)instance) { }
		public SelectMgr_SelectingVolumeManager(global::SelectMgr_SelectingVolumeManager* instance, bool deleteOnFinalize) : base((global::SelectBasics_SelectingVolumeManager*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SelectMgr_SensitiveEntitySet {
		public SelectMgr_SensitiveEntitySet(global::SelectMgr_SensitiveEntitySet* instance) : base((global::NativeHandleStruct*)instance) { }
		public SelectMgr_SensitiveEntitySet(global::SelectMgr_SensitiveEntitySet* instance, bool deleteOnFinalize) : base((global::NativeHandleStruct*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SelectMgr_SequenceOfOwner {
		public SelectMgr_SequenceOfOwner(global::NativeSequenceOfOwner* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public SelectMgr_SequenceOfOwner(global::NativeSequenceOfOwner* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public SelectMgr_SequenceOfOwner(global::SelectMgr_SequenceOfOwner* instance) : base((global::NCollection_BaseSequence*)instance) { }
	}
	public unsafe partial class SelectMgr_SequenceOfSelection {
		public SelectMgr_SequenceOfSelection(global::NativeSequenceOfSelection* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public SelectMgr_SequenceOfSelection(global::NativeSequenceOfSelection* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public SelectMgr_SequenceOfSelection(global::SelectMgr_SequenceOfSelection* instance) : base((global::NCollection_BaseSequence*)instance) { }
	}
	public unsafe partial class SelectMgr_SortCriterion {
		public SelectMgr_SortCriterion(global::opencascade.NativeSensitiveEntityHandle* instance) : base((global::SelectMgr_SortCriterion*)instance) { }
		public SelectMgr_SortCriterion(global::SelectMgr_SortCriterion* instance) : base((global::SelectMgr_SortCriterion*)instance) { }
		public SelectMgr_SortCriterion(global::SelectMgr_SortCriterion* instance, bool deleteOnFinalize) : base((global::SelectMgr_SortCriterion*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SelectMgr_ViewClipRange {
		public SelectMgr_ViewClipRange(global::SelectMgr_ViewClipRange* instance) : base((global::SelectMgr_ViewClipRange*)instance) { }
		public SelectMgr_ViewClipRange(global::SelectMgr_ViewClipRange* instance, bool deleteOnFinalize) : base((global::SelectMgr_ViewClipRange*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeAnalysis_CheckSmallFace {
		public ShapeAnalysis_CheckSmallFace(global::ShapeAnalysis_CheckSmallFace* instance) : base((global::ShapeAnalysis_CheckSmallFace*)instance) { }
		public ShapeAnalysis_CheckSmallFace(global::ShapeAnalysis_CheckSmallFace* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_CheckSmallFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeAnalysis_Curve {
		public ShapeAnalysis_Curve(global::ShapeAnalysis_Curve* instance) : base((global::ShapeAnalysis_Curve*)instance) { }
		public ShapeAnalysis_Curve(global::ShapeAnalysis_Curve* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeAnalysis_DataMapOfShapeListOfReal {
		public ShapeAnalysis_DataMapOfShapeListOfReal(global::NativeDataMapOfShapeListOfReal* instance) : base((global::NCollection_BaseMap*)instance) { }
		public ShapeAnalysis_DataMapOfShapeListOfReal(global::NativeDataMapOfShapeListOfReal* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public ShapeAnalysis_DataMapOfShapeListOfReal(global::ShapeAnalysis_DataMapOfShapeListOfReal* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public ShapeAnalysis_DataMapOfShapeListOfReal() : this(global::Module1.New_ShapeAnalysis_DataMapOfShapeListOfReal(), true) { }
	}
	public unsafe partial class ShapeAnalysis_Edge {
		public ShapeAnalysis_Edge(global::ShapeAnalysis_Edge* instance) : base((global::ShapeAnalysis_Edge*)instance) { }
		public ShapeAnalysis_Edge(global::ShapeAnalysis_Edge* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_Edge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeAnalysis_FreeBounds {
		public ShapeAnalysis_FreeBounds(global::ShapeAnalysis_FreeBounds* instance) : base((global::ShapeAnalysis_FreeBounds*)instance) { }
		public ShapeAnalysis_FreeBounds(global::ShapeAnalysis_FreeBounds* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_FreeBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeAnalysis_FreeBoundsProperties {
		public ShapeAnalysis_FreeBoundsProperties(global::ShapeAnalysis_FreeBoundsProperties* instance) : base((global::ShapeAnalysis_FreeBoundsProperties*)instance) { }
		public ShapeAnalysis_FreeBoundsProperties(global::ShapeAnalysis_FreeBoundsProperties* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_FreeBoundsProperties*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeAnalysis_SequenceOfFreeBounds {
		public ShapeAnalysis_SequenceOfFreeBounds(global::ShapeAnalysis_SequenceOfFreeBounds* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public ShapeAnalysis_SequenceOfFreeBounds(global::ShapeAnalysis_SequenceOfFreeBounds* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeAnalysis_ShapeContents {
		public ShapeAnalysis_ShapeContents(global::ShapeAnalysis_ShapeContents* instance) : base((global::ShapeAnalysis_ShapeContents*)instance) { }
		public ShapeAnalysis_ShapeContents(global::ShapeAnalysis_ShapeContents* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_ShapeContents*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeAnalysis_ShapeTolerance {
		public ShapeAnalysis_ShapeTolerance(global::ShapeAnalysis_ShapeTolerance* instance) : base((global::ShapeAnalysis_ShapeTolerance*)instance) { }
		public ShapeAnalysis_ShapeTolerance(global::ShapeAnalysis_ShapeTolerance* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_ShapeTolerance*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeAnalysis_Shell {
		public ShapeAnalysis_Shell(global::ShapeAnalysis_Shell* instance) : base((global::ShapeAnalysis_Shell*)instance) { }
		public ShapeAnalysis_Shell(global::ShapeAnalysis_Shell* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_Shell*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeAnalysis_WireOrder {
		public ShapeAnalysis_WireOrder(global::ShapeAnalysis_WireOrder* instance) : base((global::ShapeAnalysis_WireOrder*)instance) { }
		public ShapeAnalysis_WireOrder(global::ShapeAnalysis_WireOrder* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_WireOrder*)instance, deleteOnFinalize) { }
		public ShapeAnalysis_WireOrder() : this(global::Module1.New_ShapeAnalysis_WireOrder(), true) { }
	}
	public unsafe partial class ShapeAnalysis_WireVertex {
		public ShapeAnalysis_WireVertex(global::ShapeAnalysis_WireVertex* instance) : base((global::ShapeAnalysis_WireVertex*)instance) { }
		public ShapeAnalysis_WireVertex(global::ShapeAnalysis_WireVertex* instance, bool deleteOnFinalize) : base((global::ShapeAnalysis_WireVertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeBuild_Edge {
		public ShapeBuild_Edge(global::ShapeBuild_Edge* instance) : base((global::ShapeBuild_Edge*)instance) { }
		public ShapeBuild_Edge(global::ShapeBuild_Edge* instance, bool deleteOnFinalize) : base((global::ShapeBuild_Edge*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeBuild_Vertex {
		public ShapeBuild_Vertex(global::ShapeBuild_Vertex* instance) : base((global::ShapeBuild_Vertex*)instance) { }
		public ShapeBuild_Vertex(global::ShapeBuild_Vertex* instance, bool deleteOnFinalize) : base((global::ShapeBuild_Vertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeConstruct_Curve {
		public ShapeConstruct_Curve(global::ShapeConstruct_Curve* instance) : base((global::ShapeConstruct_Curve*)instance) { }
		public ShapeConstruct_Curve(global::ShapeConstruct_Curve* instance, bool deleteOnFinalize) : base((global::ShapeConstruct_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeConstruct_MakeTriangulation {
		public ShapeConstruct_MakeTriangulation(global::ShapeConstruct_MakeTriangulation* instance) : base((global::BRepBuilderAPI_MakeShape*)instance) { }
		public ShapeConstruct_MakeTriangulation(global::ShapeConstruct_MakeTriangulation* instance, bool deleteOnFinalize) : base((global::BRepBuilderAPI_MakeShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeCustom_Curve {
		public ShapeCustom_Curve(global::ShapeCustom_Curve* instance) : base((global::ShapeCustom_Curve*)instance) { }
		public ShapeCustom_Curve(global::ShapeCustom_Curve* instance, bool deleteOnFinalize) : base((global::ShapeCustom_Curve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeCustom_Surface {
		public ShapeCustom_Surface(global::ShapeCustom_Surface* instance) : base((global::ShapeCustom_Surface*)instance) { }
		public ShapeCustom_Surface(global::ShapeCustom_Surface* instance, bool deleteOnFinalize) : base((global::ShapeCustom_Surface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeDefinition {
		public ShapeDefinition(global::ShapeDefinition* instance) : base((global::ShapeDefinition*)instance) { }
		public ShapeDefinition(global::StepRepr_ShapeDefinition* instance) : base((global::ShapeDefinition*)instance) { }
		public ShapeDefinition(global::StepRepr_ShapeDefinition* instance, bool deleteOnFinalize) : base((global::ShapeDefinition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeExtend_DataMapOfShapeListOfMsg {
		public ShapeExtend_DataMapOfShapeListOfMsg(global::NativeDataMapOfShapeListOfMsg* instance) : base((global::NCollection_BaseMap*)instance) { }
		public ShapeExtend_DataMapOfShapeListOfMsg(global::NativeDataMapOfShapeListOfMsg* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public ShapeExtend_DataMapOfShapeListOfMsg(global::ShapeExtend_DataMapOfShapeListOfMsg* instance) : base((global::NCollection_BaseMap*)instance) { }
	}
	public unsafe partial class ShapeExtend_DataMapOfTransientListOfMsg {
		public ShapeExtend_DataMapOfTransientListOfMsg(global::NativeTransientListMap* instance) : base((global::NCollection_BaseMap*)instance) { }
		public ShapeExtend_DataMapOfTransientListOfMsg(global::NativeTransientListMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public ShapeExtend_DataMapOfTransientListOfMsg(global::ShapeExtend_DataMapOfTransientListOfMsg* instance) : base((global::NCollection_BaseMap*)instance) { }
	}
	public unsafe partial class ShapeExtend_Explorer {
		public ShapeExtend_Explorer(global::ShapeExtend_Explorer* instance) : base((global::ShapeExtend_Explorer*)instance) { }
		public ShapeExtend_Explorer(global::ShapeExtend_Explorer* instance, bool deleteOnFinalize) : base((global::ShapeExtend_Explorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeFix_EdgeConnect {
		public ShapeFix_EdgeConnect(global::ShapeFix_EdgeConnect* instance) : base((global::ShapeFix_EdgeConnect*)instance) { }
		public ShapeFix_EdgeConnect(global::ShapeFix_EdgeConnect* instance, bool deleteOnFinalize) : base((global::ShapeFix_EdgeConnect*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeFix_FaceConnect {
		public ShapeFix_FaceConnect(global::ShapeFix_FaceConnect* instance) : base((global::ShapeFix_FaceConnect*)instance) { }
		public ShapeFix_FaceConnect(global::ShapeFix_FaceConnect* instance, bool deleteOnFinalize) : base((global::ShapeFix_FaceConnect*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeFix_FreeBounds {
		public ShapeFix_FreeBounds(global::ShapeFix_FreeBounds* instance) : base((global::ShapeFix_FreeBounds*)instance) { }
		public ShapeFix_FreeBounds(global::ShapeFix_FreeBounds* instance, bool deleteOnFinalize) : base((global::ShapeFix_FreeBounds*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeFix_IntersectionTool {
		public ShapeFix_IntersectionTool(global::ShapeFix_IntersectionTool* instance) : base((global::ShapeFix_IntersectionTool*)instance) { }
		public ShapeFix_IntersectionTool(global::ShapeFix_IntersectionTool* instance, bool deleteOnFinalize) : base((global::ShapeFix_IntersectionTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeFix_SequenceOfWireSegment {
		public ShapeFix_SequenceOfWireSegment(global::WireSegmentSequenceNative* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public ShapeFix_SequenceOfWireSegment(global::WireSegmentSequenceNative* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeFix_ShapeTolerance {
		public ShapeFix_ShapeTolerance(global::ShapeFix_ShapeTolerance* instance) : base((global::ShapeFix_ShapeTolerance*)instance) { }
		public ShapeFix_ShapeTolerance(global::ShapeFix_ShapeTolerance* instance, bool deleteOnFinalize) : base((global::ShapeFix_ShapeTolerance*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeFix_SplitTool {
		public ShapeFix_SplitTool(global::ShapeFix_SplitTool* instance) : base((global::ShapeFix_SplitTool*)instance) { }
		public ShapeFix_SplitTool(global::ShapeFix_SplitTool* instance, bool deleteOnFinalize) : base((global::ShapeFix_SplitTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeFix_WireSegment {
		public ShapeFix_WireSegment(global::ShapeFix_WireSegment* instance) : base((global::ShapeFix_WireSegment*)instance) { }
		public ShapeFix_WireSegment(global::ShapeFix_WireSegment* instance, bool deleteOnFinalize) : base((global::ShapeFix_WireSegment*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeFix_WireVertex {
		public ShapeFix_WireVertex(global::ShapeFix_WireVertex* instance) : base((global::ShapeFix_WireVertex*)instance) { }
		public ShapeFix_WireVertex(global::ShapeFix_WireVertex* instance, bool deleteOnFinalize) : base((global::ShapeFix_WireVertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeProcess_OperLibrary {
		public ShapeProcess_OperLibrary(global::ShapeProcess_OperLibrary* instance) : base((global::ShapeProcess_OperLibrary*)instance) { }
		public ShapeProcess_OperLibrary(global::ShapeProcess_OperLibrary* instance, bool deleteOnFinalize) : base((global::ShapeProcess_OperLibrary*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeProcessAPI_ApplySequence {
		public ShapeProcessAPI_ApplySequence(global::ShapeProcessAPI_ApplySequence* instance) : base((global::ShapeProcessAPI_ApplySequence*)instance) { }
		public ShapeProcessAPI_ApplySequence(global::ShapeProcessAPI_ApplySequence* instance, bool deleteOnFinalize) : base((global::ShapeProcessAPI_ApplySequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeUpgrade_ShapeConvertToBezier {
		public ShapeUpgrade_ShapeConvertToBezier(global::ShapeUpgrade_ShapeConvertToBezier* instance) : base((global::ShapeUpgrade_ShapeDivide*)instance) { }
		public ShapeUpgrade_ShapeConvertToBezier(global::ShapeUpgrade_ShapeConvertToBezier* instance, bool deleteOnFinalize) : base((global::ShapeUpgrade_ShapeDivide*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivide {
		public ShapeUpgrade_ShapeDivide(global::ShapeUpgrade_ShapeDivide* instance) : base((global::ShapeUpgrade_ShapeDivide*)instance) { }
		public ShapeUpgrade_ShapeDivide(global::ShapeUpgrade_ShapeDivide* instance, bool deleteOnFinalize) : base((global::ShapeUpgrade_ShapeDivide*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivideAngle {
		public ShapeUpgrade_ShapeDivideAngle(global::ShapeUpgrade_ShapeDivideAngle* instance) : base((global::ShapeUpgrade_ShapeDivide*)instance) { }
		public ShapeUpgrade_ShapeDivideAngle(global::ShapeUpgrade_ShapeDivideAngle* instance, bool deleteOnFinalize) : base((global::ShapeUpgrade_ShapeDivide*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivideArea {
		public ShapeUpgrade_ShapeDivideArea(global::ShapeUpgrade_ShapeDivideArea* instance) : base((global::ShapeUpgrade_ShapeDivide*)instance) { }
		public ShapeUpgrade_ShapeDivideArea(global::ShapeUpgrade_ShapeDivideArea* instance, bool deleteOnFinalize) : base((global::ShapeUpgrade_ShapeDivide*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivideClosed {
		public ShapeUpgrade_ShapeDivideClosed(global::ShapeUpgrade_ShapeDivideClosed* instance) : base((global::ShapeUpgrade_ShapeDivide*)instance) { }
		public ShapeUpgrade_ShapeDivideClosed(global::ShapeUpgrade_ShapeDivideClosed* instance, bool deleteOnFinalize) : base((global::ShapeUpgrade_ShapeDivide*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivideClosedEdges {
		public ShapeUpgrade_ShapeDivideClosedEdges(global::ShapeUpgrade_ShapeDivideClosedEdges* instance) : base((global::ShapeUpgrade_ShapeDivide*)instance) { }
		public ShapeUpgrade_ShapeDivideClosedEdges(global::ShapeUpgrade_ShapeDivideClosedEdges* instance, bool deleteOnFinalize) : base((global::ShapeUpgrade_ShapeDivide*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeUpgrade_ShapeDivideContinuity {
		public ShapeUpgrade_ShapeDivideContinuity(global::ShapeUpgrade_ShapeDivideContinuity* instance) : base((global::ShapeUpgrade_ShapeDivide*)instance) { }
		public ShapeUpgrade_ShapeDivideContinuity(global::ShapeUpgrade_ShapeDivideContinuity* instance, bool deleteOnFinalize) : base((global::ShapeUpgrade_ShapeDivide*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class ShapeUpgrade_ShellSewing {
		public ShapeUpgrade_ShellSewing(global::ShapeUpgrade_ShellSewing* instance) : base((global::ShapeUpgrade_ShellSewing*)instance) { }
		public ShapeUpgrade_ShellSewing(global::ShapeUpgrade_ShellSewing* instance, bool deleteOnFinalize) : base((global::ShapeUpgrade_ShellSewing*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Standard_CLocaleSentry {
		public Standard_CLocaleSentry(global::Standard_CLocaleSentry* instance) : base((global::Standard_CLocaleSentry*)instance) { }
		public Standard_CLocaleSentry(global::Standard_CLocaleSentry* instance, bool deleteOnFinalize) : base((global::Standard_CLocaleSentry*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Standard_ErrorHandler {
		public Standard_ErrorHandler(global::Standard_ErrorHandler* instance) : base((global::Standard_ErrorHandler*)instance) { }
		public Standard_ErrorHandler(global::Standard_ErrorHandler* instance, bool deleteOnFinalize) : base((global::Standard_ErrorHandler*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Standard_GUID {
		public Standard_GUID(global::Standard_GUID* instance) : base((global::Standard_GUID*)instance) { }
		public Standard_GUID(global::Standard_GUID* instance, bool deleteOnFinalize) : base((global::Standard_GUID*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Standard_MMgrRoot {
		public Standard_MMgrRoot(global::Standard_MMgrRoot* instance) : base((global::Standard_MMgrRoot*)instance) { }
		public Standard_MMgrRoot(global::Standard_MMgrRoot* instance, bool deleteOnFinalize) : base((global::Standard_MMgrRoot*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Standard_Transient {
		public Standard_Transient(global::_Occt.Standard_Transient* instance) : base((global::Standard_Transient*)instance) { }
		public Standard_Transient(global::native.Standard_Transient* instance) : base((global::Standard_Transient*)instance) { }
		protected Standard_Transient(global::NativeHandles.NativeInit.InitMode init) : base(init) { }
		public Standard_Transient(global::Occt.Standard_Transient._Internal.InstanceType* instance) : base((global::Standard_Transient*)instance) { }
		public Standard_Transient(global::Standard_Transient* instance) : base((global::Standard_Transient*)instance) { }
		public Standard_Transient(global::Standard_Transient* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_HLRToolShape {
		public StdPrs_HLRToolShape(global::StdPrs_HLRToolShape* instance) : base((global::StdPrs_HLRToolShape*)instance) { }
		public StdPrs_HLRToolShape(global::StdPrs_HLRToolShape* instance, bool deleteOnFinalize) : base((global::StdPrs_HLRToolShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_Isolines {
		public StdPrs_Isolines(global::StdPrs_Isolines* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_Isolines(global::StdPrs_Isolines* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_Plane {
		public StdPrs_Plane(global::StdPrs_Plane* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_Plane(global::StdPrs_Plane* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_PoleCurve {
		public StdPrs_PoleCurve(global::StdPrs_PoleCurve* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_PoleCurve(global::StdPrs_PoleCurve* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_ShadedShape {
		public StdPrs_ShadedShape(global::StdPrs_ShadedShape* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_ShadedShape(global::StdPrs_ShadedShape* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_ShadedSurface {
		public StdPrs_ShadedSurface(global::StdPrs_ShadedSurface* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_ShadedSurface(global::StdPrs_ShadedSurface* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_ToolPoint {
		public StdPrs_ToolPoint(global::StdPrs_ToolPoint* instance) : base((global::StdPrs_ToolPoint*)instance) { }
		public StdPrs_ToolPoint(global::StdPrs_ToolPoint* instance, bool deleteOnFinalize) : base((global::StdPrs_ToolPoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_ToolRFace {
		public StdPrs_ToolRFace(global::StdPrs_ToolRFace* instance) : base((global::StdPrs_ToolRFace*)instance) { }
		public StdPrs_ToolRFace(global::StdPrs_ToolRFace* instance, bool deleteOnFinalize) : base((global::StdPrs_ToolRFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_ToolTriangulatedShape {
		public StdPrs_ToolTriangulatedShape(global::StdPrs_ToolTriangulatedShape* instance) : base((global::StdPrs_ToolTriangulatedShape*)instance) { }
		public StdPrs_ToolTriangulatedShape(global::StdPrs_ToolTriangulatedShape* instance, bool deleteOnFinalize) : base((global::StdPrs_ToolTriangulatedShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_ToolVertex {
		public StdPrs_ToolVertex(global::StdPrs_ToolVertex* instance) : base((global::StdPrs_ToolVertex*)instance) { }
		public StdPrs_ToolVertex(global::StdPrs_ToolVertex* instance, bool deleteOnFinalize) : base((global::StdPrs_ToolVertex*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_WFDeflectionRestrictedFace {
		public StdPrs_WFDeflectionRestrictedFace(global::Prs3d_Root* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFDeflectionRestrictedFace(global::StdPrs_WFDeflectionRestrictedFace* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFDeflectionRestrictedFace(global::StdPrs_WFDeflectionRestrictedFace* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_WFDeflectionSurface {
		public StdPrs_WFDeflectionSurface(global::Prs3d_Root* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFDeflectionSurface(global::StdPrs_WFDeflectionSurface* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFDeflectionSurface(global::StdPrs_WFDeflectionSurface* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_WFPoleSurface {
		public StdPrs_WFPoleSurface(global::Prs3d_Root* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFPoleSurface(global::StdPrs_WFPoleSurface* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFPoleSurface(global::StdPrs_WFPoleSurface* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_WFRestrictedFace {
		public StdPrs_WFRestrictedFace(global::Prs3d_Root* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFRestrictedFace(global::StdPrs_WFRestrictedFace* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFRestrictedFace(global::StdPrs_WFRestrictedFace* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_WFShape {
		public StdPrs_WFShape(global::Prs3d_Root* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFShape(global::StdPrs_WFShape* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFShape(global::StdPrs_WFShape* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdPrs_WFSurface {
		public StdPrs_WFSurface(global::Prs3d_Root* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFSurface(global::StdPrs_WFSurface* instance) : base((global::Prs3d_Root*)instance) { }
		public StdPrs_WFSurface(global::StdPrs_WFSurface* instance, bool deleteOnFinalize) : base((global::Prs3d_Root*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StdSelect_BRepSelectionTool {
		public StdSelect_BRepSelectionTool(global::StdSelect_BRepSelectionTool* instance) : base((global::StdSelect_BRepSelectionTool*)instance) { }
		public StdSelect_BRepSelectionTool(global::StdSelect_BRepSelectionTool* instance, bool deleteOnFinalize) : base((global::StdSelect_BRepSelectionTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class STEPCAFControl_Reader {
		public STEPCAFControl_Reader(global::STEPCAFControl_Reader* instance) : base((global::StepData_SelectType*)instance) { }
		public STEPCAFControl_Reader(global::STEPCAFControl_Reader* instance, bool deleteOnFinalize) : base((global::StepData_SelectType*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class STEPCAFControl_Writer {
		public STEPCAFControl_Writer(global::STEPCAFControl_Writer* instance) : base((global::STEPCAFControl_Writer*)instance) { }
		public STEPCAFControl_Writer(global::STEPCAFControl_Writer* instance, bool deleteOnFinalize) : base((global::STEPCAFControl_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class STEPControl_Reader {
		public STEPControl_Reader(global::STEPControl_Reader* instance) : base((global::XSControl_Reader*)instance) { }
		public STEPControl_Reader(global::STEPControl_Reader* instance, bool deleteOnFinalize) : base((global::XSControl_Reader*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class STEPControl_Writer {
		public STEPControl_Writer(global::STEPControl_Writer* instance) : base((global::STEPControl_Writer*)instance) { }
		public STEPControl_Writer(global::STEPControl_Writer* instance, bool deleteOnFinalize) : base((global::STEPControl_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StepData_SelectType {
		public StepData_SelectType(global::StepData_SelectType* instance) : base((global::StepData_SelectType*)instance) { }
		public StepData_SelectType(global::StepData_SelectType* instance, bool deleteOnFinalize) : base((global::StepData_SelectType*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StepRepr_CharacterizedDefinition {
		public StepRepr_CharacterizedDefinition(global::StepRepr_CharacterizedDefinition* instance) : base((global::StepData_SelectType*)instance) { }
		public StepRepr_CharacterizedDefinition(global::StepRepr_CharacterizedDefinition* instance, bool deleteOnFinalize) : base((global::StepData_SelectType*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StepRepr_ConfigurationDesignItem {
		public StepRepr_ConfigurationDesignItem(global::StepRepr_ConfigurationDesignItem* instance) : base((global::StepData_SelectType*)instance) { }
		public StepRepr_ConfigurationDesignItem(global::StepRepr_ConfigurationDesignItem* instance, bool deleteOnFinalize) : base((global::StepData_SelectType*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StepRepr_RepresentedDefinition {
		public StepRepr_RepresentedDefinition(global::StepRepr_RepresentedDefinition* instance) : base((global::StepData_SelectType*)instance) { }
		public StepRepr_RepresentedDefinition(global::StepRepr_RepresentedDefinition* instance, bool deleteOnFinalize) : base((global::StepData_SelectType*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StepRepr_Transformation {
		public StepRepr_Transformation(global::StepRepr_Transformation* instance) : base((global::StepData_SelectType*)instance) { }
		public StepRepr_Transformation(global::StepRepr_Transformation* instance, bool deleteOnFinalize) : base((global::StepData_SelectType*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StlAPI_Reader {
		public StlAPI_Reader(global::StlAPI_Reader* instance) : base((global::StlAPI_Reader*)instance) { }
		public StlAPI_Reader(global::StlAPI_Reader* instance, bool deleteOnFinalize) : base((global::StlAPI_Reader*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class StlAPI_Writer {
		public StlAPI_Writer(global::StlAPI_Writer* instance) : base((global::StlAPI_Writer*)instance) { }
		public StlAPI_Writer(global::StlAPI_Writer* instance, bool deleteOnFinalize) : base((global::StlAPI_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SWDRAW_ShapeAnalysis {
		public SWDRAW_ShapeAnalysis(global::SWDRAW_ShapeAnalysis* instance) : base((global::SWDRAW_ShapeAnalysis*)instance) { }
		public SWDRAW_ShapeAnalysis(global::SWDRAW_ShapeAnalysis* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeAnalysis*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SWDRAW_ShapeCustom {
		public SWDRAW_ShapeCustom(global::SWDRAW_ShapeCustom* instance) : base((global::SWDRAW_ShapeCustom*)instance) { }
		public SWDRAW_ShapeCustom(global::SWDRAW_ShapeCustom* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeCustom*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SWDRAW_ShapeExtend {
		public SWDRAW_ShapeExtend(global::SWDRAW_ShapeExtend* instance) : base((global::SWDRAW_ShapeExtend*)instance) { }
		public SWDRAW_ShapeExtend(global::SWDRAW_ShapeExtend* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeExtend*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SWDRAW_ShapeFix {
		public SWDRAW_ShapeFix(global::SWDRAW_ShapeFix* instance) : base((global::SWDRAW_ShapeFix*)instance) { }
		public SWDRAW_ShapeFix(global::SWDRAW_ShapeFix* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeFix*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SWDRAW_ShapeProcess {
		public SWDRAW_ShapeProcess(global::SWDRAW_ShapeProcess* instance) : base((global::SWDRAW_ShapeProcess*)instance) { }
		public SWDRAW_ShapeProcess(global::SWDRAW_ShapeProcess* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeProcess*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SWDRAW_ShapeProcessAPI {
		public SWDRAW_ShapeProcessAPI(global::SWDRAW_ShapeProcessAPI* instance) : base((global::SWDRAW_ShapeProcessAPI*)instance) { }
		public SWDRAW_ShapeProcessAPI(global::SWDRAW_ShapeProcessAPI* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeProcessAPI*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SWDRAW_ShapeTool {
		public SWDRAW_ShapeTool(global::SWDRAW_ShapeTool* instance) : base((global::SWDRAW_ShapeTool*)instance) { }
		public SWDRAW_ShapeTool(global::SWDRAW_ShapeTool* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class SWDRAW_ShapeUpgrade {
		public SWDRAW_ShapeUpgrade(global::SWDRAW_ShapeUpgrade* instance) : base((global::SWDRAW_ShapeUpgrade*)instance) { }
		public SWDRAW_ShapeUpgrade(global::SWDRAW_ShapeUpgrade* instance, bool deleteOnFinalize) : base((global::SWDRAW_ShapeUpgrade*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Sweep_NumShape {
		public Sweep_NumShape(global::Sweep_NumShape* instance) : base((global::Sweep_NumShape*)instance) { }
		public Sweep_NumShape(global::Sweep_NumShape* instance, bool deleteOnFinalize) : base((global::Sweep_NumShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Sweep_NumShapeIterator {
		public Sweep_NumShapeIterator(global::Sweep_NumShapeIterator* instance) : base((global::Sweep_NumShapeIterator*)instance) { }
		public Sweep_NumShapeIterator(global::Sweep_NumShapeIterator* instance, bool deleteOnFinalize) : base((global::Sweep_NumShapeIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Sweep_NumShapeTool {
		public Sweep_NumShapeTool(global::Sweep_NumShapeTool* instance) : base((global::Sweep_NumShapeTool*)instance) { }
		public Sweep_NumShapeTool(global::Sweep_NumShapeTool* instance, bool deleteOnFinalize) : base((global::Sweep_NumShapeTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColGeom_Array1OfBSplineCurve {
		public TColGeom_Array1OfBSplineCurve(global::NativeArray1OfBSplineCurve* instance) : base((global::TColGeom_Array1OfBSplineCurve*)instance) { }
		public TColGeom_Array1OfBSplineCurve(global::NativeArray1OfBSplineCurve* instance, bool deleteOnFinalize) : base((global::TColGeom_Array1OfBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColGeom_Array1OfCurve {
		public TColGeom_Array1OfCurve(global::NativeArray1Struct* instance) : base((global::TColGeom_Array1OfCurve*)instance) { }
		public TColGeom_Array1OfCurve(global::NativeArray1Struct* instance, bool deleteOnFinalize) : base((global::TColGeom_Array1OfCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColGeom_Array2OfSurface {
		public TColGeom_Array2OfSurface(global::NativeArray2Data* instance) : base((global::TColGeom_Array2OfSurface*)instance) { }
		public TColGeom_Array2OfSurface(global::NativeArray2Data* instance, bool deleteOnFinalize) : base((global::TColGeom_Array2OfSurface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColGeom_SequenceOfBoundedCurve {
		public TColGeom_SequenceOfBoundedCurve(global::NativeBoundedCurveSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColGeom_SequenceOfBoundedCurve(global::NativeBoundedCurveSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColGeom_SequenceOfCurve {
		public TColGeom_SequenceOfCurve(global::NativeCurveSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColGeom_SequenceOfCurve(global::NativeCurveSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColGeom2d_Array1OfBSplineCurve {
		public TColGeom2d_Array1OfBSplineCurve(global::NativeArray1OfBSplineCurve2d* instance) : base((global::TColGeom2d_Array1OfBSplineCurve*)instance) { }
		public TColGeom2d_Array1OfBSplineCurve(global::NativeArray1OfBSplineCurve2d* instance, bool deleteOnFinalize) : base((global::TColGeom2d_Array1OfBSplineCurve*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColGeom2d_Array1OfCurve {
		public TColGeom2d_Array1OfCurve(global::NativeCurveArray* instance) : base((global::TColGeom2d_Array1OfCurve*)instance) { }
		public TColGeom2d_Array1OfCurve(global::NativeCurveArray* instance, bool deleteOnFinalize) : base((global::TColGeom2d_Array1OfCurve*)instance, deleteOnFinalize) { }
		public TColGeom2d_Array1OfCurve(global::TColGeom2d_Array1OfCurve* instance) : base((global::TColGeom2d_Array1OfCurve*)instance) { }
	}
	public unsafe partial class TColGeom2d_SequenceOfBoundedCurve {
		public TColGeom2d_SequenceOfBoundedCurve(global::NativeBoundedCurve2dSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColGeom2d_SequenceOfBoundedCurve(global::NativeBoundedCurve2dSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColGeom2d_SequenceOfCurve {
		public TColGeom2d_SequenceOfCurve(global::NativeCurve2dSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColGeom2d_SequenceOfCurve(global::NativeCurve2dSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColGeom2d_SequenceOfCurve(void* instance) : base((global::NCollection_BaseSequence*)instance) { }
	}
	public unsafe partial class TColgp_Array1OfDir {
		public TColgp_Array1OfDir(global::NativeArrayHandle* instance) : base((global::TColgp_Array1OfDir*)instance) { }
		public TColgp_Array1OfDir(global::NativeArrayHandle* instance, bool deleteOnFinalize) : base((global::TColgp_Array1OfDir*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColgp_Array1OfPnt {
		public TColgp_Array1OfPnt(global::NativeArrayElement* instance) : base((global::TColgp_Array1OfPnt*)instance) { }
		public TColgp_Array1OfPnt(global::NativeArrayElement* instance, bool deleteOnFinalize) : base((global::TColgp_Array1OfPnt*)instance, deleteOnFinalize) { }
		public TColgp_Array1OfPnt(global::TColgp_Array1OfPnt* instance, bool deleteOnFinalize) : base((global::TColgp_Array1OfPnt*)instance, deleteOnFinalize) { }
		public TColgp_Array1OfPnt() : this(global::Module1.New_TColgp_Array1OfPnt(), true) { }
	}
	public unsafe partial class TColgp_Array1OfPnt2d {
		public TColgp_Array1OfPnt2d(global::NativeArray1Header* instance) : base((global::TColgp_Array1OfPnt2d*)instance) { }
		public TColgp_Array1OfPnt2d(global::NativeArray1Header* instance, bool deleteOnFinalize) : base((global::TColgp_Array1OfPnt2d*)instance, deleteOnFinalize) { }
		public TColgp_Array1OfPnt2d(global::TColgp_Array1OfPnt2d* instance, bool deleteOnFinalize) : base((global::TColgp_Array1OfPnt2d*)instance, deleteOnFinalize) { }
		public TColgp_Array1OfPnt2d() : this(global::Module1.New_TColgp_Array1OfPnt2d(), true) { }
	}
	public unsafe partial class TColgp_Array1OfVec {
		public TColgp_Array1OfVec(global::NativeArray1VecPtr* instance) : base((global::TColgp_Array1OfVec*)instance) { }
		public TColgp_Array1OfVec(global::NativeArray1VecPtr* instance, bool deleteOnFinalize) : base((global::TColgp_Array1OfVec*)instance, deleteOnFinalize) { }
		public TColgp_Array1OfVec(global::TColgp_Array1OfVec* instance, bool deleteOnFinalize) : base((global::TColgp_Array1OfVec*)instance, deleteOnFinalize) { }
		public TColgp_Array1OfVec() : this(global::Module1.New_TColgp_Array1OfVec(), true) { }
	}
	public unsafe partial class TColgp_Array1OfVec2d {
		public TColgp_Array1OfVec2d(global::NativeCollectionData* instance) : base((global::TColgp_Array1OfVec2d*)instance) { }
		public TColgp_Array1OfVec2d(global::NativeCollectionData* instance, bool deleteOnFinalize) : base((global::TColgp_Array1OfVec2d*)instance, deleteOnFinalize) { }
		public TColgp_Array1OfVec2d(global::TColgp_Array1OfVec2d* instance, bool deleteOnFinalize) : base((global::TColgp_Array1OfVec2d*)instance, deleteOnFinalize) { }
		public TColgp_Array1OfVec2d() : this(global::Module1.New_TColgp_Array1OfVec2d(), true) { }
	}
	public unsafe partial class TColgp_Array1OfXYZ {
		public TColgp_Array1OfXYZ(global::XyzArray1Native* instance) : base((global::TColgp_Array1OfXYZ*)instance) { }
		public TColgp_Array1OfXYZ(global::XyzArray1Native* instance, bool deleteOnFinalize) : base((global::TColgp_Array1OfXYZ*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColgp_Array2OfPnt {
		public TColgp_Array2OfPnt(global::NativePntArray2Data* instance) : base((global::TColgp_Array2OfPnt*)instance) { }
		public TColgp_Array2OfPnt(global::NativePntArray2Data* instance, bool deleteOnFinalize) : base((global::TColgp_Array2OfPnt*)instance, deleteOnFinalize) { }
		public TColgp_Array2OfPnt(global::TColgp_Array2OfPnt* instance, bool deleteOnFinalize) : base((global::TColgp_Array2OfPnt*)instance, deleteOnFinalize) { }
		public TColgp_Array2OfPnt() : this(global::Module1.New_TColgp_Array2OfPnt(), true) { }
	}
	public unsafe partial class TColgp_Array2OfXYZ {
		public TColgp_Array2OfXYZ(global::NativeXYZArray2* instance) : base((global::TColgp_Array2OfXYZ*)instance) { }
		public TColgp_Array2OfXYZ(global::TColgp_Array2OfXYZ* instance, bool deleteOnFinalize) : base((global::TColgp_Array2OfXYZ*)instance, deleteOnFinalize) { }
		public TColgp_Array2OfXYZ(global::XyzArray2Native* instance) : base((global::TColgp_Array2OfXYZ*)instance) { }
		public TColgp_Array2OfXYZ(global::XyzArray2Native* instance, bool deleteOnFinalize) : base((global::TColgp_Array2OfXYZ*)instance, deleteOnFinalize) { }
		public TColgp_Array2OfXYZ(uint p0) : this(global::Module1.New_TColgp_Array2OfXYZ(p0), true) { }
	}
	public unsafe partial class TColgp_SequenceOfPnt {
		public TColgp_SequenceOfPnt(global::NativePointSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColgp_SequenceOfPnt(global::NativePointSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColgp_SequenceOfPnt(global::TColgp_SequenceOfPnt* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColgp_SequenceOfPnt() : this(global::Module1.New_TColgp_SequenceOfPnt(), true) { }
	}
	public unsafe partial class TColgp_SequenceOfPnt2d {
		public TColgp_SequenceOfPnt2d(global::NativeSequenceHandle* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColgp_SequenceOfPnt2d(global::NativeSequenceHandle* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColgp_SequenceOfPnt2d(global::TColgp_SequenceOfPnt2d* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColgp_SequenceOfPnt2d() : this(global::Module1.New_TColgp_SequenceOfPnt2d(), true) { }
	}
	public unsafe partial class TColgp_SequenceOfVec {
		public TColgp_SequenceOfVec(global::TColgp_SequenceOfVec* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColgp_SequenceOfVec(global::TColgp_SequenceOfVec* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColgp_SequenceOfVec(global::VecSequenceNative* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColgp_SequenceOfVec(global::VecSequenceNative* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColgp_SequenceOfVec() : this(global::Module1.New_TColgp_SequenceOfVec(), true) { }
	}
	public unsafe partial class TColgp_SequenceOfXY {
		public TColgp_SequenceOfXY(global::NativeXYSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColgp_SequenceOfXY(global::NativeXYSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColgp_SequenceOfXY(global::TColgp_SequenceOfXY* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColgp_SequenceOfXY() : this(global::Module1.New_TColgp_SequenceOfXY(), true) { }
	}
	public unsafe partial class TColgp_SequenceOfXYZ {
		public TColgp_SequenceOfXYZ(global::NativeXYZSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColgp_SequenceOfXYZ(global::NativeXYZSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColgp_SequenceOfXYZ(global::TColgp_SequenceOfXYZ* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColgp_SequenceOfXYZ() : this(global::Module1.New_TColgp_SequenceOfXYZ(), true) { }
	}
	public unsafe partial class TCollection_AsciiString {
		public TCollection_AsciiString(global::Occt.TCollection_AsciiString._Internal.InstanceType* instance) : base((global::TCollection_AsciiString*)instance) { }
		public TCollection_AsciiString(global::TCollection_AsciiString* instance) : base((global::TCollection_AsciiString*)instance) { }
		public TCollection_AsciiString(global::TCollection_AsciiString* instance, bool deleteOnFinalize) : base((global::TCollection_AsciiString*)instance, deleteOnFinalize) { }
		public TCollection_AsciiString(void* instance) : base((global::TCollection_AsciiString*)instance) { }
		public TCollection_AsciiString() : this(global::Module1.New_TCollection_AsciiString(), true) { }
		public TCollection_AsciiString(int p0) : this(global::Module1.New_TCollection_AsciiString(p0), true) { }
	}
	public unsafe partial class TCollection_ExtendedString {
		public TCollection_ExtendedString(global::TCollection_ExtendedString* instance) : base((global::TCollection_ExtendedString*)instance) { }
		public TCollection_ExtendedString(global::TCollection_ExtendedString* instance, bool deleteOnFinalize) : base((global::TCollection_ExtendedString*)instance, deleteOnFinalize) { }
		public TCollection_ExtendedString(void* instance) : base((global::TCollection_ExtendedString*)instance) { }
		public TCollection_ExtendedString(int p0) : this(global::Module1.New_TCollection_ExtendedString(p0), true) { }
	}
	public unsafe partial class TColStd_Array1OfBoolean {
		public TColStd_Array1OfBoolean(global::Buffer* instance) : base((global::TColStd_Array1OfBoolean*)instance) { }
		public TColStd_Array1OfBoolean(global::Buffer* instance, bool deleteOnFinalize) : base((global::TColStd_Array1OfBoolean*)instance, deleteOnFinalize) { }
		public TColStd_Array1OfBoolean(global::TColStd_Array1OfBoolean* instance) : base((global::TColStd_Array1OfBoolean*)instance) { }
	}
	public unsafe partial class TColStd_Array1OfByte {
		public TColStd_Array1OfByte(global::NativeArrayData* instance) : base((global::TColStd_Array1OfByte*)instance) { }
		public TColStd_Array1OfByte(global::NativeArrayData* instance, bool deleteOnFinalize) : base((global::TColStd_Array1OfByte*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColStd_Array1OfExtendedString {
		public TColStd_Array1OfExtendedString(global::ExtStringBlock* instance) : base((global::TColStd_Array1OfExtendedString*)instance) { }
		public TColStd_Array1OfExtendedString(global::ExtStringBlock* instance, bool deleteOnFinalize) : base((global::TColStd_Array1OfExtendedString*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColStd_Array1OfInteger {
		public TColStd_Array1OfInteger(global::IntBuffer* instance) : base((global::TColStd_Array1OfInteger*)instance) { }
		public TColStd_Array1OfInteger(global::IntBuffer* instance, bool deleteOnFinalize) : base((global::TColStd_Array1OfInteger*)instance, deleteOnFinalize) { }
		public TColStd_Array1OfInteger(global::TColStd_Array1OfInteger* instance, bool deleteOnFinalize) : base((global::TColStd_Array1OfInteger*)instance, deleteOnFinalize) { }
		public TColStd_Array1OfInteger() : this(global::Module1.New_TColStd_Array1OfInteger(), true) { }
	}
	public unsafe partial class TColStd_Array1OfReal {
		public TColStd_Array1OfReal(global::NativeRealArray* instance) : base((global::TColStd_Array1OfReal*)instance) { }
		public TColStd_Array1OfReal(global::NativeRealArray* instance, bool deleteOnFinalize) : base((global::TColStd_Array1OfReal*)instance, deleteOnFinalize) { }
		public TColStd_Array1OfReal(global::TColStd_Array1OfReal* instance, bool deleteOnFinalize) : base((global::TColStd_Array1OfReal*)instance, deleteOnFinalize) { }
		public TColStd_Array1OfReal() : this(global::Module1.New_TColStd_Array1OfReal(), true) { }
		public TColStd_Array1OfReal(uint p0) : this(global::Module1.New_TColStd_Array1OfReal(p0), true) { }
	}
	public unsafe partial class TColStd_Array2OfInteger {
		public TColStd_Array2OfInteger(global::NativeInstanceStruct* instance) : base((global::TColStd_Array2OfInteger*)instance) { }
		public TColStd_Array2OfInteger(global::NativeInstanceStruct* instance, bool deleteOnFinalize) : base((global::TColStd_Array2OfInteger*)instance, deleteOnFinalize) { }
		public TColStd_Array2OfInteger(global::TColStd_Array2OfInteger* instance) : base((global::TColStd_Array2OfInteger*)instance) { }
	}
	public unsafe partial class TColStd_Array2OfReal {
		public TColStd_Array2OfReal(global::NativeArray2* instance) : base((global::TColStd_Array2OfReal*)instance) { }
		public TColStd_Array2OfReal(global::NativeArray2* instance, bool deleteOnFinalize) : base((global::TColStd_Array2OfReal*)instance, deleteOnFinalize) { }
		public TColStd_Array2OfReal(global::TColStd_Array2OfReal* instance, bool deleteOnFinalize) : base((global::TColStd_Array2OfReal*)instance, deleteOnFinalize) { }
		public TColStd_Array2OfReal() : this(global::Module1.New_TColStd_Array2OfReal(), true) { }
		public TColStd_Array2OfReal(uint p0) : this(global::Module1.New_TColStd_Array2OfReal(p0), true) { }
	}
	public unsafe partial class TColStd_DataMapOfIntegerInteger {
		public TColStd_DataMapOfIntegerInteger(global::NativeDataMapOfIntegerInteger* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TColStd_DataMapOfIntegerInteger(global::NativeDataMapOfIntegerInteger* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TColStd_DataMapOfIntegerInteger(void* instance) : base((global::NCollection_BaseMap*)instance) { }
	}
	public unsafe partial class TColStd_DataMapOfStringInteger {
		public TColStd_DataMapOfStringInteger(global::StringKeyMapX* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TColStd_DataMapOfStringInteger(global::StringKeyMapX* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TColStd_DataMapOfStringInteger(global::TColStd_DataMapOfStringInteger* instance) : base((global::NCollection_BaseMap*)instance) { }
	}
	public unsafe partial class TColStd_IndexedDataMapOfStringString {
		public TColStd_IndexedDataMapOfStringString(global::IndexedMapNative* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TColStd_IndexedDataMapOfStringString(global::IndexedMapNative* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TColStd_IndexedDataMapOfStringString(global::TColStd_IndexedDataMapOfStringString* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TColStd_IndexedDataMapOfStringString() : this(global::Module1.New_TColStd_IndexedDataMapOfStringString(), true) { }
	}
	public unsafe partial class TColStd_ListOfAsciiString {
		public TColStd_ListOfAsciiString(global::NativeList* instance) : base((global::NCollection_BaseList*)instance) { }
		public TColStd_ListOfAsciiString(global::NativeList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TColStd_ListOfAsciiString(void* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class TColStd_ListOfInteger {
		public TColStd_ListOfInteger(global::NativeListOfInteger* instance) : base((global::NCollection_BaseList*)instance) { }
		public TColStd_ListOfInteger(global::NativeListOfInteger* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TColStd_ListOfInteger(global::TColStd_ListOfInteger* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TColStd_ListOfInteger(void* instance) : base((global::NCollection_BaseList*)instance) { }
		public TColStd_ListOfInteger() : this(global::Module1.New_TColStd_ListOfInteger(), true) { }
	}
	public unsafe partial class TColStd_ListOfReal {
		public TColStd_ListOfReal(global::NativeListOfReal* instance) : base((global::NCollection_BaseList*)instance) { }
		public TColStd_ListOfReal(global::NativeListOfReal* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TColStd_ListOfReal(global::TColStd_ListOfReal* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TColStd_ListOfReal(void* instance) : base((global::NCollection_BaseList*)instance) { }
		public TColStd_ListOfReal() : this(global::Module1.New_TColStd_ListOfReal(), true) { }
	}
	public unsafe partial class TColStd_ListOfTransient {
		public TColStd_ListOfTransient(global::NativeListOfTransient* instance) : base((global::NCollection_BaseList*)instance) { }
		public TColStd_ListOfTransient(global::NativeListOfTransient* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TColStd_ListOfTransient(global::TColStd_ListOfTransient* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class TColStd_MapOfAsciiString {
		public TColStd_MapOfAsciiString(global::NativeMap* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TColStd_MapOfAsciiString(global::NativeMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColStd_MapOfInteger {
		public TColStd_MapOfInteger(global::NativeMapHandle* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TColStd_MapOfInteger(global::NativeMapHandle* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TColStd_MapOfInteger(global::TColStd_MapOfInteger* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TColStd_MapOfInteger() : this(global::Module1.New_TColStd_MapOfInteger(), true) { }
	}
	public unsafe partial class TColStd_PackedMapOfInteger {
		public TColStd_PackedMapOfInteger(global::TColStd_PackedMapOfInteger* instance) : base((global::TColStd_PackedMapOfInteger*)instance) { }
		public TColStd_PackedMapOfInteger(global::TColStd_PackedMapOfInteger* instance, bool deleteOnFinalize) : base((global::TColStd_PackedMapOfInteger*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColStd_SequenceOfAsciiString {
		public TColStd_SequenceOfAsciiString(global::NativeSequenceOfAsciiString* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColStd_SequenceOfAsciiString(global::NativeSequenceOfAsciiString* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColStd_SequenceOfAsciiString(global::TColStd_SequenceOfAsciiString* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColStd_SequenceOfAsciiString() : this(global::Module1.New_TColStd_SequenceOfAsciiString(), true) { }
	}
	public unsafe partial class TColStd_SequenceOfBoolean {
		public TColStd_SequenceOfBoolean(global::TColStd_SequenceOfBoolean* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColStd_SequenceOfBoolean(global::TColStd_SequenceOfBoolean* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColStd_SequenceOfExtendedString {
		public TColStd_SequenceOfExtendedString(global::native.TColStd_ASequenceOfExtendedString* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColStd_SequenceOfExtendedString(global::native.TColStd_ASequenceOfExtendedString* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColStd_SequenceOfExtendedString(global::TColStd_SequenceOfExtendedString* instance) : base((global::NCollection_BaseSequence*)instance) { }
	}
	public unsafe partial class TColStd_SequenceOfHAsciiString {
		public TColStd_SequenceOfHAsciiString(global::NativeAsciiStringSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColStd_SequenceOfHAsciiString(global::NativeAsciiStringSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColStd_SequenceOfHAsciiString(global::TColStd_SequenceOfHAsciiString* instance) : base((global::NCollection_BaseSequence*)instance) { }
	}
	public unsafe partial class TColStd_SequenceOfHExtendedString {
		public TColStd_SequenceOfHExtendedString(global::NativeHExtendedStringSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColStd_SequenceOfHExtendedString(global::NativeHExtendedStringSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TColStd_SequenceOfInteger {
		public TColStd_SequenceOfInteger(global::IndexArray* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColStd_SequenceOfInteger(global::IndexArray* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColStd_SequenceOfInteger(global::TColStd_SequenceOfInteger* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColStd_SequenceOfInteger() : this(global::Module1.New_TColStd_SequenceOfInteger(), true) { }
	}
	public unsafe partial class TColStd_SequenceOfReal {
		public TColStd_SequenceOfReal(global::NativeDistanceArray* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColStd_SequenceOfReal(global::NativeDistanceArray* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColStd_SequenceOfReal(global::TColStd_SequenceOfReal* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColStd_SequenceOfReal() : this(global::Module1.New_TColStd_SequenceOfReal(), true) { }
	}
	public unsafe partial class TColStd_SequenceOfTransient {
		public TColStd_SequenceOfTransient(global::NativeTransientSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TColStd_SequenceOfTransient(global::NativeTransientSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TColStd_SequenceOfTransient(global::TColStd_SequenceOfTransient* instance) : base((global::NCollection_BaseSequence*)instance) { }
	}
	public unsafe partial class TDataStd_ChildNodeIterator {
		public TDataStd_ChildNodeIterator(global::TDataStd_ChildNodeIterator* instance) : base((global::TDataStd_ChildNodeIterator*)instance) { }
		public TDataStd_ChildNodeIterator(global::TDataStd_ChildNodeIterator* instance, bool deleteOnFinalize) : base((global::TDataStd_ChildNodeIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TDataStd_DataMapOfStringByte {
		public TDataStd_DataMapOfStringByte(global::StringKeyMapA* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TDataStd_DataMapOfStringByte(global::StringKeyMapA* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TDataStd_DataMapOfStringHArray1OfInteger {
		public TDataStd_DataMapOfStringHArray1OfInteger(global::StringKeyMapB* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TDataStd_DataMapOfStringHArray1OfInteger(global::StringKeyMapB* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TDataStd_DataMapOfStringHArray1OfReal {
		public TDataStd_DataMapOfStringHArray1OfReal(global::StringKeyMapC* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TDataStd_DataMapOfStringHArray1OfReal(global::StringKeyMapC* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TDataStd_DataMapOfStringReal {
		public TDataStd_DataMapOfStringReal(global::StringKeyMapY* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TDataStd_DataMapOfStringReal(global::StringKeyMapY* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TDataStd_DataMapOfStringReal(global::TDataStd_DataMapOfStringReal* instance) : base((global::NCollection_BaseMap*)instance) { }
	}
	public unsafe partial class TDataStd_DataMapOfStringString {
		public TDataStd_DataMapOfStringString(global::StringKeyMapZ* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TDataStd_DataMapOfStringString(global::StringKeyMapZ* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TDataStd_LabelArray1 {
		public TDataStd_LabelArray1(global::LabelBase* instance) : base((global::TDataStd_LabelArray1*)instance) { }
		public TDataStd_LabelArray1(global::LabelBase* instance, bool deleteOnFinalize) : base((global::TDataStd_LabelArray1*)instance, deleteOnFinalize) { }
		public TDataStd_LabelArray1(global::TDataStd_LabelArray1* instance) : base((global::TDataStd_LabelArray1*)instance) { }
	}
	public unsafe partial class TDataStd_ListOfByte {
		public TDataStd_ListOfByte(global::NativeByteList* instance) : base((global::NCollection_BaseList*)instance) { }
		public TDataStd_ListOfByte(global::NativeByteList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TDataStd_ListOfByte(global::TDataStd_ListOfByte* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class TDataStd_ListOfExtendedString {
		public TDataStd_ListOfExtendedString(global::ExtStringListBlock* instance) : base((global::NCollection_BaseList*)instance) { }
		public TDataStd_ListOfExtendedString(global::ExtStringListBlock* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TDataStd_ListOfExtendedString(global::TDataStd_ListOfExtendedString* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class TDataXtd_Array1OfTrsf {
		public TDataXtd_Array1OfTrsf(global::NativeArray1OfTrsf* instance) : base((global::TDataXtd_Array1OfTrsf*)instance) { }
		public TDataXtd_Array1OfTrsf(global::NativeArray1OfTrsf* instance, bool deleteOnFinalize) : base((global::TDataXtd_Array1OfTrsf*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TDF_AttributeList {
		public TDF_AttributeList(global::AttributeListBlock* instance) : base((global::NCollection_BaseList*)instance) { }
		public TDF_AttributeList(global::AttributeListBlock* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TDF_AttributeList(global::TDF_AttributeList* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class TDF_AttributeMap {
		public TDF_AttributeMap(global::NativeAttributeMap* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TDF_AttributeMap(global::NativeAttributeMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TDF_AttributeMap(global::TDF_AttributeMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TDF_AttributeMap() : this(global::Module1.New_TDF_AttributeMap(), true) { }
	}
	public unsafe partial class TDF_AttributeSequence {
		public TDF_AttributeSequence(global::NativeAttributeSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TDF_AttributeSequence(global::NativeAttributeSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TDF_AttributeSequence(global::TDF_AttributeSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TDF_AttributeSequence(global::TDF_AttributeSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TDF_AttributeSequence() : this(global::Module1.New_TDF_AttributeSequence(), true) { }
	}
	public unsafe partial class TDF_ChildIterator {
		public TDF_ChildIterator(global::TDF_ChildIterator* instance) : base((global::TDF_ChildIterator*)instance) { }
		public TDF_ChildIterator(global::TDF_ChildIterator* instance, bool deleteOnFinalize) : base((global::TDF_ChildIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TDF_ClosureTool {
		public TDF_ClosureTool(global::TDF_ClosureTool* instance) : base((global::TDF_ClosureTool*)instance) { }
		public TDF_ClosureTool(global::TDF_ClosureTool* instance, bool deleteOnFinalize) : base((global::TDF_ClosureTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TDF_ComparisonTool {
		public TDF_ComparisonTool(global::TDF_ComparisonTool* instance) : base((global::TDF_ComparisonTool*)instance) { }
		public TDF_ComparisonTool(global::TDF_ComparisonTool* instance, bool deleteOnFinalize) : base((global::TDF_ComparisonTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TDF_CopyTool {
		public TDF_CopyTool(global::TDF_CopyTool* instance) : base((global::TDF_CopyTool*)instance) { }
		public TDF_CopyTool(global::TDF_CopyTool* instance, bool deleteOnFinalize) : base((global::TDF_CopyTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TDF_DeltaList {
		public TDF_DeltaList(global::NativeDeltaList* instance) : base((global::NCollection_BaseList*)instance) { }
		public TDF_DeltaList(global::NativeDeltaList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TDF_DeltaList(global::TDF_DeltaList* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class TDF_IDFilter {
		public TDF_IDFilter(global::TDF_IDFilter* instance) : base((global::TDF_IDFilter*)instance) { }
		public TDF_IDFilter(global::TDF_IDFilter* instance, bool deleteOnFinalize) : base((global::TDF_IDFilter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TDF_Label {
		public TDF_Label(global::TDF_Label* instance) : base((global::TDF_Label*)instance) { }
		public TDF_Label(global::TDF_Label* instance, bool deleteOnFinalize) : base((global::TDF_Label*)instance, deleteOnFinalize) { }
		public TDF_Label() : this(global::Module1.New_TDF_Label(), true) { }
	}
	public unsafe partial class TDF_LabelIntegerMap {
		public TDF_LabelIntegerMap(global::NativeLabelIntegerMap* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TDF_LabelIntegerMap(global::NativeLabelIntegerMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TDF_LabelIntegerMap(global::TDF_LabelIntegerMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TDF_LabelIntegerMap() : this(global::Module1.New_TDF_LabelIntegerMap(), true) { }
	}
	public unsafe partial class TDF_LabelList {
		public TDF_LabelList(global::LabelListNative* instance) : base((global::NCollection_BaseList*)instance) { }
		public TDF_LabelList(global::LabelListNative* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TDF_LabelList(global::TDF_LabelList* instance) : base((global::NCollection_BaseList*)instance) { }
		public TDF_LabelList(global::TDF_LabelList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TDF_LabelList() : this(global::Module1.New_TDF_LabelList(), true) { }
	}
	public unsafe partial class TDF_LabelSequence {
		public TDF_LabelSequence(global::NativeLabelSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TDF_LabelSequence(global::NativeLabelSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TDF_LabelSequence(global::TDF_LabelSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TDF_LabelSequence(global::TDF_LabelSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TDF_LabelSequence() : this(global::Module1.New_TDF_LabelSequence(), true) { }
	}
	public unsafe partial class TDF_Transaction {
		public TDF_Transaction(global::TDF_Transaction* instance) : base((global::TDF_Transaction*)instance) { }
		public TDF_Transaction(global::TDF_Transaction* instance, bool deleteOnFinalize) : base((global::TDF_Transaction*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TheImpPrmSvSurfacesOfApprox {
		public TheImpPrmSvSurfacesOfApprox(global::BRepApprox_TheImpPrmSvSurfacesOfApprox* instance) : base((global::ApproxInt_SvSurfaces*)instance) { }
		public TheImpPrmSvSurfacesOfApprox(global::BRepApprox_TheImpPrmSvSurfacesOfApprox* instance, bool deleteOnFinalize) : base((global::ApproxInt_SvSurfaces*)instance, deleteOnFinalize) { }
		public TheImpPrmSvSurfacesOfApprox(global::TheImpPrmSvSurfacesOfApprox* instance) : base((global::ApproxInt_SvSurfaces*)instance) { }
	}
	public unsafe partial class TListNodeOfListOfBisector {
		public TListNodeOfListOfBisector(global::MAT_TListNodeOfListOfBisector* instance) : base((global::TListNodeOfListOfBisector*)instance) { }
		public TListNodeOfListOfBisector(global::MAT_TListNodeOfListOfBisector* instance, bool deleteOnFinalize) : base((global::TListNodeOfListOfBisector*)instance, deleteOnFinalize) { }
		public TListNodeOfListOfBisector(global::TListNodeOfListOfBisector* instance) : base((global::TListNodeOfListOfBisector*)instance) { }
	}
	public unsafe partial class TListNodeOfListOfEdge {
		public TListNodeOfListOfEdge(global::MAT_TListNodeOfListOfEdge* instance) : base((global::TListNodeOfListOfEdge*)instance) { }
		public TListNodeOfListOfEdge(global::MAT_TListNodeOfListOfEdge* instance, bool deleteOnFinalize) : base((global::TListNodeOfListOfEdge*)instance, deleteOnFinalize) { }
		public TListNodeOfListOfEdge(global::TListNodeOfListOfEdge* instance) : base((global::TListNodeOfListOfEdge*)instance) { }
	}
	public unsafe partial class TNaming_Builder {
		public TNaming_Builder(global::TNaming_Builder* instance) : base((global::TNaming_Builder*)instance) { }
		public TNaming_Builder(global::TNaming_Builder* instance, bool deleteOnFinalize) : base((global::TNaming_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_CopyShape {
		public TNaming_CopyShape(global::TNaming_CopyShape* instance) : base((global::TNaming_CopyShape*)instance) { }
		public TNaming_CopyShape(global::TNaming_CopyShape* instance, bool deleteOnFinalize) : base((global::TNaming_CopyShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_DeltaOnModification {
		public TNaming_DeltaOnModification(global::TNaming_DeltaOnModification* instance) : base((global::TNaming_DeltaOnModification*)instance) { }
		public TNaming_DeltaOnModification(global::TNaming_DeltaOnModification* instance, bool deleteOnFinalize) : base((global::TNaming_DeltaOnModification*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_DeltaOnRemoval {
		public TNaming_DeltaOnRemoval(global::TNaming_DeltaOnRemoval* instance) : base((global::TNaming_DeltaOnRemoval*)instance) { }
		public TNaming_DeltaOnRemoval(global::TNaming_DeltaOnRemoval* instance, bool deleteOnFinalize) : base((global::TNaming_DeltaOnRemoval*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_Evolution {
		public TNaming_Evolution(global::TNaming_Evolution* instance) : base((global::TNaming_Evolution*)instance) { }
		public TNaming_Evolution(global::TNaming_Evolution* instance, bool deleteOnFinalize) : base((global::TNaming_Evolution*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_Identifier {
		public TNaming_Identifier(global::TNaming_Identifier* instance) : base((global::TNaming_Identifier*)instance) { }
		public TNaming_Identifier(global::TNaming_Identifier* instance, bool deleteOnFinalize) : base((global::TNaming_Identifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_Iterator {
		public TNaming_Iterator(global::TNaming_Iterator* instance) : base((global::TNaming_Iterator*)instance) { }
		public TNaming_Iterator(global::TNaming_Iterator* instance, bool deleteOnFinalize) : base((global::TNaming_Iterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_IteratorOnShapesSet {
		public TNaming_IteratorOnShapesSet(global::TNaming_IteratorOnShapesSet* instance) : base((global::TNaming_IteratorOnShapesSet*)instance) { }
		public TNaming_IteratorOnShapesSet(global::TNaming_IteratorOnShapesSet* instance, bool deleteOnFinalize) : base((global::TNaming_IteratorOnShapesSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_Localizer {
		public TNaming_Localizer(global::TNaming_Localizer* instance) : base((global::TNaming_Localizer*)instance) { }
		public TNaming_Localizer(global::TNaming_Localizer* instance, bool deleteOnFinalize) : base((global::TNaming_Localizer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_Name {
		public TNaming_Name(global::TNaming_Name* instance) : base((global::TNaming_Name*)instance) { }
		public TNaming_Name(global::TNaming_Name* instance, bool deleteOnFinalize) : base((global::TNaming_Name*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_NewShapeIterator {
		public TNaming_NewShapeIterator(global::TNaming_NewShapeIterator* instance) : base((global::TNaming_NewShapeIterator*)instance) { }
		public TNaming_NewShapeIterator(global::TNaming_NewShapeIterator* instance, bool deleteOnFinalize) : base((global::TNaming_NewShapeIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_OldShapeIterator {
		public TNaming_OldShapeIterator(global::TNaming_OldShapeIterator* instance) : base((global::TNaming_OldShapeIterator*)instance) { }
		public TNaming_OldShapeIterator(global::TNaming_OldShapeIterator* instance, bool deleteOnFinalize) : base((global::TNaming_OldShapeIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_RefShape {
		public TNaming_RefShape(global::TNaming_RefShape* instance) : base((global::TNaming_RefShape*)instance) { }
		public TNaming_RefShape(global::TNaming_RefShape* instance, bool deleteOnFinalize) : base((global::TNaming_RefShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_SameShapeIterator {
		public TNaming_SameShapeIterator(global::TNaming_SameShapeIterator* instance) : base((global::TNaming_SameShapeIterator*)instance) { }
		public TNaming_SameShapeIterator(global::TNaming_SameShapeIterator* instance, bool deleteOnFinalize) : base((global::TNaming_SameShapeIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_Scope {
		public TNaming_Scope(global::TNaming_Scope* instance) : base((global::TNaming_Scope*)instance) { }
		public TNaming_Scope(global::TNaming_Scope* instance, bool deleteOnFinalize) : base((global::TNaming_Scope*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_Selector {
		public TNaming_Selector(global::TNaming_Selector* instance) : base((global::TNaming_Selector*)instance) { }
		public TNaming_Selector(global::TNaming_Selector* instance, bool deleteOnFinalize) : base((global::TNaming_Selector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_ShapesSet {
		public TNaming_ShapesSet(global::TNaming_ShapesSet* instance) : base((global::TNaming_ShapesSet*)instance) { }
		public TNaming_ShapesSet(global::TNaming_ShapesSet* instance, bool deleteOnFinalize) : base((global::TNaming_ShapesSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_Tool {
		public TNaming_Tool(global::TNaming_Tool* instance) : base((global::TNaming_Tool*)instance) { }
		public TNaming_Tool(global::TNaming_Tool* instance, bool deleteOnFinalize) : base((global::TNaming_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_TranslateTool {
		public TNaming_TranslateTool(global::TNaming_TranslateTool* instance) : base((global::TNaming_TranslateTool*)instance) { }
		public TNaming_TranslateTool(global::TNaming_TranslateTool* instance, bool deleteOnFinalize) : base((global::TNaming_TranslateTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_Translator {
		public TNaming_Translator(global::TNaming_Translator* instance) : base((global::TNaming_Translator*)instance) { }
		public TNaming_Translator(global::TNaming_Translator* instance, bool deleteOnFinalize) : base((global::TNaming_Translator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TNaming_UsedShapes {
		public TNaming_UsedShapes(global::TNaming_UsedShapes* instance) : base((global::TNaming_UsedShapes*)instance) { }
		public TNaming_UsedShapes(global::TNaming_UsedShapes* instance, bool deleteOnFinalize) : base((global::TNaming_UsedShapes*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopCnx_EdgeFaceTransition {
		public TopCnx_EdgeFaceTransition(global::TopCnx_EdgeFaceTransition* instance) : base((global::TopCnx_EdgeFaceTransition*)instance) { }
		public TopCnx_EdgeFaceTransition(global::TopCnx_EdgeFaceTransition* instance, bool deleteOnFinalize) : base((global::TopCnx_EdgeFaceTransition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopExp_Explorer {
		public TopExp_Explorer(global::TopExp_Explorer* instance) : base((global::TopExp_Explorer*)instance) { }
		public TopExp_Explorer(global::TopExp_Explorer* instance, bool deleteOnFinalize) : base((global::TopExp_Explorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopLoc_Location {
		public TopLoc_Location(global::TopLoc_Location* instance) : base((global::TopLoc_Location*)instance) { }
		public TopLoc_Location(global::TopLoc_Location* instance, bool deleteOnFinalize) : base((global::TopLoc_Location*)instance, deleteOnFinalize) { }
		public TopLoc_Location() : this(global::Module1.New_TopLoc_Location(), true) { }
	}
	public unsafe partial class TopoDS_Builder {
		public TopoDS_Builder(global::TopoDS_Builder* instance) : base((global::TopoDS_Builder*)instance) { }
		public TopoDS_Builder(global::TopoDS_Builder* instance, bool deleteOnFinalize) : base((global::TopoDS_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopoDS_Compound {
		public TopoDS_Compound(global::TopoDS_Compound* instance) : base((global::TopoDS_Shape*)instance) { }
		public TopoDS_Compound(global::TopoDS_Compound* instance, bool deleteOnFinalize) : base((global::TopoDS_Shape*)instance, deleteOnFinalize) { }
		public TopoDS_Compound() : this(global::Module1.New_TopoDS_Compound(), true) { }
	}
	public unsafe partial class TopoDS_CompSolid {
		public TopoDS_CompSolid(global::TopoDS_CompSolid* instance) : base((global::TopoDS_Shape*)instance) { }
		public TopoDS_CompSolid(global::TopoDS_CompSolid* instance, bool deleteOnFinalize) : base((global::TopoDS_Shape*)instance, deleteOnFinalize) { }
		public TopoDS_CompSolid() : this(global::Module1.New_TopoDS_CompSolid(), true) { }
	}
	public unsafe partial class TopoDS_Edge {
		public TopoDS_Edge(global::TopoDS_Edge* instance) : base((global::TopoDS_Shape*)instance) { }
		public TopoDS_Edge(global::TopoDS_Edge* instance, bool deleteOnFinalize) : base((global::TopoDS_Shape*)instance, deleteOnFinalize) { }
		public TopoDS_Edge() : this(global::Module1.New_TopoDS_Edge(), true) { }
	}
	public unsafe partial class TopoDS_Face {
		public TopoDS_Face(global::TopoDS_Face* instance) : base((global::TopoDS_Shape*)instance) { }
		public TopoDS_Face(global::TopoDS_Face* instance, bool deleteOnFinalize) : base((global::TopoDS_Shape*)instance, deleteOnFinalize) { }
		public TopoDS_Face() : this(global::Module1.New_TopoDS_Face(), true) { }
	}
	public unsafe partial class TopoDS_Iterator {
		public TopoDS_Iterator(global::TopoDS_Iterator* instance) : base((global::TopoDS_Iterator*)instance) { }
		public TopoDS_Iterator(global::TopoDS_Iterator* instance, bool deleteOnFinalize) : base((global::TopoDS_Iterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopoDS_Shape {
		public TopoDS_Shape(global::TopoDS_Shape* instance) : base((global::TopoDS_Shape*)instance) { }
		public TopoDS_Shape(global::TopoDS_Shape* instance, bool deleteOnFinalize) : base((global::TopoDS_Shape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopoDS_Shell {
		public TopoDS_Shell(global::TopoDS_Shell* instance) : base((global::TopoDS_Shape*)instance) { }
		public TopoDS_Shell(global::TopoDS_Shell* instance, bool deleteOnFinalize) : base((global::TopoDS_Shape*)instance, deleteOnFinalize) { }
		public TopoDS_Shell() : this(global::Module1.New_TopoDS_Shell(), true) { }
	}
	public unsafe partial class TopoDS_Solid {
		public TopoDS_Solid(global::TopoDS_Solid* instance) : base((global::TopoDS_Shape*)instance) { }
		public TopoDS_Solid(global::TopoDS_Solid* instance, bool deleteOnFinalize) : base((global::TopoDS_Shape*)instance, deleteOnFinalize) { }
		public TopoDS_Solid() : this(global::Module1.New_TopoDS_Solid(), true) { }
	}
	public unsafe partial class TopoDS_Vertex {
		public TopoDS_Vertex(global::TopoDS_Vertex* instance) : base((global::TopoDS_Shape*)instance) { }
		public TopoDS_Vertex(global::TopoDS_Vertex* instance, bool deleteOnFinalize) : base((global::TopoDS_Shape*)instance, deleteOnFinalize) { }
		public TopoDS_Vertex() : this(global::Module1.New_TopoDS_Vertex(), true) { }
	}
	public unsafe partial class TopoDS_Wire {
		public TopoDS_Wire(global::TopoDS_Wire* instance) : base((global::TopoDS_Shape*)instance) { }
		public TopoDS_Wire(global::TopoDS_Wire* instance, bool deleteOnFinalize) : base((global::TopoDS_Shape*)instance, deleteOnFinalize) { }
		public TopoDS_Wire() : this(global::Module1.New_TopoDS_Wire(), true) { }
	}
	public unsafe partial class TopOpeBRep_Bipoint {
		public TopOpeBRep_Bipoint(global::TopOpeBRep_Bipoint* instance) : base((global::TopOpeBRep_Bipoint*)instance) { }
		public TopOpeBRep_Bipoint(global::TopOpeBRep_Bipoint* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_Bipoint*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_DSFiller {
		public TopOpeBRep_DSFiller(global::TopOpeBRep_DSFiller* instance) : base((global::TopOpeBRep_DSFiller*)instance) { }
		public TopOpeBRep_DSFiller(global::TopOpeBRep_DSFiller* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_DSFiller*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_EdgesFiller {
		public TopOpeBRep_EdgesFiller(global::TopOpeBRep_EdgesFiller* instance) : base((global::TopOpeBRep_EdgesFiller*)instance) { }
		public TopOpeBRep_EdgesFiller(global::TopOpeBRep_EdgesFiller* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_EdgesFiller*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_EdgesIntersector {
		public TopOpeBRep_EdgesIntersector(global::TopOpeBRep_EdgesIntersector* instance) : base((global::TopOpeBRep_EdgesIntersector*)instance) { }
		public TopOpeBRep_EdgesIntersector(global::TopOpeBRep_EdgesIntersector* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_EdgesIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_FaceEdgeFiller {
		public TopOpeBRep_FaceEdgeFiller(global::TopOpeBRep_FaceEdgeFiller* instance) : base((global::TopOpeBRep_FaceEdgeFiller*)instance) { }
		public TopOpeBRep_FaceEdgeFiller(global::TopOpeBRep_FaceEdgeFiller* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_FaceEdgeFiller*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_FaceEdgeIntersector {
		public TopOpeBRep_FaceEdgeIntersector(global::TopOpeBRep_FaceEdgeIntersector* instance) : base((global::TopOpeBRep_FaceEdgeIntersector*)instance) { }
		public TopOpeBRep_FaceEdgeIntersector(global::TopOpeBRep_FaceEdgeIntersector* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_FaceEdgeIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_FacesFiller {
		public TopOpeBRep_FacesFiller(global::TopOpeBRep_FacesFiller* instance) : base((global::TopOpeBRep_FacesFiller*)instance) { }
		public TopOpeBRep_FacesFiller(global::TopOpeBRep_FacesFiller* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_FacesFiller*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_FacesIntersector {
		public TopOpeBRep_FacesIntersector(global::TopOpeBRep_FacesIntersector* instance) : base((global::TopOpeBRep_FacesIntersector*)instance) { }
		public TopOpeBRep_FacesIntersector(global::TopOpeBRep_FacesIntersector* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_FacesIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_FFTransitionTool {
		public TopOpeBRep_FFTransitionTool(global::TopOpeBRep_FFTransitionTool* instance) : base((global::TopOpeBRep_FFTransitionTool*)instance) { }
		public TopOpeBRep_FFTransitionTool(global::TopOpeBRep_FFTransitionTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_FFTransitionTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_GeomTool {
		public TopOpeBRep_GeomTool(global::TopOpeBRep_GeomTool* instance) : base((global::TopOpeBRep_GeomTool*)instance) { }
		public TopOpeBRep_GeomTool(global::TopOpeBRep_GeomTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_GeomTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_LineInter {
		public TopOpeBRep_LineInter(global::TopOpeBRep_LineInter* instance) : base((global::TopOpeBRep_LineInter*)instance) { }
		public TopOpeBRep_LineInter(global::TopOpeBRep_LineInter* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_LineInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_Point2d {
		public TopOpeBRep_Point2d(global::TopOpeBRep_Point2d* instance) : base((global::TopOpeBRep_Point2d*)instance) { }
		public TopOpeBRep_Point2d(global::TopOpeBRep_Point2d* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_Point2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_PointClassifier {
		public TopOpeBRep_PointClassifier(global::TopOpeBRep_PointClassifier* instance) : base((global::TopOpeBRep_PointClassifier*)instance) { }
		public TopOpeBRep_PointClassifier(global::TopOpeBRep_PointClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_PointClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_PointGeomTool {
		public TopOpeBRep_PointGeomTool(global::TopOpeBRep_PointGeomTool* instance) : base((global::TopOpeBRep_PointGeomTool*)instance) { }
		public TopOpeBRep_PointGeomTool(global::TopOpeBRep_PointGeomTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_PointGeomTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_SequenceOfPoint2d {
		public TopOpeBRep_SequenceOfPoint2d(global::TopOpeBRep_SequenceOfPoint2d.Native* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TopOpeBRep_SequenceOfPoint2d(global::TopOpeBRep_SequenceOfPoint2d.Native* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TopOpeBRep_SequenceOfPoint2d(global::TopOpeBRep_SequenceOfPoint2d* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TopOpeBRep_SequenceOfPoint2d(void* instance) : base((global::NCollection_BaseSequence*)instance) { }
	}
	public unsafe partial class TopOpeBRep_ShapeIntersector {
		public TopOpeBRep_ShapeIntersector(global::TopOpeBRep_ShapeIntersector* instance) : base((global::TopOpeBRep_ShapeIntersector*)instance) { }
		public TopOpeBRep_ShapeIntersector(global::TopOpeBRep_ShapeIntersector* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_ShapeIntersector*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_ShapeIntersector2d {
		public TopOpeBRep_ShapeIntersector2d(global::TopOpeBRep_ShapeIntersector2d* instance) : base((global::TopOpeBRep_ShapeIntersector2d*)instance) { }
		public TopOpeBRep_ShapeIntersector2d(global::TopOpeBRep_ShapeIntersector2d* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_ShapeIntersector2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_ShapeScanner {
		public TopOpeBRep_ShapeScanner(global::TopOpeBRep_ShapeScanner* instance) : base((global::TopOpeBRep_ShapeScanner*)instance) { }
		public TopOpeBRep_ShapeScanner(global::TopOpeBRep_ShapeScanner* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_ShapeScanner*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_VPointInter {
		public TopOpeBRep_VPointInter(global::TopOpeBRep_VPointInter* instance) : base((global::TopOpeBRep_VPointInter*)instance) { }
		public TopOpeBRep_VPointInter(global::TopOpeBRep_VPointInter* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_VPointInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_VPointInterClassifier {
		public TopOpeBRep_VPointInterClassifier(global::TopOpeBRep_VPointInterClassifier* instance) : base((global::TopOpeBRep_VPointInterClassifier*)instance) { }
		public TopOpeBRep_VPointInterClassifier(global::TopOpeBRep_VPointInterClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_VPointInterClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_VPointInterIterator {
		public TopOpeBRep_VPointInterIterator(global::TopOpeBRep_VPointInterIterator* instance) : base((global::TopOpeBRep_VPointInterIterator*)instance) { }
		public TopOpeBRep_VPointInterIterator(global::TopOpeBRep_VPointInterIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_VPointInterIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_WPointInter {
		public TopOpeBRep_WPointInter(global::TopOpeBRep_WPointInter* instance) : base((global::TopOpeBRep_WPointInter*)instance) { }
		public TopOpeBRep_WPointInter(global::TopOpeBRep_WPointInter* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_WPointInter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRep_WPointInterIterator {
		public TopOpeBRep_WPointInterIterator(global::TopOpeBRep_WPointInterIterator* instance) : base((global::TopOpeBRep_WPointInterIterator*)instance) { }
		public TopOpeBRep_WPointInterIterator(global::TopOpeBRep_WPointInterIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRep_WPointInterIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_Area1dBuilder {
		public TopOpeBRepBuild_Area1dBuilder(global::TopOpeBRepBuild_Area1dBuilder* instance) : base((global::TopOpeBRepBuild_AreaBuilder*)instance) { }
		public TopOpeBRepBuild_Area1dBuilder(global::TopOpeBRepBuild_Area1dBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_AreaBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_Area2dBuilder {
		public TopOpeBRepBuild_Area2dBuilder(global::TopOpeBRepBuild_Area2dBuilder* instance) : base((global::TopOpeBRepBuild_AreaBuilder*)instance) { }
		public TopOpeBRepBuild_Area2dBuilder(global::TopOpeBRepBuild_Area2dBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_AreaBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_Area3dBuilder {
		public TopOpeBRepBuild_Area3dBuilder(global::TopOpeBRepBuild_Area3dBuilder* instance) : base((global::TopOpeBRepBuild_AreaBuilder*)instance) { }
		public TopOpeBRepBuild_Area3dBuilder(global::TopOpeBRepBuild_Area3dBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_AreaBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_AreaBuilder {
		public TopOpeBRepBuild_AreaBuilder(global::TopOpeBRepBuild_AreaBuilder* instance) : base((global::TopOpeBRepBuild_AreaBuilder*)instance) { }
		public TopOpeBRepBuild_AreaBuilder(global::TopOpeBRepBuild_AreaBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_AreaBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_BlockBuilder {
		public TopOpeBRepBuild_BlockBuilder(global::TopOpeBRepBuild_BlockBuilder* instance) : base((global::TopOpeBRepBuild_BlockBuilder*)instance) { }
		public TopOpeBRepBuild_BlockBuilder(global::TopOpeBRepBuild_BlockBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_BlockBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_BlockIterator {
		public TopOpeBRepBuild_BlockIterator(global::TopOpeBRepBuild_BlockIterator* instance) : base((global::TopOpeBRepBuild_BlockIterator*)instance) { }
		public TopOpeBRepBuild_BlockIterator(global::TopOpeBRepBuild_BlockIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_BlockIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_Builder {
		public TopOpeBRepBuild_Builder(global::TopOpeBRepBuild_Builder* instance) : base((global::TopOpeBRepBuild_Builder*)instance) { }
		public TopOpeBRepBuild_Builder(global::TopOpeBRepBuild_Builder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_Builder1 {
		public TopOpeBRepBuild_Builder1(global::TopOpeBRepBuild_Builder1* instance) : base((global::TopOpeBRepBuild_Builder*)instance) { }
		public TopOpeBRepBuild_Builder1(global::TopOpeBRepBuild_Builder1* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_Builder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_BuilderON {
		public TopOpeBRepBuild_BuilderON(global::TopOpeBRepBuild_BuilderON* instance) : base((global::TopOpeBRepBuild_BuilderON*)instance) { }
		public TopOpeBRepBuild_BuilderON(global::TopOpeBRepBuild_BuilderON* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_BuilderON*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_CompositeClassifier {
		public TopOpeBRepBuild_CompositeClassifier(global::TopOpeBRepBuild_CompositeClassifier* instance) : base((global::TopOpeBRepBuild_LoopClassifier*)instance) { }
		public TopOpeBRepBuild_CompositeClassifier(global::TopOpeBRepBuild_CompositeClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_LoopClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_CorrectFace2d {
		public TopOpeBRepBuild_CorrectFace2d(global::TopOpeBRepBuild_CorrectFace2d* instance) : base((global::TopOpeBRepBuild_CorrectFace2d*)instance) { }
		public TopOpeBRepBuild_CorrectFace2d(global::TopOpeBRepBuild_CorrectFace2d* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_CorrectFace2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_EdgeBuilder {
		public TopOpeBRepBuild_EdgeBuilder(global::TopOpeBRepBuild_EdgeBuilder* instance) : base((global::TopOpeBRepBuild_Area1dBuilder*)instance) { }
		public TopOpeBRepBuild_EdgeBuilder(global::TopOpeBRepBuild_EdgeBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_Area1dBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_FaceAreaBuilder {
		public TopOpeBRepBuild_FaceAreaBuilder(global::TopOpeBRepBuild_FaceAreaBuilder* instance) : base((global::TopOpeBRepBuild_Area2dBuilder*)instance) { }
		public TopOpeBRepBuild_FaceAreaBuilder(global::TopOpeBRepBuild_FaceAreaBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_Area2dBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_FaceBuilder {
		public TopOpeBRepBuild_FaceBuilder(global::TopOpeBRepBuild_FaceBuilder* instance) : base((global::TopOpeBRepBuild_FaceBuilder*)instance) { }
		public TopOpeBRepBuild_FaceBuilder(global::TopOpeBRepBuild_FaceBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_FaceBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_FuseFace {
		public TopOpeBRepBuild_FuseFace(global::TopOpeBRepBuild_FuseFace* instance) : base((global::TopOpeBRepBuild_FuseFace*)instance) { }
		public TopOpeBRepBuild_FuseFace(global::TopOpeBRepBuild_FuseFace* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_FuseFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_GIter {
		public TopOpeBRepBuild_GIter(global::TopOpeBRepBuild_GIter* instance) : base((global::TopOpeBRepBuild_GIter*)instance) { }
		public TopOpeBRepBuild_GIter(global::TopOpeBRepBuild_GIter* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_GIter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_GTool {
		public TopOpeBRepBuild_GTool(global::TopOpeBRepBuild_GTool* instance) : base((global::TopOpeBRepBuild_GTool*)instance) { }
		public TopOpeBRepBuild_GTool(global::TopOpeBRepBuild_GTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_GTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_ListOfLoop {
		public TopOpeBRepBuild_ListOfLoop(global::NativeListOfLoop* instance) : base((global::NCollection_BaseList*)instance) { }
		public TopOpeBRepBuild_ListOfLoop(global::NativeListOfLoop* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TopOpeBRepBuild_ListOfLoop(global::TopOpeBRepBuild_ListOfLoop* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class TopOpeBRepBuild_LoopClassifier {
		public TopOpeBRepBuild_LoopClassifier(global::TopOpeBRepBuild_LoopClassifier* instance) : base((global::TopOpeBRepBuild_LoopClassifier*)instance) { }
		public TopOpeBRepBuild_LoopClassifier(global::TopOpeBRepBuild_LoopClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_LoopClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_LoopSet {
		public TopOpeBRepBuild_LoopSet(global::TopOpeBRepBuild_LoopSet* instance) : base((global::TopOpeBRepBuild_LoopSet*)instance) { }
		public TopOpeBRepBuild_LoopSet(global::TopOpeBRepBuild_LoopSet* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_LoopSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_PaveClassifier {
		public TopOpeBRepBuild_PaveClassifier(global::TopOpeBRepBuild_PaveClassifier* instance) : base((global::TopOpeBRepBuild_LoopClassifier*)instance) { }
		public TopOpeBRepBuild_PaveClassifier(global::TopOpeBRepBuild_PaveClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_LoopClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_PaveSet {
		public TopOpeBRepBuild_PaveSet(global::TopOpeBRepBuild_PaveSet* instance) : base((global::TopOpeBRepBuild_LoopSet*)instance) { }
		public TopOpeBRepBuild_PaveSet(global::TopOpeBRepBuild_PaveSet* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_LoopSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_ShapeListOfShape {
		public TopOpeBRepBuild_ShapeListOfShape(global::TopOpeBRepBuild_ShapeListOfShape* instance) : base((global::TopOpeBRepBuild_ShapeListOfShape*)instance) { }
		public TopOpeBRepBuild_ShapeListOfShape(global::TopOpeBRepBuild_ShapeListOfShape* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_ShapeListOfShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_ShapeSet {
		public TopOpeBRepBuild_ShapeSet(global::TopOpeBRepBuild_ShapeSet* instance) : base((global::TopOpeBRepBuild_ShapeSet*)instance) { }
		public TopOpeBRepBuild_ShapeSet(global::TopOpeBRepBuild_ShapeSet* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_ShapeSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_ShellFaceClassifier {
		public TopOpeBRepBuild_ShellFaceClassifier(global::TopOpeBRepBuild_ShellFaceClassifier* instance) : base((global::TopOpeBRepBuild_CompositeClassifier*)instance) { }
		public TopOpeBRepBuild_ShellFaceClassifier(global::TopOpeBRepBuild_ShellFaceClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_CompositeClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_ShellFaceSet {
		public TopOpeBRepBuild_ShellFaceSet(global::TopOpeBRepBuild_ShellFaceSet* instance) : base((global::TopOpeBRepBuild_ShapeSet*)instance) { }
		public TopOpeBRepBuild_ShellFaceSet(global::TopOpeBRepBuild_ShellFaceSet* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_ShapeSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_ShellToSolid {
		public TopOpeBRepBuild_ShellToSolid(global::TopOpeBRepBuild_ShellToSolid* instance) : base((global::TopOpeBRepBuild_ShellToSolid*)instance) { }
		public TopOpeBRepBuild_ShellToSolid(global::TopOpeBRepBuild_ShellToSolid* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_ShellToSolid*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_SolidAreaBuilder {
		public TopOpeBRepBuild_SolidAreaBuilder(global::TopOpeBRepBuild_SolidAreaBuilder* instance) : base((global::TopOpeBRepBuild_Area3dBuilder*)instance) { }
		public TopOpeBRepBuild_SolidAreaBuilder(global::TopOpeBRepBuild_SolidAreaBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_Area3dBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_SolidBuilder {
		public TopOpeBRepBuild_SolidBuilder(global::TopOpeBRepBuild_SolidBuilder* instance) : base((global::TopOpeBRepBuild_SolidBuilder*)instance) { }
		public TopOpeBRepBuild_SolidBuilder(global::TopOpeBRepBuild_SolidBuilder* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_SolidBuilder*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_Tools {
		public TopOpeBRepBuild_Tools(global::TopOpeBRepBuild_Tools* instance) : base((global::TopOpeBRepBuild_Tools*)instance) { }
		public TopOpeBRepBuild_Tools(global::TopOpeBRepBuild_Tools* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_Tools*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_Tools2d {
		public TopOpeBRepBuild_Tools2d(global::TopOpeBRepBuild_Tools2d* instance) : base((global::TopOpeBRepBuild_Tools2d*)instance) { }
		public TopOpeBRepBuild_Tools2d(global::TopOpeBRepBuild_Tools2d* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_Tools2d*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_VertexInfo {
		public TopOpeBRepBuild_VertexInfo(global::TopOpeBRepBuild_VertexInfo* instance) : base((global::TopOpeBRepBuild_VertexInfo*)instance) { }
		public TopOpeBRepBuild_VertexInfo(global::TopOpeBRepBuild_VertexInfo* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_VertexInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_WireEdgeClassifier {
		public TopOpeBRepBuild_WireEdgeClassifier(global::TopOpeBRepBuild_WireEdgeClassifier* instance) : base((global::TopOpeBRepBuild_CompositeClassifier*)instance) { }
		public TopOpeBRepBuild_WireEdgeClassifier(global::TopOpeBRepBuild_WireEdgeClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_CompositeClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_WireEdgeSet {
		public TopOpeBRepBuild_WireEdgeSet(global::TopOpeBRepBuild_WireEdgeSet* instance) : base((global::TopOpeBRepBuild_ShapeSet*)instance) { }
		public TopOpeBRepBuild_WireEdgeSet(global::TopOpeBRepBuild_WireEdgeSet* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_ShapeSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepBuild_WireToFace {
		public TopOpeBRepBuild_WireToFace(global::TopOpeBRepBuild_WireToFace* instance) : base((global::TopOpeBRepBuild_WireToFace*)instance) { }
		public TopOpeBRepBuild_WireToFace(global::TopOpeBRepBuild_WireToFace* instance, bool deleteOnFinalize) : base((global::TopOpeBRepBuild_WireToFace*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_BuildTool {
		public TopOpeBRepDS_BuildTool(global::TopOpeBRepDS_BuildTool* instance) : base((global::TopOpeBRepDS_BuildTool*)instance) { }
		public TopOpeBRepDS_BuildTool(global::TopOpeBRepDS_BuildTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_BuildTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_Check {
		public TopOpeBRepDS_Check(global::TopOpeBRepDS_Check* instance) : base((global::TopOpeBRepDS_Check*)instance) { }
		public TopOpeBRepDS_Check(global::TopOpeBRepDS_Check* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Check*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_Curve {
		public TopOpeBRepDS_Curve(global::TopOpeBRepDS_Curve* instance) : base((global::TopOpeBRepDS_Curve*)instance) { }
		public TopOpeBRepDS_Curve(global::TopOpeBRepDS_Curve* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Curve*)instance, deleteOnFinalize) { }
		public TopOpeBRepDS_Curve() : this(global::Module1.New_TopOpeBRepDS_Curve(), true) { }
	}
	public unsafe partial class TopOpeBRepDS_CurveData {
		public TopOpeBRepDS_CurveData(global::TopOpeBRepDS_CurveData* instance) : base((global::TopOpeBRepDS_GeometryData*)instance) { }
		public TopOpeBRepDS_CurveData(global::TopOpeBRepDS_CurveData* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_GeometryData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_CurveIterator {
		public TopOpeBRepDS_CurveIterator(global::TopOpeBRepDS_CurveIterator* instance) : base((global::TopOpeBRepDS_InterferenceIterator*)instance) { }
		public TopOpeBRepDS_CurveIterator(global::TopOpeBRepDS_CurveIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_InterferenceIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_DataStructure {
		public TopOpeBRepDS_DataStructure(global::TopOpeBRepDS_DataStructure* instance) : base((global::TopOpeBRepDS_DataStructure*)instance) { }
		public TopOpeBRepDS_DataStructure(global::TopOpeBRepDS_DataStructure* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_DataStructure*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_Dumper {
		public TopOpeBRepDS_Dumper(global::TopOpeBRepDS_Dumper* instance) : base((global::TopOpeBRepDS_Dumper*)instance) { }
		public TopOpeBRepDS_Dumper(global::TopOpeBRepDS_Dumper* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Dumper*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_Edge3dInterferenceTool {
		public TopOpeBRepDS_Edge3dInterferenceTool(global::TopOpeBRepDS_Edge3dInterferenceTool* instance) : base((global::TopOpeBRepDS_Edge3dInterferenceTool*)instance) { }
		public TopOpeBRepDS_Edge3dInterferenceTool(global::TopOpeBRepDS_Edge3dInterferenceTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Edge3dInterferenceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_EdgeInterferenceTool {
		public TopOpeBRepDS_EdgeInterferenceTool(global::TopOpeBRepDS_EdgeInterferenceTool* instance) : base((global::TopOpeBRepDS_EdgeInterferenceTool*)instance) { }
		public TopOpeBRepDS_EdgeInterferenceTool(global::TopOpeBRepDS_EdgeInterferenceTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_EdgeInterferenceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_EdgeVertexInterference {
		public TopOpeBRepDS_EdgeVertexInterference(global::TopOpeBRepDS_EdgeVertexInterference* instance) : base((global::TopOpeBRepDS_ShapeShapeInterference*)instance) { }
		public TopOpeBRepDS_EdgeVertexInterference(global::TopOpeBRepDS_EdgeVertexInterference* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_ShapeShapeInterference*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_EIR {
		public TopOpeBRepDS_EIR(global::TopOpeBRepDS_EIR* instance) : base((global::TopOpeBRepDS_EIR*)instance) { }
		public TopOpeBRepDS_EIR(global::TopOpeBRepDS_EIR* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_EIR*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_Explorer {
		public TopOpeBRepDS_Explorer(global::TopOpeBRepDS_Explorer* instance) : base((global::TopOpeBRepDS_Explorer*)instance) { }
		public TopOpeBRepDS_Explorer(global::TopOpeBRepDS_Explorer* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Explorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_FaceEdgeInterference {
		public TopOpeBRepDS_FaceEdgeInterference(global::TopOpeBRepDS_FaceEdgeInterference* instance) : base((global::TopOpeBRepDS_FaceEdgeInterference*)instance) { }
		public TopOpeBRepDS_FaceEdgeInterference(global::TopOpeBRepDS_FaceEdgeInterference* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_FaceEdgeInterference*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_FaceInterferenceTool {
		public TopOpeBRepDS_FaceInterferenceTool(global::TopOpeBRepDS_FaceInterferenceTool* instance) : base((global::TopOpeBRepDS_FaceInterferenceTool*)instance) { }
		public TopOpeBRepDS_FaceInterferenceTool(global::TopOpeBRepDS_FaceInterferenceTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_FaceInterferenceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_Filter {
		public TopOpeBRepDS_Filter(global::TopOpeBRepDS_Filter* instance) : base((global::TopOpeBRepDS_Filter*)instance) { }
		public TopOpeBRepDS_Filter(global::TopOpeBRepDS_Filter* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Filter*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_FIR {
		public TopOpeBRepDS_FIR(global::TopOpeBRepDS_FIR* instance) : base((global::TopOpeBRepDS_FIR*)instance) { }
		public TopOpeBRepDS_FIR(global::TopOpeBRepDS_FIR* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_FIR*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_GapFiller {
		public TopOpeBRepDS_GapFiller(global::TopOpeBRepDS_GapFiller* instance) : base((global::TopOpeBRepDS_GapFiller*)instance) { }
		public TopOpeBRepDS_GapFiller(global::TopOpeBRepDS_GapFiller* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_GapFiller*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_GeometryData {
		public TopOpeBRepDS_GeometryData(global::TopOpeBRepDS_GeometryData* instance) : base((global::TopOpeBRepDS_GeometryData*)instance) { }
		public TopOpeBRepDS_GeometryData(global::TopOpeBRepDS_GeometryData* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_GeometryData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_InterferenceIterator {
		public TopOpeBRepDS_InterferenceIterator(global::TopOpeBRepDS_InterferenceIterator* instance) : base((global::TopOpeBRepDS_InterferenceIterator*)instance) { }
		public TopOpeBRepDS_InterferenceIterator(global::TopOpeBRepDS_InterferenceIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_InterferenceIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_InterferenceTool {
		public TopOpeBRepDS_InterferenceTool(global::TopOpeBRepDS_InterferenceTool* instance) : base((global::TopOpeBRepDS_InterferenceTool*)instance) { }
		public TopOpeBRepDS_InterferenceTool(global::TopOpeBRepDS_InterferenceTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_InterferenceTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_Point {
		public TopOpeBRepDS_Point(global::TopOpeBRepDS_Point* instance) : base((global::TopOpeBRepDS_Point*)instance) { }
		public TopOpeBRepDS_Point(global::TopOpeBRepDS_Point* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Point*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_PointData {
		public TopOpeBRepDS_PointData(global::TopOpeBRepDS_PointData* instance) : base((global::TopOpeBRepDS_GeometryData*)instance) { }
		public TopOpeBRepDS_PointData(global::TopOpeBRepDS_PointData* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_GeometryData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_PointExplorer {
		public TopOpeBRepDS_PointExplorer(global::TopOpeBRepDS_PointExplorer* instance) : base((global::TopOpeBRepDS_PointExplorer*)instance) { }
		public TopOpeBRepDS_PointExplorer(global::TopOpeBRepDS_PointExplorer* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_PointExplorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_PointIterator {
		public TopOpeBRepDS_PointIterator(global::TopOpeBRepDS_PointIterator* instance) : base((global::TopOpeBRepDS_PointIterator*)instance) { }
		public TopOpeBRepDS_PointIterator(global::TopOpeBRepDS_PointIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_PointIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_Reducer {
		public TopOpeBRepDS_Reducer(global::TopOpeBRepDS_Reducer* instance) : base((global::TopOpeBRepDS_Reducer*)instance) { }
		public TopOpeBRepDS_Reducer(global::TopOpeBRepDS_Reducer* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Reducer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_ShapeData {
		public TopOpeBRepDS_ShapeData(global::TopOpeBRepDS_ShapeData* instance) : base((global::TopOpeBRepDS_ShapeData*)instance) { }
		public TopOpeBRepDS_ShapeData(global::TopOpeBRepDS_ShapeData* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_ShapeData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_ShapeShapeInterference {
		public TopOpeBRepDS_ShapeShapeInterference(global::TopOpeBRepDS_ShapeShapeInterference* instance) : base((global::TopOpeBRepDS_ShapeShapeInterference*)instance) { }
		public TopOpeBRepDS_ShapeShapeInterference(global::TopOpeBRepDS_ShapeShapeInterference* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_ShapeShapeInterference*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_ShapeWithState {
		public TopOpeBRepDS_ShapeWithState(global::TopOpeBRepDS_ShapeWithState* instance) : base((global::TopOpeBRepDS_ShapeWithState*)instance) { }
		public TopOpeBRepDS_ShapeWithState(global::TopOpeBRepDS_ShapeWithState* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_ShapeWithState*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_Surface {
		public TopOpeBRepDS_Surface(global::TopOpeBRepDS_Surface* instance) : base((global::TopOpeBRepDS_Surface*)instance) { }
		public TopOpeBRepDS_Surface(global::TopOpeBRepDS_Surface* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Surface*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_SurfaceData {
		public TopOpeBRepDS_SurfaceData(global::TopOpeBRepDS_SurfaceData* instance) : base((global::TopOpeBRepDS_GeometryData*)instance) { }
		public TopOpeBRepDS_SurfaceData(global::TopOpeBRepDS_SurfaceData* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_GeometryData*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_SurfaceExplorer {
		public TopOpeBRepDS_SurfaceExplorer(global::TopOpeBRepDS_SurfaceExplorer* instance) : base((global::TopOpeBRepDS_SurfaceExplorer*)instance) { }
		public TopOpeBRepDS_SurfaceExplorer(global::TopOpeBRepDS_SurfaceExplorer* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_SurfaceExplorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_SurfaceIterator {
		public TopOpeBRepDS_SurfaceIterator(global::TopOpeBRepDS_SurfaceIterator* instance) : base((global::TopOpeBRepDS_InterferenceIterator*)instance) { }
		public TopOpeBRepDS_SurfaceIterator(global::TopOpeBRepDS_SurfaceIterator* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_InterferenceIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_TKI {
		public TopOpeBRepDS_TKI(global::TopOpeBRepDS_TKI* instance) : base((global::TopOpeBRepDS_TKI*)instance) { }
		public TopOpeBRepDS_TKI(global::TopOpeBRepDS_TKI* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_TKI*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_TOOL {
		public TopOpeBRepDS_TOOL(global::TopOpeBRepDS_TOOL* instance) : base((global::TopOpeBRepDS_TOOL*)instance) { }
		public TopOpeBRepDS_TOOL(global::TopOpeBRepDS_TOOL* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_TOOL*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepDS_Transition {
		public TopOpeBRepDS_Transition(global::TopOpeBRepDS_Transition* instance) : base((global::TopOpeBRepDS_Transition*)instance) { }
		public TopOpeBRepDS_Transition(global::TopOpeBRepDS_Transition* instance, bool deleteOnFinalize) : base((global::TopOpeBRepDS_Transition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_AncestorsTool {
		public TopOpeBRepTool_AncestorsTool(global::TopOpeBRepTool_AncestorsTool* instance) : base((global::TopOpeBRepTool_AncestorsTool*)instance) { }
		public TopOpeBRepTool_AncestorsTool(global::TopOpeBRepTool_AncestorsTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_AncestorsTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_BoxSort {
		public TopOpeBRepTool_BoxSort(global::TopOpeBRepTool_BoxSort* instance) : base((global::TopOpeBRepTool_BoxSort*)instance) { }
		public TopOpeBRepTool_BoxSort(global::TopOpeBRepTool_BoxSort* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_BoxSort*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_C2DF {
		public TopOpeBRepTool_C2DF(global::TopOpeBRepTool_C2DF* instance) : base((global::TopOpeBRepTool_C2DF*)instance) { }
		public TopOpeBRepTool_C2DF(global::TopOpeBRepTool_C2DF* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_C2DF*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_CLASSI {
		public TopOpeBRepTool_CLASSI(global::TopOpeBRepTool_CLASSI* instance) : base((global::TopOpeBRepTool_CLASSI*)instance) { }
		public TopOpeBRepTool_CLASSI(global::TopOpeBRepTool_CLASSI* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_CLASSI*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_connexity {
		public TopOpeBRepTool_connexity(global::TopOpeBRepTool_connexity* instance) : base((global::TopOpeBRepTool_connexity*)instance) { }
		public TopOpeBRepTool_connexity(global::TopOpeBRepTool_connexity* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_connexity*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_CORRISO {
		public TopOpeBRepTool_CORRISO(global::TopOpeBRepTool_CORRISO* instance) : base((global::TopOpeBRepTool_CORRISO*)instance) { }
		public TopOpeBRepTool_CORRISO(global::TopOpeBRepTool_CORRISO* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_CORRISO*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_CurveTool {
		public TopOpeBRepTool_CurveTool(global::TopOpeBRepTool_CurveTool* instance) : base((global::TopOpeBRepTool_CurveTool*)instance) { }
		public TopOpeBRepTool_CurveTool(global::TopOpeBRepTool_CurveTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_CurveTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_face {
		public TopOpeBRepTool_face(global::TopOpeBRepTool_face* instance) : base((global::TopOpeBRepTool_face*)instance) { }
		public TopOpeBRepTool_face(global::TopOpeBRepTool_face* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_face*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_FuseEdges {
		public TopOpeBRepTool_FuseEdges(global::TopOpeBRepTool_FuseEdges* instance) : base((global::TopOpeBRepTool_FuseEdges*)instance) { }
		public TopOpeBRepTool_FuseEdges(global::TopOpeBRepTool_FuseEdges* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_FuseEdges*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_GeomTool {
		public TopOpeBRepTool_GeomTool(global::TopOpeBRepTool_GeomTool* instance) : base((global::TopOpeBRepTool_GeomTool*)instance) { }
		public TopOpeBRepTool_GeomTool(global::TopOpeBRepTool_GeomTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_GeomTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_makeTransition {
		public TopOpeBRepTool_makeTransition(global::TopOpeBRepTool_makeTransition* instance) : base((global::TopOpeBRepTool_makeTransition*)instance) { }
		public TopOpeBRepTool_makeTransition(global::TopOpeBRepTool_makeTransition* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_makeTransition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_mkTondgE {
		public TopOpeBRepTool_mkTondgE(global::TopOpeBRepTool_mkTondgE* instance) : base((global::TopOpeBRepTool_mkTondgE*)instance) { }
		public TopOpeBRepTool_mkTondgE(global::TopOpeBRepTool_mkTondgE* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_mkTondgE*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_PurgeInternalEdges {
		public TopOpeBRepTool_PurgeInternalEdges(global::TopOpeBRepTool_PurgeInternalEdges* instance) : base((global::TopOpeBRepTool_PurgeInternalEdges*)instance) { }
		public TopOpeBRepTool_PurgeInternalEdges(global::TopOpeBRepTool_PurgeInternalEdges* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_PurgeInternalEdges*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_REGUS {
		public TopOpeBRepTool_REGUS(global::TopOpeBRepTool_REGUS* instance) : base((global::TopOpeBRepTool_REGUS*)instance) { }
		public TopOpeBRepTool_REGUS(global::TopOpeBRepTool_REGUS* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_REGUS*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_REGUW {
		public TopOpeBRepTool_REGUW(global::TopOpeBRepTool_REGUW* instance) : base((global::TopOpeBRepTool_REGUW*)instance) { }
		public TopOpeBRepTool_REGUW(global::TopOpeBRepTool_REGUW* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_REGUW*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_ShapeClassifier {
		public TopOpeBRepTool_ShapeClassifier(global::TopOpeBRepTool_ShapeClassifier* instance) : base((global::TopOpeBRepTool_ShapeClassifier*)instance) { }
		public TopOpeBRepTool_ShapeClassifier(global::TopOpeBRepTool_ShapeClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_ShapeClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_ShapeExplorer {
		public TopOpeBRepTool_ShapeExplorer(global::TopOpeBRepTool_ShapeExplorer* instance) : base((global::TopExp_Explorer*)instance) { }
		public TopOpeBRepTool_ShapeExplorer(global::TopOpeBRepTool_ShapeExplorer* instance, bool deleteOnFinalize) : base((global::TopExp_Explorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_ShapeTool {
		public TopOpeBRepTool_ShapeTool(global::TopOpeBRepTool_ShapeTool* instance) : base((global::TopOpeBRepTool_ShapeTool*)instance) { }
		public TopOpeBRepTool_ShapeTool(global::TopOpeBRepTool_ShapeTool* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_ShapeTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_SolidClassifier {
		public TopOpeBRepTool_SolidClassifier(global::TopOpeBRepTool_SolidClassifier* instance) : base((global::TopOpeBRepTool_SolidClassifier*)instance) { }
		public TopOpeBRepTool_SolidClassifier(global::TopOpeBRepTool_SolidClassifier* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_SolidClassifier*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopOpeBRepTool_TOOL {
		public TopOpeBRepTool_TOOL(global::TopOpeBRepTool_TOOL* instance) : base((global::TopOpeBRepTool_TOOL*)instance) { }
		public TopOpeBRepTool_TOOL(global::TopOpeBRepTool_TOOL* instance, bool deleteOnFinalize) : base((global::TopOpeBRepTool_TOOL*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopTools_Array2OfShape {
		public TopTools_Array2OfShape(global::NativeArray2Struct* instance) : base((global::TopTools_Array2OfShape*)instance) { }
		public TopTools_Array2OfShape(global::NativeArray2Struct* instance, bool deleteOnFinalize) : base((global::TopTools_Array2OfShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopTools_DataMapOfIntegerListOfShape {
		public TopTools_DataMapOfIntegerListOfShape(global::NativeIntListMap* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TopTools_DataMapOfIntegerListOfShape(global::NativeIntListMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_DataMapOfIntegerListOfShape(global::TopTools_DataMapOfIntegerListOfShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_DataMapOfIntegerListOfShape() : this(global::Module1.New_TopTools_DataMapOfIntegerListOfShape(), true) { }
	}
	public unsafe partial class TopTools_DataMapOfIntegerShape {
		public TopTools_DataMapOfIntegerShape(global::NativeIntShapeMap* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TopTools_DataMapOfIntegerShape(global::NativeIntShapeMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_DataMapOfIntegerShape(global::TopTools_DataMapOfIntegerShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_DataMapOfIntegerShape() : this(global::Module1.New_TopTools_DataMapOfIntegerShape(), true) { }
	}
	public unsafe partial class TopTools_DataMapOfShapeListOfShape {
		public TopTools_DataMapOfShapeListOfShape() : this(global::Module1.New_TopTools_DataMapOfShapeListOfShape(), true) { }
	}
	public unsafe partial class TopTools_DataMapOfShapeShape {
		public TopTools_DataMapOfShapeShape(global::NativeDataMapOfShapeShape* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TopTools_DataMapOfShapeShape(global::NativeDataMapOfShapeShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_DataMapOfShapeShape(global::TopTools_DataMapOfShapeShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_DataMapOfShapeShape(void* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TopTools_DataMapOfShapeShape() : this(global::Module1.New_TopTools_DataMapOfShapeShape(), true) { }
	}
	public unsafe partial class TopTools_IndexedDataMapOfShapeListOfShape {
		public TopTools_IndexedDataMapOfShapeListOfShape(global::IndexedShapeMapNative* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TopTools_IndexedDataMapOfShapeListOfShape(global::IndexedShapeMapNative* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_IndexedDataMapOfShapeListOfShape(global::TopTools_IndexedDataMapOfShapeListOfShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_IndexedDataMapOfShapeListOfShape() : this(global::Module1.New_TopTools_IndexedDataMapOfShapeListOfShape(), true) { }
	}
	public unsafe partial class TopTools_IndexedDataMapOfShapeShape {
		public TopTools_IndexedDataMapOfShapeShape(global::IndexedDataMap* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TopTools_IndexedDataMapOfShapeShape(global::IndexedDataMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_IndexedDataMapOfShapeShape(global::TopTools_IndexedDataMapOfShapeShape* instance) : base((global::NCollection_BaseMap*)instance) { }
	}
	public unsafe partial class TopTools_IndexedMapOfShape {
		public TopTools_IndexedMapOfShape(global::NativeIndexedMapOfShape* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TopTools_IndexedMapOfShape(global::NativeIndexedMapOfShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_IndexedMapOfShape(global::TopTools_IndexedMapOfShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_IndexedMapOfShape() : this(global::Module1.New_TopTools_IndexedMapOfShape(), true) { }
	}
	public unsafe partial class TopTools_ListOfListOfShape {
		public TopTools_ListOfListOfShape(global::NativeListOfListOfShape* instance) : base((global::NCollection_BaseList*)instance) { }
		public TopTools_ListOfListOfShape(global::NativeListOfListOfShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopTools_ListOfShape {
		public TopTools_ListOfShape(global::NativeListOfShape* instance) : base((global::NCollection_BaseList*)instance) { }
		public TopTools_ListOfShape(global::NativeListOfShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TopTools_ListOfShape(global::TopTools_ListOfShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public TopTools_ListOfShape(void* instance) : base((global::NCollection_BaseList*)instance) { }
		public TopTools_ListOfShape() : this(global::Module1.New_TopTools_ListOfShape(), true) { }
	}
	public unsafe partial class TopTools_LocationSet {
		public TopTools_LocationSet(global::TopTools_LocationSet* instance) : base((global::TopTools_LocationSet*)instance) { }
		public TopTools_LocationSet(global::TopTools_LocationSet* instance, bool deleteOnFinalize) : base((global::TopTools_LocationSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopTools_MapOfShape {
		public TopTools_MapOfShape(global::NativeMapOfShape* instance) : base((global::NCollection_BaseMap*)instance) { }
		public TopTools_MapOfShape(global::NativeMapOfShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_MapOfShape(global::TopTools_MapOfShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public TopTools_MapOfShape() : this(global::Module1.New_TopTools_MapOfShape(), true) { }
	}
	public unsafe partial class TopTools_MutexForShapeProvider {
		public TopTools_MutexForShapeProvider(global::TopTools_MutexForShapeProvider* instance) : base((global::TopTools_MutexForShapeProvider*)instance) { }
		public TopTools_MutexForShapeProvider(global::TopTools_MutexForShapeProvider* instance, bool deleteOnFinalize) : base((global::TopTools_MutexForShapeProvider*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopTools_SequenceOfShape {
		public TopTools_SequenceOfShape(global::NativeSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TopTools_SequenceOfShape(global::NativeSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TopTools_SequenceOfShape(global::TopTools_SequenceOfShape* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public TopTools_SequenceOfShape(void* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public TopTools_SequenceOfShape() : this(global::Module1.New_TopTools_SequenceOfShape(), true) { }
	}
	public unsafe partial class TopTools_ShapeSet {
		public TopTools_ShapeSet(global::TopTools_ShapeSet* instance) : base((global::TopTools_ShapeSet*)instance) { }
		public TopTools_ShapeSet(global::TopTools_ShapeSet* instance, bool deleteOnFinalize) : base((global::TopTools_ShapeSet*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopTrans_CurveTransition {
		public TopTrans_CurveTransition(global::TopTrans_CurveTransition* instance) : base((global::TopTrans_CurveTransition*)instance) { }
		public TopTrans_CurveTransition(global::TopTrans_CurveTransition* instance, bool deleteOnFinalize) : base((global::TopTrans_CurveTransition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TopTrans_SurfaceTransition {
		public TopTrans_SurfaceTransition(global::TopTrans_SurfaceTransition* instance) : base((global::TopTrans_SurfaceTransition*)instance) { }
		public TopTrans_SurfaceTransition(global::TopTrans_SurfaceTransition* instance, bool deleteOnFinalize) : base((global::TopTrans_SurfaceTransition*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TPrsStd_ConstraintTools {
		public TPrsStd_ConstraintTools(global::TPrsStd_ConstraintTools* instance) : base((global::TPrsStd_ConstraintTools*)instance) { }
		public TPrsStd_ConstraintTools(global::TPrsStd_ConstraintTools* instance, bool deleteOnFinalize) : base((global::TPrsStd_ConstraintTools*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Transfer_DataInfo {
		public Transfer_DataInfo(global::Transfer_DataInfo* instance) : base((global::Transfer_DataInfo*)instance) { }
		public Transfer_DataInfo(global::Transfer_DataInfo* instance, bool deleteOnFinalize) : base((global::Transfer_DataInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Transfer_IteratorOfProcessForFinder {
		public Transfer_IteratorOfProcessForFinder(global::Transfer_IteratorOfProcessForFinder* instance) : base((global::Transfer_TransferIterator*)instance) { }
		public Transfer_IteratorOfProcessForFinder(global::Transfer_IteratorOfProcessForFinder* instance, bool deleteOnFinalize) : base((global::Transfer_TransferIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Transfer_IteratorOfProcessForTransient {
		public Transfer_IteratorOfProcessForTransient(global::Transfer_IteratorOfProcessForTransient* instance) : base((global::Transfer_TransferIterator*)instance) { }
		public Transfer_IteratorOfProcessForTransient(global::Transfer_IteratorOfProcessForTransient* instance, bool deleteOnFinalize) : base((global::Transfer_TransferIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Transfer_TransferDispatch {
		public Transfer_TransferDispatch(global::Transfer_TransferDispatch* instance) : base((global::Interface_CopyTool*)instance) { }
		public Transfer_TransferDispatch(global::Transfer_TransferDispatch* instance, bool deleteOnFinalize) : base((global::Interface_CopyTool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Transfer_TransferInput {
		public Transfer_TransferInput(global::Transfer_TransferInput* instance) : base((global::Transfer_TransferInput*)instance) { }
		public Transfer_TransferInput(global::Transfer_TransferInput* instance, bool deleteOnFinalize) : base((global::Transfer_TransferInput*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Transfer_TransferIterator {
		public Transfer_TransferIterator(global::Transfer_TransferIterator* instance) : base((global::Transfer_TransferIterator*)instance) { }
		public Transfer_TransferIterator(global::Transfer_TransferIterator* instance, bool deleteOnFinalize) : base((global::Transfer_TransferIterator*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Transfer_TransferOutput {
		public Transfer_TransferOutput(global::Transfer_TransferOutput* instance) : base((global::Transfer_TransferOutput*)instance) { }
		public Transfer_TransferOutput(global::Transfer_TransferOutput* instance, bool deleteOnFinalize) : base((global::Transfer_TransferOutput*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TransferBRep_Reader {
		public TransferBRep_Reader(global::TransferBRep_Reader* instance) : base((global::TransferBRep_Reader*)instance) { }
		public TransferBRep_Reader(global::TransferBRep_Reader* instance, bool deleteOnFinalize) : base((global::TransferBRep_Reader*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TransferBRep_ShapeInfo {
		public TransferBRep_ShapeInfo(global::TransferBRep_ShapeInfo* instance) : base((global::TransferBRep_ShapeInfo*)instance) { }
		public TransferBRep_ShapeInfo(global::TransferBRep_ShapeInfo* instance, bool deleteOnFinalize) : base((global::TransferBRep_ShapeInfo*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class TShort_Array1OfShortReal {
		public TShort_Array1OfShortReal(global::NativeArray1OfShortReal* instance) : base((global::TShort_Array1OfShortReal*)instance) { }
		public TShort_Array1OfShortReal(global::NativeArray1OfShortReal* instance, bool deleteOnFinalize) : base((global::TShort_Array1OfShortReal*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Units_Explorer {
		public Units_Explorer(global::Units_Explorer* instance) : base((global::Units_Explorer*)instance) { }
		public Units_Explorer(global::Units_Explorer* instance, bool deleteOnFinalize) : base((global::Units_Explorer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Units_MathSentence {
		public Units_MathSentence(global::Units_MathSentence* instance) : base((global::Units_Sentence*)instance) { }
		public Units_MathSentence(global::Units_MathSentence* instance, bool deleteOnFinalize) : base((global::Units_Sentence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Units_Sentence {
		public Units_Sentence(global::Units_Sentence* instance) : base((global::Units_Sentence*)instance) { }
		public Units_Sentence(global::Units_Sentence* instance, bool deleteOnFinalize) : base((global::Units_Sentence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class Units_UnitSentence {
		public Units_UnitSentence(global::Units_UnitSentence* instance) : base((global::Units_Sentence*)instance) { }
		public Units_UnitSentence(global::Units_UnitSentence* instance, bool deleteOnFinalize) : base((global::Units_Sentence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class V3d_ImageDumpOptions {
		public V3d_ImageDumpOptions(global::V3d_ImageDumpOptions* instance) : base((global::V3d_ImageDumpOptions*)instance) { }
		public V3d_ImageDumpOptions(global::V3d_ImageDumpOptions* instance, bool deleteOnFinalize) : base((global::V3d_ImageDumpOptions*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class V3d_ListOfLight {
		public V3d_ListOfLight(global::NativeLightList* instance) : base((global::NCollection_BaseList*)instance) { }
		public V3d_ListOfLight(global::NativeLightList* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public V3d_ListOfLight(global::V3d_ListOfLight* instance) : base((global::NCollection_BaseList*)instance) { }
		public V3d_ListOfLight(void* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class V3d_ListOfView {
		public V3d_ListOfView(global::NCollectionBaseListHandle* instance) : base((global::NCollection_BaseList*)instance) { }
		public V3d_ListOfView(global::NCollectionBaseListHandle* instance, bool deleteOnFinalize) : base((global::NCollection_BaseList*)instance, deleteOnFinalize) { }
		public V3d_ListOfView(global::V3d_ListOfView* instance) : base((global::NCollection_BaseList*)instance) { }
		public V3d_ListOfView(void* instance) : base((global::NCollection_BaseList*)instance) { }
	}
	public unsafe partial class VrmlAPI_Writer {
		public VrmlAPI_Writer(global::VrmlAPI_Writer* instance) : base((global::VrmlAPI_Writer*)instance) { }
		public VrmlAPI_Writer(global::VrmlAPI_Writer* instance, bool deleteOnFinalize) : base((global::VrmlAPI_Writer*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class XCAFDimTolObjects_DataMapOfToleranceDatum {
		public XCAFDimTolObjects_DataMapOfToleranceDatum(global::NativeToleranceDatumMap* instance) : base((global::NCollection_BaseMap*)instance) { }
		public XCAFDimTolObjects_DataMapOfToleranceDatum(global::NativeToleranceDatumMap* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public XCAFDimTolObjects_DataMapOfToleranceDatum(global::XCAFDimTolObjects_DataMapOfToleranceDatum* instance, bool deleteOnFinalize) : base((global::NCollection_BaseMap*)instance, deleteOnFinalize) { }
		public XCAFDimTolObjects_DataMapOfToleranceDatum() : this(global::Module1.New_XCAFDimTolObjects_DataMapOfToleranceDatum(), true) { }
	}
	public unsafe partial class XCAFDimTolObjects_DatumModifiersSequence {
		public XCAFDimTolObjects_DatumModifiersSequence(global::NativeDatumModifiersSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public XCAFDimTolObjects_DatumModifiersSequence(global::NativeDatumModifiersSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public XCAFDimTolObjects_DatumModifiersSequence(global::XCAFDimTolObjects_DatumModifiersSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
	}
	public unsafe partial class XCAFDimTolObjects_DatumObjectSequence {
		public XCAFDimTolObjects_DatumObjectSequence(global::NativeDatumSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public XCAFDimTolObjects_DatumObjectSequence(global::NativeDatumSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public XCAFDimTolObjects_DatumObjectSequence(global::XCAFDimTolObjects_DatumObjectSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public XCAFDimTolObjects_DatumObjectSequence() : this(global::Module1.New_XCAFDimTolObjects_DatumObjectSequence(), true) { }
	}
	public unsafe partial class XCAFDimTolObjects_DimensionModifiersSequence {
		public XCAFDimTolObjects_DimensionModifiersSequence(global::NativeModifierSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public XCAFDimTolObjects_DimensionModifiersSequence(global::NativeModifierSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class XCAFDimTolObjects_DimensionObjectSequence {
		public XCAFDimTolObjects_DimensionObjectSequence(global::NativeDimensionSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public XCAFDimTolObjects_DimensionObjectSequence(global::NativeDimensionSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public XCAFDimTolObjects_DimensionObjectSequence(global::XCAFDimTolObjects_DimensionObjectSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public XCAFDimTolObjects_DimensionObjectSequence() : this(global::Module1.New_XCAFDimTolObjects_DimensionObjectSequence(), true) { }
	}
	public unsafe partial class XCAFDimTolObjects_GeomToleranceObjectSequence {
		public XCAFDimTolObjects_GeomToleranceObjectSequence(global::NativeGeomToleranceSequence* instance) : base((global::NCollection_BaseSequence*)instance) { }
		public XCAFDimTolObjects_GeomToleranceObjectSequence(global::NativeGeomToleranceSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public XCAFDimTolObjects_GeomToleranceObjectSequence(global::XCAFDimTolObjects_GeomToleranceObjectSequence* instance, bool deleteOnFinalize) : base((global::NCollection_BaseSequence*)instance, deleteOnFinalize) { }
		public XCAFDimTolObjects_GeomToleranceObjectSequence() : this(global::Module1.New_XCAFDimTolObjects_GeomToleranceObjectSequence(), true) { }
	}
	public unsafe partial class XCAFDimTolObjects_Tool {
		public XCAFDimTolObjects_Tool(global::XCAFDimTolObjects_Tool* instance) : base((global::XCAFDimTolObjects_Tool*)instance) { }
		public XCAFDimTolObjects_Tool(global::XCAFDimTolObjects_Tool* instance, bool deleteOnFinalize) : base((global::XCAFDimTolObjects_Tool*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class XCAFDoc_AssemblyItemId {
		public XCAFDoc_AssemblyItemId(global::XCAFDoc_AssemblyItemId* instance) : base((global::XCAFDoc_AssemblyItemId*)instance) { }
		public XCAFDoc_AssemblyItemId(global::XCAFDoc_AssemblyItemId* instance, bool deleteOnFinalize) : base((global::XCAFDoc_AssemblyItemId*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class XCAFDoc_Editor {
		public XCAFDoc_Editor(global::XCAFDoc_Editor* instance) : base((global::XCAFDoc_Editor*)instance) { }
		public XCAFDoc_Editor(global::XCAFDoc_Editor* instance, bool deleteOnFinalize) : base((global::XCAFDoc_Editor*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class XCAFDoc_VisMaterialCommon {
		public XCAFDoc_VisMaterialCommon(global::XCAFDoc_VisMaterialCommon* instance) : base((global::XCAFDoc_VisMaterialCommon*)instance) { }
		public XCAFDoc_VisMaterialCommon(global::XCAFDoc_VisMaterialCommon* instance, bool deleteOnFinalize) : base((global::XCAFDoc_VisMaterialCommon*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class XCAFDoc_VisMaterialPBR {
		public XCAFDoc_VisMaterialPBR(global::XCAFDoc_VisMaterialPBR* instance) : base((global::XCAFDoc_VisMaterialPBR*)instance) { }
		public XCAFDoc_VisMaterialPBR(global::XCAFDoc_VisMaterialPBR* instance, bool deleteOnFinalize) : base((global::XCAFDoc_VisMaterialPBR*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class XCAFPrs_Style {
		public XCAFPrs_Style(global::XCAFPrs_Style* instance) : base((global::XCAFPrs_Style*)instance) { }
		public XCAFPrs_Style(global::XCAFPrs_Style* instance, bool deleteOnFinalize) : base((global::XCAFPrs_Style*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class XSControl_FuncShape {
		public XSControl_FuncShape(global::XSControl_FuncShape* instance) : base((global::XSControl_FuncShape*)instance) { }
		public XSControl_FuncShape(global::XSControl_FuncShape* instance, bool deleteOnFinalize) : base((global::XSControl_FuncShape*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class XSControl_Reader {
		public XSControl_Reader(global::XSControl_Reader* instance) : base((global::XSControl_Reader*)instance) { }
		public XSControl_Reader(global::XSControl_Reader* instance, bool deleteOnFinalize) : base((global::XSControl_Reader*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class XSControl_Utils {
		public XSControl_Utils(global::XSControl_Utils* instance) : base((global::XSControl_Utils*)instance) { }
		public XSControl_Utils(global::XSControl_Utils* instance, bool deleteOnFinalize) : base((global::XSControl_Utils*)instance, deleteOnFinalize) { }
	}
	public unsafe partial class XSControl_Writer {
		public XSControl_Writer(global::XSControl_Writer* instance) : base((global::XSControl_Writer*)instance) { }
		public XSControl_Writer(global::XSControl_Writer* instance, bool deleteOnFinalize) : base((global::XSControl_Writer*)instance, deleteOnFinalize) { }
	}
}
