// Stand-in for the native side of the OCCT wrapper (OpenCASCADE's C++ types and the wrapper's
// native glue, namespace namespaces), which can't be had: opaque structs reached through pointers,
// native enums used by value, and the few fields the wrappers read through '->'.
// Generated from the wrappers' use of them; compiled into the Occt assembly.
#pragma warning disable CS0169, CS0649
namespace _Occt
{
	/// <summary>
	/// Declares empty structs, grouped by namespace, that are used only as pointer targets, and one
	/// enum used by value; none has fields, so their sizes and layouts say nothing about the native
	/// types. ShapeExtend_Status has no members in this stub, unlike OpenCASCADE, whose enum
	/// defines ShapeExtend_OK and the DONE and FAIL codes, so any status value cast into it has no
	/// name here.
	/// </summary>
	public enum ShapeExtend_Status { }
	public struct ShapeUpgrade_ClosedEdgeDivide { }
	public struct ShapeUpgrade_ClosedFaceDivide { }
	public struct ShapeUpgrade_ConvertCurve2dToBezier { }
	public struct ShapeUpgrade_ConvertCurve3dToBezier { }
	public struct ShapeUpgrade_ConvertSurfaceToBezierBasis { }
	public struct ShapeUpgrade_EdgeDivide { }
	public struct ShapeUpgrade_FaceDivide { }
	public struct ShapeUpgrade_FaceDivideArea { }
	public struct ShapeUpgrade_FixSmallBezierCurves { }
	public struct ShapeUpgrade_FixSmallCurves { }
	public struct ShapeUpgrade_RemoveInternalWires { }
	public struct ShapeUpgrade_SplitCurve { }
	public struct ShapeUpgrade_SplitCurve2d { }
	public struct ShapeUpgrade_SplitCurve3d { }
	public struct ShapeUpgrade_SplitSurface { }
	public struct ShapeUpgrade_Tool { }
	public struct ShapeUpgrade_WireDivide { }
	public struct Standard_Transient { }
}
namespace axd
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace bqg
{
	public struct Cell { }
	public struct CellHasher { }
}
namespace bqh
{
	public struct Iterator { }
}
namespace bqi
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace bqj
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace bqk
{
	public struct IndexedDataMapNode { }
}
namespace brh
{
	public struct Iterator { }
}
namespace deg
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace dgr
{
	public struct IndexedDataMapNode { }
}
namespace dgt
{
	public struct IndexedDataMapNode { }
}
namespace dgv
{
	public struct IndexedMapNode { }
}
namespace dji
{
	public struct Node { }
}
namespace dqw
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace dqx
{
	public struct Iterator { }
}
namespace duo
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace duz
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace dvg
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace dwe
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace dwh
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace dwi
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace dwj
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace dwm
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace egd
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace ejv
{
	public struct Node { }
}
namespace emt
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace erv
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace esq
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace fcz
{
	public struct IndexedDataMapNode { }
}
namespace fda
{
	public struct IndexedDataMapNode { }
}
namespace fdb
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace fdc
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace fdd
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace fde
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace fev
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace few
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace ffz
{
	public struct IndexedDataMapNode { }
}
namespace fgh
{
	public struct IndexedDataMapNode { }
}
namespace fgi
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace fhj
{
	public struct IndexedDataMapNode { }
}
namespace fin
{
	public struct Node { }
}
namespace fip
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace fkn
{
	public struct DataMapNode { }
	public struct Iterator { }
}
namespace fla
{
	public struct Node { }
}
namespace msclr
{
	namespace interop
	{
		namespace details
		{
			public struct NativeCharBuffer { }
			public struct NativeWideCharBuffer { }
		}
	}
}
namespace native
{
	public struct AIS_ColorScale { }
	public struct AIS_ConnectedInteractive { }
	public struct AIS_ExclusionFilter { }
	public struct AIS_GlobalStatus { }
	public struct AIS_InteractiveObject { }
	public struct AIS_Line { }
	public unsafe partial struct Aspect_ASequenceOfColor
	{
		public partial struct Iterator { }
	}
	public struct Geom_Geometry { }
	public struct Geom_Point { }
	public struct SelectMgr_Filter { }
	public struct Standard_Transient { }
	public unsafe partial struct TColStd_ASequenceOfExtendedString
	{
		public partial struct Iterator { }
	}
}
