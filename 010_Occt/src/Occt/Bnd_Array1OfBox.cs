/*
 * Wraps a native array of boxes and reads its header straight from memory: the int at offset 4 is
 * the lower bound, offset 8 the length, offset 12 the data pointer (read as a 32-bit value), and
 * the byte at 16 the deletable flag. Element access and resizing go through Module1 calls instead.
 * Each member calls GC.KeepAlive(this) after its native read or call, so the finalizer cannot free
 * the instance while it is still in use. Enumeration is handed to NCollection_Array1Enum.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;


namespace Occt
{
public sealed unsafe partial class Bnd_Array1OfBox : BoxArrayBase, INCollection_Array1<Bnd_Box>
{
    
public static NativeHandle* To(IntPtr instancePtr)
{
if (instancePtr == IntPtr.Zero) return null;
return (NativeHandle*)instancePtr.ToPointer();
}
public static Bnd_Array1OfBox Cast(IntPtr instance, Boolean deleteOnFinalize)
{
return instance == IntPtr.Zero ? null : new Bnd_Array1OfBox((NativeHandle*)instance.ToPointer(), deleteOnFinalize);
}
public static Bnd_Array1OfBox Cast(IntPtr instance)
{
return instance == IntPtr.Zero ? null : new Bnd_Array1OfBox((NativeHandle*)instance.ToPointer());
}
/// <summary>
/// Shares the same native pointer rather than building a new array; false goes in the slot Cast
/// uses for deleteOnFinalize, so the clone is not meant to delete it.
/// </summary>
public override Object Clone()
{
return new Bnd_Array1OfBox((global::NativeHandles.NativeHandle*)this.NativeInstance, false);
}
public Int32 Size
{
get
{
var Bnd_Array1OfBox_1 = this.NativeInstance;
var int_1 = *(Int32*)((Byte*)Bnd_Array1OfBox_1 + 8);
GC.KeepAlive(this);
return int_1;
}
}
public Int32 Length
{
get
{
var Bnd_Array1OfBox_1 = this.NativeInstance;
var int_1 = *(Int32*)((Byte*)Bnd_Array1OfBox_1 + 8);
GC.KeepAlive(this);
return int_1;
}
}
public Boolean IsEmpty
{
get
{
var bool_ = *(Int32*)((Byte*)this.NativeInstance + 8) == 0;
GC.KeepAlive(this);
return bool_;
}
}
public Int32 Lower
{
get
{
var int_1 = *(Int32*)((Byte*)this.NativeInstance + 4);
GC.KeepAlive(this);
return int_1;
}
}
public Int32 Upper
{
get
{
var Bnd_Array1OfBox_1 = this.NativeInstance;
// Upper is derived as lower + length - 1; for lower 1 and length 5 it is 5, and for length 0 it is
// lower - 1.
var int_ = *(Int32*)((Byte*)Bnd_Array1OfBox_1 + 4) + *(Int32*)((Byte*)Bnd_Array1OfBox_1 + 8) - 1;
GC.KeepAlive(this);
return int_;
}
}
public Boolean IsDeletable
{
get
{
var bool_ = *(Byte*)((Byte*)this.NativeInstance + 16) != 0;
GC.KeepAlive(this);
return bool_;
}
}
public Bnd_Box First
{
get
{
var Bnd_Box_t = global::Module1._ToNET((global::Bnd_Box*)(*(Int32*)((Byte*)this.NativeInstance + 12)), false);
GC.KeepAlive(this);
return Bnd_Box_t;
}
}
public Bnd_Box Last
{
get
{
var Bnd_Array1OfBox_1 = this.NativeInstance;
// Elements are 64 bytes apart, so the last one starts at data + (length - 1) * 64; with length 3
// that is data + 128.
var Bnd_Box_t = global::Module1._ToNET((global::Bnd_Box*)(*(Int32*)((Byte*)Bnd_Array1OfBox_1 + 12) + *(Int32*)((Byte*)Bnd_Array1OfBox_1 + 8) * 64 - 64), false);
GC.KeepAlive(this);
return Bnd_Box_t;
}
}
public Bnd_Box this[Int32 theIndex]
{
get
{
var Bnd_Box_t = global::Module1._ToNET(global::Module1.brmf(this.NativeInstance, theIndex), false);
GC.KeepAlive(this);
return Bnd_Box_t;
}
set
{
var Bnd_Array1OfBox_1 = this.NativeInstance;
var Bnd_Box_t = global::Module1._ToCPP(value);
global::Module1.brme(Bnd_Array1OfBox_1, theIndex, Bnd_Box_t);
GC.KeepAlive(this);
}
}
public void Resize(Int32 theLower, Int32 theUpper, Boolean theToCopyData)
{
global::Module1.brmd(this.NativeInstance, theLower, theUpper, theToCopyData);
GC.KeepAlive(this);
}
public System.Collections.Generic.IEnumerator<Bnd_Box> GetEnumerator()
{
return new NCollection_Array1Enum<Bnd_Box>(this);
}
public System.Collections.IEnumerator GetEnumerator1()
{
return GetEnumerator();
}
System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
{
return this.GetEnumerator1();
}
}
}
