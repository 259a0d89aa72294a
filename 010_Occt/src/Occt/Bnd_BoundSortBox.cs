/*
 * Exposes a native bound sort box through thin forwarding methods: each converts managed arguments
 * with Module1._ToCPP, calls a Module1 entry point with the native pointer and wraps any result.
 * GC.KeepAlive after each call keeps the wrapper, and so its finalizer, from running while native
 * code still uses the pointer.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;


namespace Occt
{
public unsafe partial class Bnd_BoundSortBox : BoundSortBoxBase
{
    
public static global::Bnd_BoundSortBox* To(IntPtr instancePtr)
{
if (instancePtr == IntPtr.Zero) return null;
return (global::Bnd_BoundSortBox*)instancePtr.ToPointer();
}
public static Bnd_BoundSortBox Cast(IntPtr instance, Boolean deleteOnFinalize)
{
return instance == IntPtr.Zero ? null : new Bnd_BoundSortBox((global::Bnd_BoundSortBox*)instance.ToPointer(), deleteOnFinalize);
}
public static Bnd_BoundSortBox Cast(IntPtr instance)
{
return instance == IntPtr.Zero ? null : new Bnd_BoundSortBox((global::Bnd_BoundSortBox*)instance.ToPointer());
}
public override Object Clone()
{
// The clone points at the same native object, not at a copy, and passes false as its second
// constructor argument.
return new Bnd_BoundSortBox(this.NativeInstance, false);
}
public void Initialize(Bnd_Box CompleteBox, Int32 nbComponents)
{
var Bnd_BoundSortBox_0 = this.NativeInstance;
var Bnd_Box_ = global::Module1._ToCPP(CompleteBox);
global::Module1.brmj(Bnd_BoundSortBox_0, Bnd_Box_, nbComponents);
GC.KeepAlive(this);
}
public void Add(Bnd_Box theBox, Int32 boxIndex)
{
var Bnd_BoundSortBox_0 = this.NativeInstance;
var Bnd_Box_ = global::Module1._ToCPP(theBox);
global::Module1.brmi(Bnd_BoundSortBox_0, Bnd_Box_, boxIndex);
GC.KeepAlive(this);
}
public TColStd_ListOfInteger Compare(gp_Pln P)
{
var Bnd_BoundSortBox_1 = this.NativeInstance;
var gp_Pln_ = global::Module1._ToCPP(P);
// Both Compare overloads call the same Module1.brmh, with the argument type choosing between them,
// and wrap the returned pointer in a new TColStd_ListOfInteger.
var TColStd_ListOfInteger_ = new TColStd_ListOfInteger(global::Module1.brmh(Bnd_BoundSortBox_1, gp_Pln_));
GC.KeepAlive(this);
return TColStd_ListOfInteger_;
}
public TColStd_ListOfInteger Compare(Bnd_Box theBox)
{
var Bnd_BoundSortBox_0 = this.NativeInstance;
var Bnd_Box_ = global::Module1._ToCPP(theBox);
var TColStd_ListOfInteger_ = new TColStd_ListOfInteger(global::Module1.brmh(Bnd_BoundSortBox_0, Bnd_Box_));
GC.KeepAlive(this);
return TColStd_ListOfInteger_;
}
public void Dump()
{
global::Module1.brmg(this.NativeInstance);
GC.KeepAlive(this);
}
public void Destroy()
{
// Forwards to Module1.brmk; the stored native pointer is left as it is.
global::Module1.brmk(this.NativeInstance);
GC.KeepAlive(this);
}
}
}
