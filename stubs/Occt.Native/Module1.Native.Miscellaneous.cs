// Stand-in for the native glue library's entry points, which can't be had: extern declarations
// only, and the native iterator type a wrapper names inside Module1. Names are assigned here
// where nothing names them. Compiled into Occt.
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.CallingConvention;
unsafe partial class Module1
{
	/// <summary>
	/// Empty here, so sizeof gives 1. OCCT's list iterator is not empty: it keeps its current
	/// position in the list between calls.
	/// </summary>
	public struct TColStd_ListIteratorOfListOfTransient { }

	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::Standard_Type* Approx_CurvlinFunc_type_descriptor();

	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::HLRBRep_HLRToShape* HLRBRep_HLRToShape_Create(global::opencascade.HlrAlgoHandle* theAlgo);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::TopoDS_Shape* HLRBRep_HLRToShape_CompoundOfEdges(global::HLRBRep_HLRToShape* p0, int theType, [MarshalAs(UnmanagedType.U1)] bool theVisible, [MarshalAs(UnmanagedType.U1)] bool theIn3d);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::TopoDS_Shape* HLRBRep_HLRToShape_CompoundOfEdgesOfShape(global::HLRBRep_HLRToShape* p0, global::TopoDS_Shape* theShape, int theType, [MarshalAs(UnmanagedType.U1)] bool theVisible, [MarshalAs(UnmanagedType.U1)] bool theIn3d);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void HLRBRep_PolyAlgo_Projector(global::HLRBRep_PolyAlgo* p0, global::HLRAlgo_Projector* theProjector);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::HLRBRep_PolyHLRToShape* HLRBRep_PolyHLRToShape_Create(global::opencascade.HlrPolyAlgoHandle* theAlgo);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::TopoDS_Shape* HLRBRep_PolyHLRToShape_CompoundOfEdges(global::HLRBRep_PolyHLRToShape* p0, int theType, [MarshalAs(UnmanagedType.U1)] bool theVisible, [MarshalAs(UnmanagedType.U1)] bool theIn3d);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::TopoDS_Shape* HLRBRep_PolyHLRToShape_CompoundOfEdgesOfShape(global::HLRBRep_PolyHLRToShape* p0, global::TopoDS_Shape* theShape, int theType, [MarshalAs(UnmanagedType.U1)] bool theVisible, [MarshalAs(UnmanagedType.U1)] bool theIn3d);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void BRepFill_Evolved__Perform_cb0102d(global::BRepFill_Evolved* p0, global::TopoDS_Face* theSpine, global::TopoDS_Wire* theProfile, global::gp_Ax3* theAxeProf, global::GeomAbs_JoinType theJoin, [MarshalAs(UnmanagedType.U1)] bool theSolid);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void BRepFill_Evolved__Perform_98d1562(global::BRepFill_Evolved* p0, global::TopoDS_Wire* theSpine, global::TopoDS_Wire* theProfile, global::gp_Ax3* theAxeProf, global::GeomAbs_JoinType theJoin, [MarshalAs(UnmanagedType.U1)] bool theSolid);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::NativeListOfShape* BRepFill_Evolved__GeneratedShapes_91f1b83(global::BRepFill_Evolved* p0, global::TopoDS_Shape* theSpineShape, global::TopoDS_Shape* theProfShape);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern int BRepFill_Filling__Add_f412916(global::BRepFill_Filling* p0, global::gp_Pnt* thePoint);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::NativeListOfShape* BRepFill_Filling__Generated_0597450(global::BRepFill_Filling* p0, global::TopoDS_Shape* theShape);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_XYZ* gp_Mat_Row(global::gp_Mat* p0, int theRow);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_XYZ* gp_Mat_Column(global::gp_Mat* p0, int theCol);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_XY* gp_Mat2d_Row(global::gp_Mat2d* p0, int theRow);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_XY* gp_Mat2d_Column(global::gp_Mat2d* p0, int theCol);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Ax2d* gp_Ax22d_XAxis(global::gp_Ax22d* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Ax2d* gp_Ax22d_YAxis(global::gp_Ax22d* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl, EntryPoint = "delete")] internal static extern void delete(void* p0);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void btoa(global::BRepIntCurveSurface_Inter* p0, global::GeomAdaptor_Curve* theCurve);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void AIS_ColoredShape_SetCustomWidth(global::AIS_ColoredShape* p0, global::TopoDS_Shape* theShape, double theLineWidth);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void BRepAlgo_NormalProjection_Init(global::BRepAlgo_NormalProjection* p0, global::TopoDS_Shape* S);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void BRepOffsetAPI_NormalProjection_Init(global::BRepOffsetAPI_NormalProjection* p0, global::TopoDS_Shape* S);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void Geom_VectorWithMagnitude_SetY(global::Geom_VectorWithMagnitude* p0, double Y);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void ShapeExtend_CompositeSurface_SetVFirstValue(global::Standard_Transient* p0, double VFirst);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern bool IGESCAFControl_Writer_TransferLabels(global::IGESCAFControl_Writer* p0, global::TDF_LabelSequence* labels, global::Message_ProgressRange* theProgress);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern void TopTools_HSequenceOfShape_AppendSequence(global::NativeSequence* p0, global::NativeSequence* theSequence);
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Ax1* gp_OY();
	[DllImport(global::Module1.Lib, CallingConvention = Cdecl)] internal static extern global::gp_Ax1* gp_OZ();
}
// The native destructors that the NativeHandles wrappers run before freeing their pointer.
internal static unsafe class Native
{
	internal static class TopOpeBRepBuild_FuseFace
	{
		[DllImport(global::Module1.Lib, CallingConvention = Cdecl, EntryPoint = "TopOpeBRepBuild_FuseFace__Destruct")] internal static extern void __MarshalDestruct(global::TopOpeBRepBuild_FuseFace* p0);
	}
	internal static class TopOpeBRepBuild_FaceBuilder
	{
		[DllImport(global::Module1.Lib, CallingConvention = Cdecl, EntryPoint = "TopOpeBRepBuild_FaceBuilder__Destruct")] internal static extern void __MarshalDestruct(global::TopOpeBRepBuild_FaceBuilder* p0);
	}
}
