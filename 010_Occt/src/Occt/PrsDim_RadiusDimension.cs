/*
 * Wraps a native PrsDim_RadiusDimension for .NET. Circle, AnchorPoint and Shape read fields stored
 * inline at fixed byte offsets of the native object. The SetMeasuredGeometry overloads convert a
 * shape or circle plus an anchor point with _ToCPP and pass them to Module1. Each member calls
 * GC.KeepAlive(this), so the wrapper stays alive across the native access.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt
{
public partial class PrsDim_RadiusDimension : PrsDim_Dimension
{
public unsafe PrsDim_RadiusDimension (global::PrsDim_RadiusDimension* instance) : base((global::PrsDim_Dimension*)instance) {}
public PrsDim_RadiusDimension (NativeHandles.NativeInit.InitMode init) : base (init) {}

public static unsafe Standard_Type type_descriptor { get {
	return Module1._ToNET(Module1.PrsDim_RadiusDimension_type_descriptor());
} }

/// <summary>
/// Null input returns null. A subclass registered in subclassMap whose reflective DownCast(IntPtr)
/// returns non-null is preferred; otherwise a new PrsDim_RadiusDimension wraps the pointer.
/// </summary>
public static unsafe new PrsDim_RadiusDimension DownCast(global::PrsDim_RadiusDimension* val) {
	if(val==null) return null;
	System.Type t = typeof(PrsDim_RadiusDimension);
	if(Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
		foreach(var subclass in Standard_Transient.classTree.subclassMap[t]) {
			object result = subclass.InvokeMember("DownCast",
				System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
				null, null, new object[] { (IntPtr)val });
			if(result!=null)
				return (PrsDim_RadiusDimension)result;
		}
	}
	return new PrsDim_RadiusDimension(val);
}

public static unsafe PrsDim_RadiusDimension DownCast(IntPtr val) {
	return DownCast((global::PrsDim_RadiusDimension*)val.ToPointer());
}

public unsafe gp_Circ Circle {
	// Reads the circle at byte offset 608. AnchorPoint is at 712 and Shape is at 736.
	get { var __ret = Module1._ToNET((global::gp_Circ*)((byte*)Transient + 608), false);
	GC.KeepAlive(this);
	return __ret; }
}

public unsafe gp_Pnt AnchorPoint {
	get { var __ret = Module1._ToNET((global::gp_Pnt*)((byte*)Transient + 712), false);
	GC.KeepAlive(this);
	return __ret; }
}

public unsafe TopoDS_Shape Shape {
	get { var __ret = Module1._ToNET((global::TopoDS_Shape*)((byte*)Transient + 736), false);
	GC.KeepAlive(this);
	return __ret; }
}

public unsafe void SetMeasuredGeometry(TopoDS_Shape theShape, gp_Pnt theAnchorPoint) {
	global::gp_Pnt *__marshal_theAnchorPoint = Module1._ToCPP(theAnchorPoint);
	global::TopoDS_Shape *__marshal_theShape = Module1._ToCPP(theShape);
	// Passes true for theHasAnchor, so this call equals the three-argument overload with
	// theHasAnchor set to true.
	Module1.PrsDim_RadiusDimension_SetMeasuredGeometry(Transient, __marshal_theShape, __marshal_theAnchorPoint, true);
	GC.KeepAlive(this);
}
/// <summary>
/// With theHasAnchor false, theAnchorPoint is still converted and passed to native code. Any use of
/// it is left to the native side.
/// </summary>
public unsafe void SetMeasuredGeometry(TopoDS_Shape theShape, gp_Pnt theAnchorPoint, [MarshalAs(UnmanagedType.U1)] bool theHasAnchor) {
	global::gp_Pnt *__marshal_theAnchorPoint = Module1._ToCPP(theAnchorPoint);
	global::TopoDS_Shape *__marshal_theShape = Module1._ToCPP(theShape);
	Module1.PrsDim_RadiusDimension_SetMeasuredGeometry(Transient, __marshal_theShape, __marshal_theAnchorPoint, theHasAnchor);
	GC.KeepAlive(this);
}

public unsafe void SetMeasuredGeometry(gp_Circ theCircle, gp_Pnt theAnchorPoint) {
	global::gp_Pnt *__marshal_theAnchorPoint = Module1._ToCPP(theAnchorPoint);
	global::gp_Circ *__marshal_theCircle = Module1._ToCPP(theCircle);
	// Same as the shape form: theHasAnchor defaults to true.
	Module1.PrsDim_RadiusDimension_SetMeasuredGeometry(Transient, __marshal_theCircle, __marshal_theAnchorPoint, true);
	GC.KeepAlive(this);
}
public unsafe void SetMeasuredGeometry(gp_Circ theCircle, gp_Pnt theAnchorPoint, [MarshalAs(UnmanagedType.U1)] bool theHasAnchor) {
	global::gp_Pnt *__marshal_theAnchorPoint = Module1._ToCPP(theAnchorPoint);
	global::gp_Circ *__marshal_theCircle = Module1._ToCPP(theCircle);
	Module1.PrsDim_RadiusDimension_SetMeasuredGeometry(Transient, __marshal_theCircle, __marshal_theAnchorPoint, theHasAnchor);
	GC.KeepAlive(this);
}
}
}
