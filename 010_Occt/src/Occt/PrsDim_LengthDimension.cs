/*
 * Wraps a native PrsDim_LengthDimension for .NET. The point and shape getters read fields stored
 * inline at fixed byte offsets of the native object. The SetMeasuredGeometry, SetMeasuredShapes
 * and SetDirection overloads convert their arguments to native pointers and pass them to the
 * matching Module1 function. Every member ends with GC.KeepAlive(this), so the wrapper cannot be
 * collected while Transient is still being used.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt
{
public partial class PrsDim_LengthDimension : PrsDim_Dimension
{
public unsafe PrsDim_LengthDimension (global::PrsDim_LengthDimension* instance) : base((global::PrsDim_Dimension*)instance) {}
public PrsDim_LengthDimension (NativeHandles.NativeInit.InitMode init) : base (init) {}

public static unsafe Standard_Type type_descriptor { get {
	return Module1._ToNET(Module1.PrsDim_LengthDimension_type_descriptor());
} }

/// <summary>
/// A null pointer gives null. Otherwise each subclass listed for this type in
/// Standard_Transient.classTree.subclassMap has its static DownCast(IntPtr) invoked by reflection,
/// and the first non-null result wins. If no subclass is registered, or none matches, a plain
/// PrsDim_LengthDimension wraps the pointer.
/// </summary>
public static unsafe new PrsDim_LengthDimension DownCast(global::PrsDim_LengthDimension* val) {
	if(val==null) return null;
	System.Type t = typeof(PrsDim_LengthDimension);
	if(Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
		foreach(var subclass in Standard_Transient.classTree.subclassMap[t]) {
			object result = subclass.InvokeMember("DownCast",
				System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
				null, null, new object[] { (IntPtr)val });
			if(result!=null)
				return (PrsDim_LengthDimension)result;
		}
	}
	return new PrsDim_LengthDimension(val);
}

/// <summary>
/// Reinterprets the IntPtr as a typed pointer and defers to the overload above. Subclass lookups
/// reach this overload, because the reflective call passes an IntPtr.
/// </summary>
public static unsafe PrsDim_LengthDimension DownCast(IntPtr val) {
	return DownCast((global::PrsDim_LengthDimension*)val.ToPointer());
}

public unsafe gp_Pnt FirstPoint {
	// Reads the point at byte offset 608 instead of calling a native getter. SecondPoint is at
	// 632, and FirstShape and SecondShape are at 656 and 668.
	get { var __ret = Module1._ToNET((global::gp_Pnt*)((byte*)Transient + 608), false);
	GC.KeepAlive(this);
	return __ret; }
}

public unsafe gp_Pnt SecondPoint {
	get { var __ret = Module1._ToNET((global::gp_Pnt*)((byte*)Transient + 632), false);
	GC.KeepAlive(this);
	return __ret; }
}

public unsafe TopoDS_Shape FirstShape {
	get { var __ret = Module1._ToNET((global::TopoDS_Shape*)((byte*)Transient + 656), false);
	GC.KeepAlive(this);
	return __ret; }
}

public unsafe TopoDS_Shape SecondShape {
	get { var __ret = Module1._ToNET((global::TopoDS_Shape*)((byte*)Transient + 668), false);
	GC.KeepAlive(this);
	return __ret; }
}

public unsafe void SetMeasuredGeometry(TopoDS_Face theFace, TopoDS_Edge theEdge) {
	// Each TopoDS argument must be non-null. A null one raises NullReferenceException before its
	// NativeInstance is read and before anything reaches native code.
	if(theEdge==null)
		throw new System.NullReferenceException();
	global::TopoDS_Edge *__marshal_theEdge = theEdge.NativeInstance;
	if(theFace==null)
		throw new System.NullReferenceException();
	global::TopoDS_Face *__marshal_theFace = theFace.NativeInstance;
	Module1.PrsDim_LengthDimension_SetMeasuredGeometry(Transient, __marshal_theFace, __marshal_theEdge);
	GC.KeepAlive(this);
}

public unsafe void SetMeasuredGeometry(TopoDS_Face theFirstFace, TopoDS_Face theSecondFace) {
	if(theSecondFace==null)
		throw new System.NullReferenceException();
	global::TopoDS_Face *__marshal_theSecondFace = theSecondFace.NativeInstance;
	if(theFirstFace==null)
		throw new System.NullReferenceException();
	global::TopoDS_Face *__marshal_theFirstFace = theFirstFace.NativeInstance;
	Module1.PrsDim_LengthDimension_SetMeasuredGeometry(Transient, __marshal_theFirstFace, __marshal_theSecondFace);
	GC.KeepAlive(this);
}

public unsafe void SetMeasuredGeometry(TopoDS_Edge theEdge, gp_Pln thePlane) {
	// The plane goes through _ToCPP without the explicit null check that the edge gets.
	global::gp_Pln *__marshal_thePlane = Module1._ToCPP(thePlane);
	if(theEdge==null)
		throw new System.NullReferenceException();
	global::TopoDS_Edge *__marshal_theEdge = theEdge.NativeInstance;
	Module1.PrsDim_LengthDimension_SetMeasuredGeometry(Transient, __marshal_theEdge, __marshal_thePlane);
	GC.KeepAlive(this);
}

public unsafe void SetMeasuredGeometry(gp_Pnt theFirstPoint, gp_Pnt theSecondPoint, gp_Pln thePlane) {
	global::gp_Pln *__marshal_thePlane = Module1._ToCPP(thePlane);
	global::gp_Pnt *__marshal_theSecondPoint = Module1._ToCPP(theSecondPoint);
	global::gp_Pnt *__marshal_theFirstPoint = Module1._ToCPP(theFirstPoint);
	Module1.PrsDim_LengthDimension_SetMeasuredGeometry(Transient, __marshal_theFirstPoint, __marshal_theSecondPoint, __marshal_thePlane);
	GC.KeepAlive(this);
}

public unsafe void SetMeasuredShapes(TopoDS_Shape theFirstShape, TopoDS_Shape theSecondShape) {
	// Unlike the SetMeasuredGeometry overloads, both shapes go through _ToCPP with no explicit
	// null check.
	global::TopoDS_Shape *__marshal_theSecondShape = Module1._ToCPP(theSecondShape);
	global::TopoDS_Shape *__marshal_theFirstShape = Module1._ToCPP(theFirstShape);
	Module1.PrsDim_LengthDimension_SetMeasuredShapes(Transient, __marshal_theFirstShape, __marshal_theSecondShape);
	GC.KeepAlive(this);
}

public unsafe void SetDirection(gp_Dir theDirection) {
	global::gp_Dir *__marshal_theDirection = Module1._ToCPP(theDirection);
	// Passes true for theUseDirection, so this call equals SetDirection(theDirection, true).
	Module1.PrsDim_LengthDimension_SetDirection(Transient, __marshal_theDirection, true);
	GC.KeepAlive(this);
}
public unsafe void SetDirection(gp_Dir theDirection, [MarshalAs(UnmanagedType.U1)] bool theUseDirection) {
	global::gp_Dir *__marshal_theDirection = Module1._ToCPP(theDirection);
	Module1.PrsDim_LengthDimension_SetDirection(Transient, __marshal_theDirection, theUseDirection);
	GC.KeepAlive(this);
}
}
}
