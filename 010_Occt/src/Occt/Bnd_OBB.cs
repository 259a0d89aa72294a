/*
 * Wraps a native oriented bounding box. Geometry is read straight from the native object's memory:
 * the centre and three axis directions as three-double vectors at offsets 0, 24, 48 and 72, the
 * half-sizes as doubles at 96, 104 and 112, and the axis-aligned flag as a byte at 120.
 * Rebuilding, growing, testing and measuring go through Module1 calls, and object arguments are
 * checked for null before their native pointer is passed.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;


namespace Occt
{
public unsafe partial class Bnd_OBB : OBBBase
{
    
public static global::Bnd_OBB* To(IntPtr instancePtr)
{
if (instancePtr == IntPtr.Zero) return null;
return (global::Bnd_OBB*)instancePtr.ToPointer();
}
public static Bnd_OBB Cast(IntPtr instance, Boolean deleteOnFinalize)
{
return instance == IntPtr.Zero ? null : new Bnd_OBB((global::Bnd_OBB*)instance.ToPointer(), deleteOnFinalize);
}
public static Bnd_OBB Cast(IntPtr instance)
{
return instance == IntPtr.Zero ? null : new Bnd_OBB((global::Bnd_OBB*)instance.ToPointer());
}
public override Object Clone()
{
return new Bnd_OBB(this.NativeInstance, false);
}
/// <summary>
/// Passes no tolerance array and false as the last flag; the overloads below differ only in
/// supplying these.
/// </summary>
public void ReBuild(TColgp_Array1OfPnt theListOfPoints)
{
var Bnd_OBB_ = this.NativeInstance;
var TColgp_Array1OfPnt_ = theListOfPoints as TColgp_Array1OfPnt;
// The as-cast to the parameter's own type yields null only for a null argument, so a missing point
// list throws here before any native call.
if (TColgp_Array1OfPnt_ == null) throw new NullReferenceException();
global::Module1.brnf(Bnd_OBB_, TColgp_Array1OfPnt_.NativeInstance, null, false);
GC.KeepAlive(this);
}
public void ReBuild(TColgp_Array1OfPnt theListOfPoints, TColStd_Array1OfReal theListOfTolerances)
{
var Bnd_OBB_ = this.NativeInstance;
// A null tolerance list is allowed and is passed on as a null native pointer.
NativeRealArray* NativeRealArray_ = null == theListOfTolerances ? null : theListOfTolerances.NativeInstance;
var TColgp_Array1OfPnt_ = theListOfPoints as TColgp_Array1OfPnt;
if (TColgp_Array1OfPnt_ == null) throw new NullReferenceException();
global::Module1.brnf(Bnd_OBB_, TColgp_Array1OfPnt_.NativeInstance, NativeRealArray_, false);
GC.KeepAlive(this);
}
public void ReBuild(TColgp_Array1OfPnt theListOfPoints, TColStd_Array1OfReal theListOfTolerances, Boolean theIsOptimal)
{
var Bnd_OBB_ = this.NativeInstance;
NativeRealArray* NativeRealArray_ = null == theListOfTolerances ? null : theListOfTolerances.NativeInstance;
var TColgp_Array1OfPnt_ = theListOfPoints as TColgp_Array1OfPnt;
if (TColgp_Array1OfPnt_ == null) throw new NullReferenceException();
global::Module1.brnf(Bnd_OBB_, TColgp_Array1OfPnt_.NativeInstance, NativeRealArray_, theIsOptimal);
GC.KeepAlive(this);
}
public gp_XYZ Center
{
get
{
// Center is taken from offset 0, so the object's own pointer is handed to _ToNET as a gp_XYZ.
var gp_XYZ_t = global::Module1._ToNET((global::gp_XYZ*)this.NativeInstance, false);
GC.KeepAlive(this);
return gp_XYZ_t;
}
}
public gp_XYZ XDirection
{
get
{
var gp_XYZ_t = global::Module1._ToNET((global::gp_XYZ*)((Byte*)this.NativeInstance + 24), false);
GC.KeepAlive(this);
return gp_XYZ_t;
}
}
public gp_XYZ YDirection
{
get
{
var gp_XYZ_t = global::Module1._ToNET((global::gp_XYZ*)((Byte*)this.NativeInstance + 48), false);
GC.KeepAlive(this);
return gp_XYZ_t;
}
}
public gp_XYZ ZDirection
{
get
{
var gp_XYZ_t = global::Module1._ToNET((global::gp_XYZ*)((Byte*)this.NativeInstance + 72), false);
GC.KeepAlive(this);
return gp_XYZ_t;
}
}
public Double XHSize
{
get
{
var double_ = *(Double*)((Byte*)this.NativeInstance + 96);
GC.KeepAlive(this);
return double_;
}
}
public Double YHSize
{
get
{
var double_ = *(Double*)((Byte*)this.NativeInstance + 104);
GC.KeepAlive(this);
return double_;
}
}
public Double ZHSize
{
get
{
var double_ = *(Double*)((Byte*)this.NativeInstance + 112);
GC.KeepAlive(this);
return double_;
}
}
public Boolean IsVoid
{
get
{
var bool_ = global::Module1.asvw(this.NativeInstance);
GC.KeepAlive(this);
return bool_;
}
}
public void SetVoid()
{
global::Module1.asvx(this.NativeInstance);
GC.KeepAlive(this);
}
public Boolean IsAABox
{
get
{
var bool_ = *(Byte*)((Byte*)this.NativeInstance + 120) != 0;
GC.KeepAlive(this);
return bool_;
}
// The setter writes 1 or 0 into the native flag byte directly, with no Module1 call.
set
{
*(Byte*)((Byte*)this.NativeInstance + 120) = (Byte)(value ? 1 : 0);
GC.KeepAlive(this);
}
}
public void Enlarge(Double theGapAdd)
{
global::Module1.asvy(this.NativeInstance, theGapAdd);
GC.KeepAlive(this);
}
public Double SquareExtent
{
get
{
// SquareExtent, IsVoid, SetVoid and Enlarge have no managed logic; each forwards the native
// pointer to its own Module1 function.
var double_ = global::Module1.aswa(this.NativeInstance);
GC.KeepAlive(this);
return double_;
}
}
public Boolean IsOut(gp_Pnt theP)
{
var Bnd_OBB_ = this.NativeInstance;
// Both IsOut overloads, like both Add overloads, call one Module1 entry point (brne, brnc) and let
// the argument type pick the overload.
var bool_ = global::Module1.brne(Bnd_OBB_, global::Module1._ToCPP(theP));
GC.KeepAlive(this);
return bool_;
}
public Boolean IsOut(Bnd_OBB theOther)
{
var Bnd_OBB_1 = this.NativeInstance;
var Bnd_OBB_ = theOther as Bnd_OBB;
if (Bnd_OBB_ == null) throw new NullReferenceException();
var bool_ = global::Module1.brne(Bnd_OBB_1, Bnd_OBB_.NativeInstance);
GC.KeepAlive(this);
return bool_;
}
public Boolean IsCompletelyInside(Bnd_OBB theOther)
{
var Bnd_OBB_1 = this.NativeInstance;
var Bnd_OBB_ = theOther as Bnd_OBB;
if (Bnd_OBB_ == null) throw new NullReferenceException();
var bool_ = global::Module1.brnd(Bnd_OBB_1, Bnd_OBB_.NativeInstance);
GC.KeepAlive(this);
return bool_;
}
public void Add(gp_Pnt theP)
{
var Bnd_OBB_ = this.NativeInstance;
global::Module1.brnc(Bnd_OBB_, global::Module1._ToCPP(theP));
GC.KeepAlive(this);
}
public void Add(Bnd_OBB theOther)
{
var Bnd_OBB_1 = this.NativeInstance;
var Bnd_OBB_ = theOther as Bnd_OBB;
if (Bnd_OBB_ == null) throw new NullReferenceException();
global::Module1.brnc(Bnd_OBB_1, Bnd_OBB_.NativeInstance);
GC.KeepAlive(this);
}
}
}
