// Stand-in for the native side of the wrapper's C++ glue library, which can't be had: the entry
// points of OCCT's member functions that the wrappers call on native objects (p->Length(), …),
// with names assigned here where nothing names them, and the member calls that forward to them.
// Extern declarations and one-line forwarders only. Compiled into Occt.
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.CallingConvention;
unsafe partial class Module1
{
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TColStd_SequenceOfExtendedString_Length(global::TColStd_SequenceOfExtendedString* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TColStd_SequenceOfExtendedString_Reverse(global::TColStd_SequenceOfExtendedString* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TColStd_SequenceOfExtendedString_Exchange(global::TColStd_SequenceOfExtendedString* p0, int p1, int p2);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TColStd_SequenceOfExtendedString_Append(global::TColStd_SequenceOfExtendedString* p0, global::TCollection_ExtendedString* p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TColStd_SequenceOfExtendedString_Prepend(global::TColStd_SequenceOfExtendedString* p0, global::TCollection_ExtendedString* p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TColStd_SequenceOfExtendedString_InsertAfter(global::TColStd_SequenceOfExtendedString* p0, int p1, global::TCollection_ExtendedString* p2);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::TCollection_ExtendedString* TColStd_SequenceOfExtendedString_Value(global::TColStd_SequenceOfExtendedString* p0, int p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::TCollection_ExtendedString* TColStd_SequenceOfExtendedString_ChangeValue(global::TColStd_SequenceOfExtendedString* p0, int p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::TCollection_ExtendedString* TColStd_SequenceOfExtendedString_Iterator_Value(global::native.TColStd_ASequenceOfExtendedString.Iterator* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TColStd_SequenceOfExtendedString_Iterator_Delete(global::native.TColStd_ASequenceOfExtendedString.Iterator* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int Aspect_SequenceOfColor_Length(global::Aspect_SequenceOfColor* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void Aspect_SequenceOfColor_Reverse(global::Aspect_SequenceOfColor* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void Aspect_SequenceOfColor_Exchange(global::Aspect_SequenceOfColor* p0, int p1, int p2);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void Aspect_SequenceOfColor_Append(global::Aspect_SequenceOfColor* p0, global::Quantity_Color* p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void Aspect_SequenceOfColor_Prepend(global::Aspect_SequenceOfColor* p0, global::Quantity_Color* p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void Aspect_SequenceOfColor_InsertAfter(global::Aspect_SequenceOfColor* p0, int p1, global::Quantity_Color* p2);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::Quantity_Color* Aspect_SequenceOfColor_Value(global::Aspect_SequenceOfColor* p0, int p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::Quantity_Color* Aspect_SequenceOfColor_Iterator_Value(global::native.Aspect_ASequenceOfColor.Iterator* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void Aspect_SequenceOfColor_Iterator_Delete(global::native.Aspect_ASequenceOfColor.Iterator* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern bool TDF_AttributeSequence_IsEmpty(global::TDF_AttributeSequence* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TDF_AttributeSequence_Reverse(global::TDF_AttributeSequence* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TDF_AttributeSequence_Exchange(global::TDF_AttributeSequence* p0, int p1, int p2);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::opencascade.AttributeHandle* TDF_AttributeSequence_Value(global::TDF_AttributeSequence* p0, int p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::TDF_Attribute** TDF_AttributeSequence_Iterator_Value(global::NativeAttributeSequence.Iterator* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int Plate_SequenceOfPinpointConstraint_Size(global::Plate_SequenceOfPinpointConstraint* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int Plate_SequenceOfPinpointConstraint_Lower(global::Plate_SequenceOfPinpointConstraint* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int Plate_SequenceOfPinpointConstraint_Upper(global::Plate_SequenceOfPinpointConstraint* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void Plate_SequenceOfPinpointConstraint_Reverse(global::Plate_SequenceOfPinpointConstraint* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void Plate_SequenceOfPinpointConstraint_Exchange(global::Plate_SequenceOfPinpointConstraint* p0, int p1, int p2);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void Plate_SequenceOfPinpointConstraint_Append(global::Plate_SequenceOfPinpointConstraint* p0, global::Plate_PinpointConstraint* p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void Plate_SequenceOfPinpointConstraint_Prepend(global::Plate_SequenceOfPinpointConstraint* p0, global::Plate_PinpointConstraint* p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void Plate_SequenceOfPinpointConstraint_InsertAfter(global::Plate_SequenceOfPinpointConstraint* p0, int p1, global::Plate_PinpointConstraint* p2);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::Plate_PinpointConstraint* Plate_SequenceOfPinpointConstraint_Value(global::Plate_SequenceOfPinpointConstraint* p0, int p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::Plate_PinpointConstraint* Plate_SequenceOfPinpointConstraint_Iterator_Value(global::NativePinpointConstraintSequence.Iterator* p0);
	// the glue's functions that the wrappers call by their own names
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern bool cdfa(global::V3d_View* p0, void* p1, void* p2);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void bnvu(void* p0, void* p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void bdzk(void* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void bdzl(void* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void bead(void* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TopOpeBRepDS_HDataStructure_AddAncestors(global::TopOpeBRepDS_HDataStructure* p0, global::TopoDS_Shape* a0, global::TopAbs_ShapeEnum a1, global::TopAbs_ShapeEnum a2);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TopOpeBRepDS_HDataStructure_AddAncestors_1(global::TopOpeBRepDS_HDataStructure* p0, global::TopoDS_Shape* a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TopOpeBRepDS_HDataStructure_ChkIntg(global::TopOpeBRepDS_HDataStructure* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::TopOpeBRepDS_DataStructure* TopOpeBRepDS_HDataStructure_DS(global::TopOpeBRepDS_HDataStructure* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TopOpeBRepDS_HDataStructure_NbSurfaces(global::TopOpeBRepDS_HDataStructure* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TopOpeBRepDS_HDataStructure_NbCurves(global::TopOpeBRepDS_HDataStructure* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TopOpeBRepDS_HDataStructure_NbPoints(global::TopOpeBRepDS_HDataStructure* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::TopOpeBRepDS_Surface* TopOpeBRepDS_HDataStructure_Surface(global::TopOpeBRepDS_HDataStructure* p0, int a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::TopOpeBRepDS_Curve* TopOpeBRepDS_HDataStructure_Curve(global::TopOpeBRepDS_HDataStructure* p0, int a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::TopOpeBRepDS_Point* TopOpeBRepDS_HDataStructure_Point(global::TopOpeBRepDS_HDataStructure* p0, int a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TopOpeBRepDS_HDataStructure_NbShapes(global::TopOpeBRepDS_HDataStructure* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TopOpeBRepDS_HDataStructure_Shape(global::TopOpeBRepDS_HDataStructure* p0, global::TopoDS_Shape* a0, bool a1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::TopoDS_Shape* TopOpeBRepDS_HDataStructure_Shape_1(global::TopOpeBRepDS_HDataStructure* p0, int a0, bool a1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern bool TopOpeBRepDS_HDataStructure_HasGeometry(global::TopOpeBRepDS_HDataStructure* p0, global::TopoDS_Shape* a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern bool TopOpeBRepDS_HDataStructure_HasShape(global::TopOpeBRepDS_HDataStructure* p0, global::TopoDS_Shape* a0, bool a1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern bool TopOpeBRepDS_HDataStructure_HasSameDomain(global::TopOpeBRepDS_HDataStructure* p0, global::TopoDS_Shape* a0, bool a1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TopOpeBRepDS_HDataStructure_SameDomainOrientation(global::TopOpeBRepDS_HDataStructure* p0, global::TopoDS_Shape* a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TopOpeBRepDS_HDataStructure_SameDomainReference(global::TopOpeBRepDS_HDataStructure* p0, global::TopoDS_Shape* a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TopOpeBRepDS_HDataStructure_MakeCurve(global::TopOpeBRepDS_HDataStructure* p0, global::TopOpeBRepDS_Curve* a0, global::TopOpeBRepDS_Curve* a1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TopOpeBRepDS_HDataStructure_RemoveCurve(global::TopOpeBRepDS_HDataStructure* p0, int a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TopOpeBRepDS_HDataStructure_NbGeometry(global::TopOpeBRepDS_HDataStructure* p0, global::TopOpeBRepDS_Kind a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TopOpeBRepDS_HDataStructure_NbTopology(global::TopOpeBRepDS_HDataStructure* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int TopOpeBRepDS_HDataStructure_NbTopology_1(global::TopOpeBRepDS_HDataStructure* p0, global::TopOpeBRepDS_Kind a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern bool TopOpeBRepDS_HDataStructure_EdgesSameParameter(global::TopOpeBRepDS_HDataStructure* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::TColStd_SequenceOfExtendedString* TColStd_HSequenceOfExtendedString_Sequence(global::TColStd_HSequenceOfExtendedString* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TColStd_HSequenceOfExtendedString_Append(global::TColStd_HSequenceOfExtendedString* p0, global::TColStd_SequenceOfExtendedString* a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void TCollection_ExtendedString_Assign(global::TCollection_ExtendedString* p0, global::TCollection_ExtendedString* a0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern int AIS_GlobalStatus_DisplayMode(global::native.AIS_GlobalStatus* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void AIS_GlobalStatus_SetDisplayMode(global::native.AIS_GlobalStatus* p0, int p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern byte AIS_GlobalStatus_IsHilighted(global::native.AIS_GlobalStatus* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void AIS_GlobalStatus_SetHilightStatus(global::native.AIS_GlobalStatus* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::Prs3d_Drawer* AIS_GlobalStatus_HilightStyle(global::native.AIS_GlobalStatus* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::TColStd_ListOfInteger* AIS_GlobalStatus_SelectionModes(global::native.AIS_GlobalStatus* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void AIS_GlobalStatus_ClearSelectionModes(global::native.AIS_GlobalStatus* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern byte AIS_GlobalStatus_IsSubIntensityOn(global::native.AIS_GlobalStatus* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void AIS_GlobalStatus_SetSubIntensityOn(global::native.AIS_GlobalStatus* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::Plate_LinearScalarConstraint* Plate_PlaneConstraint_LSC(global::Plate_PlaneConstraint* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::Plate_LinearScalarConstraint* Plate_LineConstraint_LSC(global::Plate_LineConstraint* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::Plate_LinearXYZConstraint* Plate_GlobalTranslationConstraint_LXYZC(global::Plate_GlobalTranslationConstraint* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern global::Plate_LinearXYZConstraint* Plate_SampledCurveConstraint_LXYZC(global::Plate_SampledCurveConstraint* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void BRepApprox_MyBSplGradientOfTheComputeLineOfApprox_Destruct(global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox_Destruct(global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void BRepApprox_MyGradientbisOfTheComputeLineOfApprox_Destruct(global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox* p0);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void MessageRouter_SetCallback(global::NativeMessageRouter* p0, System.IntPtr p1);
	[DllImport(Lib, CallingConvention = Cdecl)] internal static extern void BRepApprox_MyGradientbisOfTheComputeLineOfApprox__DeletingDestructor(global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox* p0, uint p1);
}
// The member functions of the native objects, called as p->Name(…) through these.
internal static unsafe class NativeMemberCalls
{
	public static int Length(this ref global::TColStd_SequenceOfExtendedString s) { fixed (global::TColStd_SequenceOfExtendedString* p = &s) return Module1.TColStd_SequenceOfExtendedString_Length(p); }
	public static void Reverse(this ref global::TColStd_SequenceOfExtendedString s) { fixed (global::TColStd_SequenceOfExtendedString* p = &s) Module1.TColStd_SequenceOfExtendedString_Reverse(p); }
	public static void Exchange(this ref global::TColStd_SequenceOfExtendedString s, int i, int j) { fixed (global::TColStd_SequenceOfExtendedString* p = &s) Module1.TColStd_SequenceOfExtendedString_Exchange(p, i, j); }
	public static void Append(this ref global::TColStd_SequenceOfExtendedString s, global::TCollection_ExtendedString* v) { fixed (global::TColStd_SequenceOfExtendedString* p = &s) Module1.TColStd_SequenceOfExtendedString_Append(p, v); }
	public static void Prepend(this ref global::TColStd_SequenceOfExtendedString s, global::TCollection_ExtendedString* v) { fixed (global::TColStd_SequenceOfExtendedString* p = &s) Module1.TColStd_SequenceOfExtendedString_Prepend(p, v); }
	public static void InsertAfter(this ref global::TColStd_SequenceOfExtendedString s, int i, global::TCollection_ExtendedString* v) { fixed (global::TColStd_SequenceOfExtendedString* p = &s) Module1.TColStd_SequenceOfExtendedString_InsertAfter(p, i, v); }
	public static global::TCollection_ExtendedString* Value(this ref global::TColStd_SequenceOfExtendedString s, int i) { fixed (global::TColStd_SequenceOfExtendedString* p = &s) return Module1.TColStd_SequenceOfExtendedString_Value(p, i); }
	public static global::TCollection_ExtendedString* ChangeValue(this ref global::TColStd_SequenceOfExtendedString s, int i) { fixed (global::TColStd_SequenceOfExtendedString* p = &s) return Module1.TColStd_SequenceOfExtendedString_ChangeValue(p, i); }
	public static global::TCollection_ExtendedString* Value(this ref global::native.TColStd_ASequenceOfExtendedString.Iterator s) { fixed (global::native.TColStd_ASequenceOfExtendedString.Iterator* p = &s) return Module1.TColStd_SequenceOfExtendedString_Iterator_Value(p); }
	public static int Length(this ref global::Aspect_SequenceOfColor s) { fixed (global::Aspect_SequenceOfColor* p = &s) return Module1.Aspect_SequenceOfColor_Length(p); }
	public static void Reverse(this ref global::Aspect_SequenceOfColor s) { fixed (global::Aspect_SequenceOfColor* p = &s) Module1.Aspect_SequenceOfColor_Reverse(p); }
	public static void Exchange(this ref global::Aspect_SequenceOfColor s, int i, int j) { fixed (global::Aspect_SequenceOfColor* p = &s) Module1.Aspect_SequenceOfColor_Exchange(p, i, j); }
	public static void Append(this ref global::Aspect_SequenceOfColor s, global::Quantity_Color* v) { fixed (global::Aspect_SequenceOfColor* p = &s) Module1.Aspect_SequenceOfColor_Append(p, v); }
	public static void Prepend(this ref global::Aspect_SequenceOfColor s, global::Quantity_Color* v) { fixed (global::Aspect_SequenceOfColor* p = &s) Module1.Aspect_SequenceOfColor_Prepend(p, v); }
	public static void InsertAfter(this ref global::Aspect_SequenceOfColor s, int i, global::Quantity_Color* v) { fixed (global::Aspect_SequenceOfColor* p = &s) Module1.Aspect_SequenceOfColor_InsertAfter(p, i, v); }
	public static global::Quantity_Color* Value(this ref global::Aspect_SequenceOfColor s, int i) { fixed (global::Aspect_SequenceOfColor* p = &s) return Module1.Aspect_SequenceOfColor_Value(p, i); }
	public static global::Quantity_Color* Value(this ref global::native.Aspect_ASequenceOfColor.Iterator s) { fixed (global::native.Aspect_ASequenceOfColor.Iterator* p = &s) return Module1.Aspect_SequenceOfColor_Iterator_Value(p); }
	public static bool IsEmpty(this ref global::TDF_AttributeSequence s) { fixed (global::TDF_AttributeSequence* p = &s) return Module1.TDF_AttributeSequence_IsEmpty(p); }
	public static void Reverse(this ref global::TDF_AttributeSequence s) { fixed (global::TDF_AttributeSequence* p = &s) Module1.TDF_AttributeSequence_Reverse(p); }
	public static void Exchange(this ref global::TDF_AttributeSequence s, int i, int j) { fixed (global::TDF_AttributeSequence* p = &s) Module1.TDF_AttributeSequence_Exchange(p, i, j); }
	public static global::opencascade.AttributeHandle* Value(this ref global::TDF_AttributeSequence s, int i) { fixed (global::TDF_AttributeSequence* p = &s) return Module1.TDF_AttributeSequence_Value(p, i); }
	public static global::TDF_Attribute** Value(this ref global::NativeAttributeSequence.Iterator s) { fixed (global::NativeAttributeSequence.Iterator* p = &s) return Module1.TDF_AttributeSequence_Iterator_Value(p); }
	public static int Size(this ref global::Plate_SequenceOfPinpointConstraint s) { fixed (global::Plate_SequenceOfPinpointConstraint* p = &s) return Module1.Plate_SequenceOfPinpointConstraint_Size(p); }
	public static int Length(this ref global::Plate_SequenceOfPinpointConstraint s) { fixed (global::Plate_SequenceOfPinpointConstraint* p = &s) return Module1.Plate_SequenceOfPinpointConstraint_Size(p); }
	public static bool IsEmpty(this ref global::Plate_SequenceOfPinpointConstraint s) { fixed (global::Plate_SequenceOfPinpointConstraint* p = &s) return Module1.Plate_SequenceOfPinpointConstraint_Size(p) == 0; }
	public static int Lower(this ref global::Plate_SequenceOfPinpointConstraint s) { fixed (global::Plate_SequenceOfPinpointConstraint* p = &s) return Module1.Plate_SequenceOfPinpointConstraint_Lower(p); }
	public static int Upper(this ref global::Plate_SequenceOfPinpointConstraint s) { fixed (global::Plate_SequenceOfPinpointConstraint* p = &s) return Module1.Plate_SequenceOfPinpointConstraint_Upper(p); }
	public static void Reverse(this ref global::Plate_SequenceOfPinpointConstraint s) { fixed (global::Plate_SequenceOfPinpointConstraint* p = &s) Module1.Plate_SequenceOfPinpointConstraint_Reverse(p); }
	public static void Exchange(this ref global::Plate_SequenceOfPinpointConstraint s, int i, int j) { fixed (global::Plate_SequenceOfPinpointConstraint* p = &s) Module1.Plate_SequenceOfPinpointConstraint_Exchange(p, i, j); }
	public static void Append(this ref global::Plate_SequenceOfPinpointConstraint s, global::Plate_PinpointConstraint* v) { fixed (global::Plate_SequenceOfPinpointConstraint* p = &s) Module1.Plate_SequenceOfPinpointConstraint_Append(p, v); }
	public static void Prepend(this ref global::Plate_SequenceOfPinpointConstraint s, global::Plate_PinpointConstraint* v) { fixed (global::Plate_SequenceOfPinpointConstraint* p = &s) Module1.Plate_SequenceOfPinpointConstraint_Prepend(p, v); }
	public static void InsertAfter(this ref global::Plate_SequenceOfPinpointConstraint s, int i, global::Plate_PinpointConstraint* v) { fixed (global::Plate_SequenceOfPinpointConstraint* p = &s) Module1.Plate_SequenceOfPinpointConstraint_InsertAfter(p, i, v); }
	public static global::Plate_PinpointConstraint* Value(this ref global::Plate_SequenceOfPinpointConstraint s, int i) { fixed (global::Plate_SequenceOfPinpointConstraint* p = &s) return Module1.Plate_SequenceOfPinpointConstraint_Value(p, i); }
	public static global::Plate_PinpointConstraint* Value(this ref global::NativePinpointConstraintSequence.Iterator s) { fixed (global::NativePinpointConstraintSequence.Iterator* p = &s) return Module1.Plate_SequenceOfPinpointConstraint_Iterator_Value(p); }
	/// <summary>
	/// These forwarders accept any Standard_Transient and cast its address to
	/// TopOpeBRepDS_HDataStructure* without checking its dynamic type. In OCCT, AddAncestors,
	/// ChkIntg, DS, NbSurfaces and the rest down to EdgesSameParameter are members of
	/// TopOpeBRepDS_HDataStructure alone, so they can only be called on such an object.
	/// </summary>
	public static void AddAncestors(this ref global::Standard_Transient s, global::TopoDS_Shape* a0, global::TopAbs_ShapeEnum a1, global::TopAbs_ShapeEnum a2) { fixed (global::Standard_Transient* p = &s) Module1.TopOpeBRepDS_HDataStructure_AddAncestors((global::TopOpeBRepDS_HDataStructure*)p, a0, a1, a2); }
	public static void AddAncestors(this ref global::Standard_Transient s, global::TopoDS_Shape* a0) { fixed (global::Standard_Transient* p = &s) Module1.TopOpeBRepDS_HDataStructure_AddAncestors_1((global::TopOpeBRepDS_HDataStructure*)p, a0); }
	public static void ChkIntg(this ref global::Standard_Transient s) { fixed (global::Standard_Transient* p = &s) Module1.TopOpeBRepDS_HDataStructure_ChkIntg((global::TopOpeBRepDS_HDataStructure*)p); }
	public static global::TopOpeBRepDS_DataStructure* DS(this ref global::Standard_Transient s) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_DS((global::TopOpeBRepDS_HDataStructure*)p); }
	public static int NbSurfaces(this ref global::Standard_Transient s) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_NbSurfaces((global::TopOpeBRepDS_HDataStructure*)p); }
	public static int NbCurves(this ref global::Standard_Transient s) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_NbCurves((global::TopOpeBRepDS_HDataStructure*)p); }
	public static int NbPoints(this ref global::Standard_Transient s) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_NbPoints((global::TopOpeBRepDS_HDataStructure*)p); }
	public static global::TopOpeBRepDS_Surface* Surface(this ref global::Standard_Transient s, int a0) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_Surface((global::TopOpeBRepDS_HDataStructure*)p, a0); }
	public static global::TopOpeBRepDS_Curve* Curve(this ref global::Standard_Transient s, int a0) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_Curve((global::TopOpeBRepDS_HDataStructure*)p, a0); }
	public static global::TopOpeBRepDS_Point* Point(this ref global::Standard_Transient s, int a0) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_Point((global::TopOpeBRepDS_HDataStructure*)p, a0); }
	public static int NbShapes(this ref global::Standard_Transient s) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_NbShapes((global::TopOpeBRepDS_HDataStructure*)p); }
	public static int Shape(this ref global::Standard_Transient s, global::TopoDS_Shape* a0, bool a1) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_Shape((global::TopOpeBRepDS_HDataStructure*)p, a0, a1); }
	public static global::TopoDS_Shape* Shape(this ref global::Standard_Transient s, int a0, bool a1) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_Shape_1((global::TopOpeBRepDS_HDataStructure*)p, a0, a1); }
	public static bool HasGeometry(this ref global::Standard_Transient s, global::TopoDS_Shape* a0) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_HasGeometry((global::TopOpeBRepDS_HDataStructure*)p, a0); }
	public static bool HasShape(this ref global::Standard_Transient s, global::TopoDS_Shape* a0, bool a1) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_HasShape((global::TopOpeBRepDS_HDataStructure*)p, a0, a1); }
	public static bool HasSameDomain(this ref global::Standard_Transient s, global::TopoDS_Shape* a0, bool a1) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_HasSameDomain((global::TopOpeBRepDS_HDataStructure*)p, a0, a1); }
	public static int SameDomainOrientation(this ref global::Standard_Transient s, global::TopoDS_Shape* a0) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_SameDomainOrientation((global::TopOpeBRepDS_HDataStructure*)p, a0); }
	public static int SameDomainReference(this ref global::Standard_Transient s, global::TopoDS_Shape* a0) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_SameDomainReference((global::TopOpeBRepDS_HDataStructure*)p, a0); }
	public static int MakeCurve(this ref global::Standard_Transient s, global::TopOpeBRepDS_Curve* a0, global::TopOpeBRepDS_Curve* a1) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_MakeCurve((global::TopOpeBRepDS_HDataStructure*)p, a0, a1); }
	public static void RemoveCurve(this ref global::Standard_Transient s, int a0) { fixed (global::Standard_Transient* p = &s) Module1.TopOpeBRepDS_HDataStructure_RemoveCurve((global::TopOpeBRepDS_HDataStructure*)p, a0); }
	public static int NbGeometry(this ref global::Standard_Transient s, global::TopOpeBRepDS_Kind a0) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_NbGeometry((global::TopOpeBRepDS_HDataStructure*)p, a0); }
	public static int NbTopology(this ref global::Standard_Transient s) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_NbTopology((global::TopOpeBRepDS_HDataStructure*)p); }
	public static int NbTopology(this ref global::Standard_Transient s, global::TopOpeBRepDS_Kind a0) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_NbTopology_1((global::TopOpeBRepDS_HDataStructure*)p, a0); }
	public static bool EdgesSameParameter(this ref global::Standard_Transient s) { fixed (global::Standard_Transient* p = &s) return Module1.TopOpeBRepDS_HDataStructure_EdgesSameParameter((global::TopOpeBRepDS_HDataStructure*)p); }
	/// <summary>
	/// Sequence, Append and the forwarders below them likewise take any Standard_Transient and cast
	/// it to TColStd_HSequenceOfExtendedString* with no type check. In OCCT these are members of
	/// that handle sequence class only. The calls from Append(ExtendedString) down to ChangeValue
	/// all act on the sequence that Sequence returns.
	/// </summary>
	public static global::TColStd_SequenceOfExtendedString* Sequence(this ref global::Standard_Transient s) { fixed (global::Standard_Transient* p = &s) return Module1.TColStd_HSequenceOfExtendedString_Sequence((global::TColStd_HSequenceOfExtendedString*)p); }
	public static void Append(this ref global::Standard_Transient s, global::TColStd_SequenceOfExtendedString* a0) { fixed (global::Standard_Transient* p = &s) Module1.TColStd_HSequenceOfExtendedString_Append((global::TColStd_HSequenceOfExtendedString*)p, a0); }
	public static void Assign(this ref global::TCollection_ExtendedString s, global::TCollection_ExtendedString* a0) { fixed (global::TCollection_ExtendedString* p = &s) Module1.TCollection_ExtendedString_Assign(p, a0); }
	public static void Append(this ref global::Standard_Transient s, global::TCollection_ExtendedString* v) { Sequence(ref s)->Append(v); }
	public static bool IsEmpty(this ref global::Standard_Transient s) { return Sequence(ref s)->Length() == 0; }
	public static void Reverse(this ref global::Standard_Transient s) { Sequence(ref s)->Reverse(); }
	public static void Exchange(this ref global::Standard_Transient s, int i, int j) { Sequence(ref s)->Exchange(i, j); }
	public static void Prepend(this ref global::Standard_Transient s, global::TCollection_ExtendedString* v) { Sequence(ref s)->Prepend(v); }
	public static void InsertAfter(this ref global::Standard_Transient s, int i, global::TCollection_ExtendedString* v) { Sequence(ref s)->InsertAfter(i, v); }
	public static global::TCollection_ExtendedString* Value(this ref global::Standard_Transient s, int i) { return Sequence(ref s)->Value(i); }
	public static global::TCollection_ExtendedString* ChangeValue(this ref global::Standard_Transient s, int i) { return Sequence(ref s)->ChangeValue(i); }
	public static int DisplayMode(this ref global::native.AIS_GlobalStatus s) { fixed (global::native.AIS_GlobalStatus* p = &s) return Module1.AIS_GlobalStatus_DisplayMode(p); }
	public static void SetDisplayMode(this ref global::native.AIS_GlobalStatus s, int v) { fixed (global::native.AIS_GlobalStatus* p = &s) Module1.AIS_GlobalStatus_SetDisplayMode(p, v); }
	public static byte IsHilighted(this ref global::native.AIS_GlobalStatus s) { fixed (global::native.AIS_GlobalStatus* p = &s) return Module1.AIS_GlobalStatus_IsHilighted(p); }
	public static void SetHilightStatus(this ref global::native.AIS_GlobalStatus s, bool v) { fixed (global::native.AIS_GlobalStatus* p = &s) Module1.AIS_GlobalStatus_SetHilightStatus(p, v); }
	public static global::Prs3d_Drawer* HilightStyle(this ref global::native.AIS_GlobalStatus s) { fixed (global::native.AIS_GlobalStatus* p = &s) return Module1.AIS_GlobalStatus_HilightStyle(p); }
	public static global::TColStd_ListOfInteger* SelectionModes(this ref global::native.AIS_GlobalStatus s) { fixed (global::native.AIS_GlobalStatus* p = &s) return Module1.AIS_GlobalStatus_SelectionModes(p); }
	public static void ClearSelectionModes(this ref global::native.AIS_GlobalStatus s) { fixed (global::native.AIS_GlobalStatus* p = &s) Module1.AIS_GlobalStatus_ClearSelectionModes(p); }
	public static byte IsSubIntensityOn(this ref global::native.AIS_GlobalStatus s) { fixed (global::native.AIS_GlobalStatus* p = &s) return Module1.AIS_GlobalStatus_IsSubIntensityOn(p); }
	public static void SetSubIntensityOn(this ref global::native.AIS_GlobalStatus s, bool v) { fixed (global::native.AIS_GlobalStatus* p = &s) Module1.AIS_GlobalStatus_SetSubIntensityOn(p, v); }
	public static global::Plate_LinearScalarConstraint* LSC(this ref global::Plate_PlaneConstraint s) { fixed (global::Plate_PlaneConstraint* p = &s) return Module1.Plate_PlaneConstraint_LSC(p); }
	public static global::Plate_LinearScalarConstraint* LSC(this ref global::Plate_LineConstraint s) { fixed (global::Plate_LineConstraint* p = &s) return Module1.Plate_LineConstraint_LSC(p); }
	public static global::Plate_LinearXYZConstraint* LXYZC(this ref global::Plate_GlobalTranslationConstraint s) { fixed (global::Plate_GlobalTranslationConstraint* p = &s) return Module1.Plate_GlobalTranslationConstraint_LXYZC(p); }
	public static global::Plate_LinearXYZConstraint* LXYZC(this ref global::Plate_SampledCurveConstraint s) { fixed (global::Plate_SampledCurveConstraint* p = &s) return Module1.Plate_SampledCurveConstraint_LXYZC(p); }
	public static void Destruct(this ref global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox s) { fixed (global::BRepApprox_MyBSplGradientOfTheComputeLineOfApprox* p = &s) Module1.BRepApprox_MyBSplGradientOfTheComputeLineOfApprox_Destruct(p); }
	public static void Destruct(this ref global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox s) { fixed (global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* p = &s) Module1.BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox_Destruct(p); }
	public static void Destruct(this ref global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox s) { fixed (global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox* p = &s) Module1.BRepApprox_MyGradientbisOfTheComputeLineOfApprox_Destruct(p); }
	public static void Destruct(this ref global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox s, uint flags) { fixed (global::BRepApprox_MyGradientbisOfTheComputeLineOfApprox* p = &s) Module1.BRepApprox_MyGradientbisOfTheComputeLineOfApprox__DeletingDestructor(p, flags); }
}
namespace native
{
	public unsafe partial struct TColStd_ASequenceOfExtendedString
	{
		public partial struct Iterator { public static void Delete(Iterator* it) { global::Module1.TColStd_SequenceOfExtendedString_Iterator_Delete(it); } }
	}
	public unsafe partial struct Aspect_ASequenceOfColor
	{
		public partial struct Iterator { public static void Delete(Iterator* it) { global::Module1.Aspect_SequenceOfColor_Iterator_Delete(it); } }
	}
}
// The glue's static members of the classes that the wrappers name as opencascade.native.X.
namespace opencascade.native
{
	internal static unsafe partial class AIS_ColorScale
	{
		[DllImport(global::Module1.Lib, EntryPoint = "AIS_ColorScale_get_type_descriptor", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* get_type_descriptor();
		[DllImport(global::Module1.Lib, EntryPoint = "AIS_ColorScale_FindColor", CallingConvention = Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool FindColor(double p0, double p1, double p2, int p3, global::Quantity_Color* p4);
		[DllImport(global::Module1.Lib, EntryPoint = "AIS_ColorScale_FindColor_2", CallingConvention = Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool FindColor(double p0, double p1, double p2, int p3, global::Graphic3d_Vec3d* p4, global::Graphic3d_Vec3d* p5, global::Quantity_Color* p6);
	}
	internal static unsafe partial class AIS_ConnectedInteractive
	{
		[DllImport(global::Module1.Lib, EntryPoint = "AIS_ConnectedInteractive_get_type_descriptor", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* get_type_descriptor();
	}
	internal static unsafe partial class AIS_ExclusionFilter
	{
		[DllImport(global::Module1.Lib, EntryPoint = "AIS_ExclusionFilter_get_type_descriptor", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* get_type_descriptor();
	}
	internal static unsafe partial class AIS_GlobalStatus
	{
		[DllImport(global::Module1.Lib, EntryPoint = "AIS_GlobalStatus_get_type_descriptor", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* get_type_descriptor();
	}
	internal static unsafe partial class AIS_Line
	{
		[DllImport(global::Module1.Lib, EntryPoint = "AIS_Line_get_type_descriptor", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* get_type_descriptor();
	}
	internal static unsafe partial class Geom_Point
	{
		[DllImport(global::Module1.Lib, EntryPoint = "Geom_Point_get_type_descriptor", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* get_type_descriptor();
	}
}
// The static type descriptors of the native Expr_ classes, called as Expr_X.get_type_descriptor().
public unsafe partial struct Expr_Exponential { [DllImport(global::Module1.Lib, EntryPoint = "Expr_Exponential_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_Exponentiate { [DllImport(global::Module1.Lib, EntryPoint = "Expr_Exponentiate_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_ExprFailure { [DllImport(global::Module1.Lib, EntryPoint = "Expr_ExprFailure_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_FunctionDerivative { [DllImport(global::Module1.Lib, EntryPoint = "Expr_FunctionDerivative_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_GeneralFunction { [DllImport(global::Module1.Lib, EntryPoint = "Expr_GeneralFunction_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_GreaterThan { [DllImport(global::Module1.Lib, EntryPoint = "Expr_GreaterThan_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_GreaterThanOrEqual { [DllImport(global::Module1.Lib, EntryPoint = "Expr_GreaterThanOrEqual_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_InvalidAssignment { [DllImport(global::Module1.Lib, EntryPoint = "Expr_InvalidAssignment_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_InvalidFunction { [DllImport(global::Module1.Lib, EntryPoint = "Expr_InvalidFunction_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_InvalidOperand { [DllImport(global::Module1.Lib, EntryPoint = "Expr_InvalidOperand_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_LessThan { [DllImport(global::Module1.Lib, EntryPoint = "Expr_LessThan_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_LessThanOrEqual { [DllImport(global::Module1.Lib, EntryPoint = "Expr_LessThanOrEqual_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_LogOf10 { [DllImport(global::Module1.Lib, EntryPoint = "Expr_LogOf10_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_LogOfe { [DllImport(global::Module1.Lib, EntryPoint = "Expr_LogOfe_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
public unsafe partial struct Expr_NamedExpression { [DllImport(global::Module1.Lib, EntryPoint = "Expr_NamedExpression_get_type_descriptor", CallingConvention = Cdecl)] public static extern global::opencascade.StandardTypeHandle* get_type_descriptor(); }
// What the glue returns by value where the wrappers convert the result with ._ToNET(): a handle
// (Handle(T)) or a const reference, each the one pointer it holds.
namespace opencascade
{
	public unsafe struct TypeHandle
	{
		public global::Standard_Type* entity;
		internal global::Occt.Standard_Type _ToNET() { return global::Module1._ToNET(entity); }
	}
	public unsafe struct WireDataHandle
	{
		public global::ShapeExtend_WireData* entity;
		internal global::Occt.ShapeExtend_WireData _ToNET() { return global::Module1._ToNET(entity); }
	}
	public unsafe struct PntRef
	{
		public global::gp_Pnt* ptr;
		internal global::Occt.gp_Pnt _ToNET() { return global::Module1._ToNET(ptr); }
		internal global::Occt.gp_Pnt _ToNET(bool deleteOnFinalize) { return new global::Occt.gp_Pnt(ptr, deleteOnFinalize); }
	}
}
// The type descriptors that the wrappers read as OCCTK.<package>.<class>.type_descriptor.
namespace OCCTK.Draft
{
	internal unsafe partial class Draft_Modification
	{
		[DllImport(global::Module1.Lib, EntryPoint = "Draft_Modification_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
}
namespace OCCTK.DrawDim
{
	internal unsafe partial class DrawDim_Angle
	{
		[DllImport(global::Module1.Lib, EntryPoint = "DrawDim_Angle_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
	internal unsafe partial class DrawDim_Dimension
	{
		[DllImport(global::Module1.Lib, EntryPoint = "DrawDim_Dimension_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
	internal unsafe partial class DrawDim_Distance
	{
		[DllImport(global::Module1.Lib, EntryPoint = "DrawDim_Distance_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
	internal unsafe partial class DrawDim_PlanarAngle
	{
		[DllImport(global::Module1.Lib, EntryPoint = "DrawDim_PlanarAngle_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
	internal unsafe partial class DrawDim_PlanarDiameter
	{
		[DllImport(global::Module1.Lib, EntryPoint = "DrawDim_PlanarDiameter_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
	internal unsafe partial class DrawDim_PlanarDimension
	{
		[DllImport(global::Module1.Lib, EntryPoint = "DrawDim_PlanarDimension_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
	internal unsafe partial class DrawDim_PlanarDistance
	{
		[DllImport(global::Module1.Lib, EntryPoint = "DrawDim_PlanarDistance_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
	internal unsafe partial class DrawDim_PlanarRadius
	{
		[DllImport(global::Module1.Lib, EntryPoint = "DrawDim_PlanarRadius_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
	internal unsafe partial class DrawDim_Radius
	{
		[DllImport(global::Module1.Lib, EntryPoint = "DrawDim_Radius_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
}
namespace OCCTK.DrawTrSurf
{
	internal unsafe partial class DrawTrSurf_Curve2d
	{
		[DllImport(global::Module1.Lib, EntryPoint = "DrawTrSurf_Curve2d_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
	internal unsafe partial class DrawTrSurf_Drawable
	{
		[DllImport(global::Module1.Lib, EntryPoint = "DrawTrSurf_Drawable_get_type_descriptor", CallingConvention = Cdecl)] static extern global::opencascade.TypeHandle native_type_descriptor();
		internal static global::opencascade.TypeHandle type_descriptor { get { return native_type_descriptor(); } }
	}
}
// The glue's static members of the classes that the wrappers name as opencascade.X.
namespace opencascade
{
	public unsafe partial struct Geom2dConvert_BSplineCurveToBezierCurve
	{
		[DllImport(global::Module1.Lib, EntryPoint = "Geom2dConvert_BSplineCurveToBezierCurve_Knots", CallingConvention = Cdecl)] internal static extern void Knots(global::Geom2dConvert_BSplineCurveToBezierCurve* p0, global::NativeRealArray* p1);
		[DllImport(global::Module1.Lib, EntryPoint = "Geom2dConvert_BSplineCurveToBezierCurve_NbArcs", CallingConvention = Cdecl)] internal static extern int NbArcs(global::Geom2dConvert_BSplineCurveToBezierCurve* p0);
	}
	public unsafe partial struct Geom2dConvert_CompCurveToBSplineCurve
	{
		[DllImport(global::Module1.Lib, EntryPoint = "Geom2dConvert_CompCurveToBSplineCurve_Clear", CallingConvention = Cdecl)] internal static extern void Clear(global::Geom2dConvert_CompCurveToBSplineCurve* p0);
	}
	public unsafe partial struct Geom2dEvaluator_Curve
	{
		[DllImport(global::Module1.Lib, EntryPoint = "Geom2dEvaluator_Curve_DynamicType", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* DynamicType();
	}
	public unsafe partial struct Geom2dEvaluator_OffsetCurve
	{
		[DllImport(global::Module1.Lib, EntryPoint = "Geom2dEvaluator_OffsetCurve_DynamicType", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* DynamicType();
	}
	public unsafe partial struct Geom2dGcc_Circ2d2TanOn
	{
		[DllImport(global::Module1.Lib, EntryPoint = "Geom2dGcc_Circ2d2TanOn_Delete", CallingConvention = Cdecl)] internal static extern void Delete(global::Geom2dGcc_Circ2d2TanOn* p0);
	}
	public unsafe partial struct Geom2dGcc_Circ2d2TanOnGeo
	{
		[DllImport(global::Module1.Lib, EntryPoint = "Geom2dGcc_Circ2d2TanOnGeo_Delete", CallingConvention = Cdecl)] internal static extern void Delete(global::Geom2dGcc_Circ2d2TanOnGeo* p0);
	}
	public unsafe partial struct NativeGeom2dBSplineCurveHandle
	{
		[DllImport(global::Module1.Lib, EntryPoint = "NativeFmHandle_Delete", CallingConvention = Cdecl)] internal static extern void Delete(NativeGeom2dBSplineCurveHandle* p0);
	}
}
// The entry points that the wrappers call through their nested __Internal structs.
namespace Occt
{
	public unsafe partial class Aspect_DisplayConnection
	{
		public partial struct __Internal
		{
			[DllImport(global::Module1.Lib, EntryPoint = "Aspect_DisplayConnection_get_type_descriptor", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* get_type_descriptor();
		}
	}
	public unsafe partial class Graphic3d_CubeMap
	{
		public partial struct __Internal
		{
			[DllImport(global::Module1.Lib, EntryPoint = "Graphic3d_CubeMap_get_type_descriptor", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* get_type_descriptor();
		}
	}
	public unsafe partial class Graphic3d_GraphicDriver
	{
		public partial struct __Internal
		{
			[DllImport(global::Module1.Lib, EntryPoint = "Graphic3d_GraphicDriver_get_type_descriptor", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* get_type_descriptor();
			[DllImport(global::Module1.Lib, EntryPoint = "Graphic3d_GraphicDriver_DisplayConnection", CallingConvention = Cdecl)] internal static extern global::opencascade.NativeDisplayConnectionHandle* get_DisplayConnection(global::Standard_Transient* p0);
			[DllImport(global::Module1.Lib, EntryPoint = "Graphic3d_GraphicDriver_NewIdentification", CallingConvention = Cdecl)] internal static extern int NewIdentification(global::Standard_Transient* p0);
			[DllImport(global::Module1.Lib, EntryPoint = "Graphic3d_GraphicDriver_RemoveIdentification", CallingConvention = Cdecl)] internal static extern void RemoveIdentification(global::Standard_Transient* p0, int p1);
		}
	}
	public unsafe partial class Graphic3d_Texture2D
	{
		public partial struct __Internal
		{
			[DllImport(global::Module1.Lib, EntryPoint = "Graphic3d_Texture2D_get_type_descriptor", CallingConvention = Cdecl)] internal static extern global::opencascade.StandardTypeHandle* get_type_descriptor();
			[DllImport(global::Module1.Lib, EntryPoint = "Graphic3d_Texture2D_MaxDegree", CallingConvention = Cdecl)] internal static extern int MaxDegree();
			[DllImport(global::Module1.Lib, EntryPoint = "Graphic3d_Texture2D_Name", CallingConvention = Cdecl)] internal static extern int Name(global::Standard_Transient* p0);
		}
	}
}
