// Conversions that the wrappers call and no Module1 part holds, written as the _ToNET overloads of
// Module1.Conversions.cs are.
internal partial class Module1
{
	/// <summary>
	/// The raw pointer goes straight to the class's DownCast, so a registered subclass wrapper can
	/// be returned in place of the base one.
	/// </summary>
	internal static unsafe global::Occt.AIS_InteractiveContext _ToNET(global::AIS_InteractiveContext* val)
	{
		return global::Occt.AIS_InteractiveContext.DownCast(val);
	}

	/// <summary>
	/// val points at a slot that holds the messenger pointer; only that stored pointer is wrapped,
	/// so val itself must point to readable memory.
	/// </summary>
	internal static unsafe global::Occt.Message_Messenger _ToNET(global::Message_Messenger** val)
	{
		return global::Occt.Message_Messenger.DownCast(*val);
	}

	// A std::vector holds its first and last element pointers in its first two fields; each
	// element is wrapped in place, as the other value wrappers over native memory are.
	internal static unsafe System.Collections.Generic.List<global::Occt.Graphic3d_Vec3> _ToNET(global::std.NativeVec3Vector* val)
	{
		// The list is filled in vector order and holds one wrapper per element.
		var list = new System.Collections.Generic.List<global::Occt.Graphic3d_Vec3>();
		// The first int-sized field is read as the begin pointer and the next one as the end
		// pointer, and the loop steps 12 bytes, three floats, per element. For example, begin 1000
		// and end 1036 give wrappers at 1000, 1012 and 1024, and begin equal to end gives an empty
		// list.
		for (byte* item = (byte*)*(int*)val; item < (byte*)*((int*)val + 1); item += 12)
		{
			// Each wrapper points into the vector's own storage, so it reads valid data only while
			// that vector lives and is not reallocated.
			list.Add(new global::Occt.Graphic3d_Vec3((global::FloatVec3Native*)item, false));
		}
		return list;
	}

	internal static unsafe System.Collections.Generic.List<global::Occt.Graphic3d_Vec2> _ToNET(global::std.NativeVec2Vector* val)
	{
		var list = new System.Collections.Generic.List<global::Occt.Graphic3d_Vec2>();
		// Two floats make 8 bytes per element, so begin 2000 and end 2016 give two wrappers, at
		// 2000 and 2008.
		for (byte* item = (byte*)*(int*)val; item < (byte*)*((int*)val + 1); item += 8)
		{
			// As with the 3D form, the wrappers point into the vector's storage and not into
			// copies of it.
			list.Add(new global::Occt.Graphic3d_Vec2((global::NativeVec2*)item, false));
		}
		return list;
	}

	internal static unsafe System.Collections.Generic.List<global::Occt.Poly_Triangle> _ToNET(global::std.NativeTriangleVector* val)
	{
		var list = new System.Collections.Generic.List<global::Occt.Poly_Triangle>();
		// A triangle holds three int-sized node indices, so the stride is 12 bytes; begin 3000 and
		// end 3024 yield two triangles.
		for (byte* item = (byte*)*(int*)val; item < (byte*)*((int*)val + 1); item += 12)
		{
			// Each triangle wrapper views its element in place, so changes made through it land in
			// the vector.
			list.Add(new global::Occt.Poly_Triangle((global::Poly_Triangle*)item, false));
		}
		return list;
	}
}

// The type descriptors that AIS wrappers read through Module convert as Module1's do.
internal unsafe partial class Module
{
	/// <summary>
	/// Forwards to the Module1 overload, so code that converts through Module and code that
	/// converts through Module1 get the same kind of Standard_Type wrapper.
	/// </summary>
	internal static global::Occt.Standard_Type _ToNET(global::opencascade.StandardTypeHandle* val)
	{
		return global::Module1._ToNET(val);
	}
}

// The wrappers' constructors over a native pointer that their DownCast methods call, as
// WrapperConstructors.cs writes them for the other classes: the pointer is handed to the base.
namespace Occt
{
	public unsafe partial class Bnd_HArray1OfBox {
		/// <summary>
		/// The cast changes only the pointer's static type, since the base takes a
		/// Standard_Transient pointer; every constructor below follows the same shape.
		/// </summary>
		public Bnd_HArray1OfBox(global::Bnd_HArray1OfBox* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class ChFiDS_SecHArray1 {
		public ChFiDS_SecHArray1(global::ChFiDS_SecHArray1* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class GeomPlate_HArray1OfHCurve {
		public GeomPlate_HArray1OfHCurve(global::GeomPlate_HArray1OfHCurve* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class Quantity_HArray1OfColor {
		public Quantity_HArray1OfColor(global::Quantity_HArray1OfColor* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class ShapeAnalysis_HSequenceOfFreeBounds {
		public ShapeAnalysis_HSequenceOfFreeBounds(global::ShapeAnalysis_HSequenceOfFreeBounds* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class Storage_HPArray {
		public Storage_HPArray(global::Storage_HPArray* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColGeom2d_HArray1OfBSplineCurve {
		public TColGeom2d_HArray1OfBSplineCurve(global::TColGeom2d_HArray1OfBSplineCurve* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColGeom2d_HArray1OfCurve {
		public TColGeom2d_HArray1OfCurve(global::TColGeom2d_HArray1OfCurve* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColGeom2d_HSequenceOfBoundedCurve {
		public TColGeom2d_HSequenceOfBoundedCurve(global::TColGeom2d_HSequenceOfBoundedCurve* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColGeom_HArray1OfBSplineCurve {
		public TColGeom_HArray1OfBSplineCurve(global::TColGeom_HArray1OfBSplineCurve* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColGeom_HArray1OfCurve {
		public TColGeom_HArray1OfCurve(global::TColGeom_HArray1OfCurve* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColGeom_HArray2OfSurface {
		public TColGeom_HArray2OfSurface(global::TColGeom_HArray2OfSurface* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColGeom_HSequenceOfBoundedCurve {
		public TColGeom_HSequenceOfBoundedCurve(global::TColGeom_HSequenceOfBoundedCurve* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HArray1OfBoolean {
		public TColStd_HArray1OfBoolean(global::TColStd_HArray1OfBoolean* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HArray1OfByte {
		public TColStd_HArray1OfByte(global::TColStd_HArray1OfByte* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HArray1OfExtendedString {
		public TColStd_HArray1OfExtendedString(global::TColStd_HArray1OfExtendedString* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HArray1OfInteger {
		public TColStd_HArray1OfInteger(global::TColStd_HArray1OfInteger* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HArray1OfReal {
		public TColStd_HArray1OfReal(global::TColStd_HArray1OfReal* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HArray2OfInteger {
		public TColStd_HArray2OfInteger(global::TColStd_HArray2OfInteger* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HArray2OfReal {
		public TColStd_HArray2OfReal(global::TColStd_HArray2OfReal* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HSequenceOfAsciiString {
		public TColStd_HSequenceOfAsciiString(global::TColStd_HSequenceOfAsciiString* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HSequenceOfExtendedString {
		public TColStd_HSequenceOfExtendedString(global::TColStd_HSequenceOfExtendedString* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HSequenceOfHAsciiString {
		public TColStd_HSequenceOfHAsciiString(global::TColStd_HSequenceOfHAsciiString* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HSequenceOfHExtendedString {
		public TColStd_HSequenceOfHExtendedString(global::TColStd_HSequenceOfHExtendedString* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HSequenceOfInteger {
		public TColStd_HSequenceOfInteger(global::TColStd_HSequenceOfInteger* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HSequenceOfReal {
		public TColStd_HSequenceOfReal(global::TColStd_HSequenceOfReal* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColStd_HSequenceOfTransient {
		public TColStd_HSequenceOfTransient(global::TColStd_HSequenceOfTransient* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColgp_HArray1OfDir {
		public TColgp_HArray1OfDir(global::TColgp_HArray1OfDir* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColgp_HArray1OfPnt {
		public TColgp_HArray1OfPnt(global::TColgp_HArray1OfPnt* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColgp_HArray1OfPnt2d {
		public TColgp_HArray1OfPnt2d(global::TColgp_HArray1OfPnt2d* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColgp_HArray2OfPnt {
		public TColgp_HArray2OfPnt(global::TColgp_HArray2OfPnt* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TColgp_HArray2OfXYZ {
		public TColgp_HArray2OfXYZ(global::TColgp_HArray2OfXYZ* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TDataStd_HLabelArray1 {
		public TDataStd_HLabelArray1(global::TDataStd_HLabelArray1* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TopTools_HArray2OfShape {
		public TopTools_HArray2OfShape(global::TopTools_HArray2OfShape* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class TopTools_HSequenceOfShape {
		public TopTools_HSequenceOfShape(global::TopTools_HSequenceOfShape* instance) : base((global::Standard_Transient*)instance) { }
	}
	public unsafe partial class Adaptor2d_Curve2d {
		/// <summary>
		/// Returns null for a null pointer; otherwise asks each registered subclass to wrap the
		/// pointer first, so the most derived managed wrapper wins.
		/// </summary>
		public static new Adaptor2d_Curve2d DownCast(global::Standard_Transient* val)
		{
			// A null pointer gives null and never an empty wrapper, so callers can test the result
			// against null.
			if (val == null)
			{
				return null;
			}
			// Subclasses are looked up under this exact type, so only types registered directly
			// below Adaptor2d_Curve2d are tried here.
			System.Type type = typeof(Adaptor2d_Curve2d);
			// With no registered subclasses the loop is skipped and the base wrapper is built at
			// once.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type subClass in Standard_Transient.classTree.subclassMap[type])
				{
					// The pointer travels as an IntPtr because pointer types cannot be boxed into
					// the object array that reflection takes. Each subclass must therefore have a
					// public static DownCast that accepts an IntPtr.
					object dc = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { new System.IntPtr((void*)val) });
					// The first subclass that returns non-null wins, so the order of the
					// registered list decides between subclasses that both accept the pointer.
					if (dc != null)
					{
						return (Adaptor2d_Curve2d)dc;
					}
				}
			}
			// The fallback wraps the same native object as the base class, with no type check on
			// the pointer.
			return new Adaptor2d_Curve2d((global::Adaptor2d_Curve2d*)val);
		}
	}
	public unsafe partial class Geom_Geometry {
		/// <summary>
		/// Returns null for a null pointer; otherwise asks each registered subclass to wrap the
		/// pointer first, so the most derived managed wrapper wins.
		/// </summary>
		public static new Geom_Geometry DownCast(global::Standard_Transient* val)
		{
			// A null pointer is returned as null before any reflection runs.
			if (val == null)
			{
				return null;
			}
			System.Type type = typeof(Geom_Geometry);
			// Only subclasses registered directly under Geom_Geometry are asked; each one's own
			// DownCast can go on to ask its own subclasses.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type subClass in Standard_Transient.classTree.subclassMap[type])
				{
					// This works like the Adaptor2d_Curve2d lookup, with the pointer boxed as an
					// IntPtr for the reflective call.
					object dc = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { new System.IntPtr((void*)val) });
					if (dc != null)
					{
						return (Geom_Geometry)dc;
					}
				}
			}
			// This point is reached when no subclass claimed the pointer, or none is registered.
			return new Geom_Geometry((global::Geom_Geometry*)val);
		}
	}
}
