/*
 * Wraps a native box array whose array part is read at the same offsets as Bnd_Array1OfBox: lower
 * bound at 4, length at 8, data at 12 and the deletable byte at 16, all relative to the Transient
 * pointer. Indexing and resizing forward to the same Module1 calls, with Transient cast to
 * NativeHandle*. DownCast first asks each registered subclass to claim the pointer and only falls
 * back to a plain wrapper. Members are virtual, so subclasses can override them.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;


namespace Occt
{
public unsafe partial class Bnd_HArray1OfBox : Standard_Transient, INCollection_Array1<Bnd_Box>
{
    
public Bnd_HArray1OfBox(NativeInit.InitMode init) : base(init)
{
}
public static Standard_Type type_descriptor
{
get
{
return global::Module1._ToNET(global::Module1.asuj());
}
}
public static Bnd_HArray1OfBox DownCast(global::Bnd_HArray1OfBox* val)
{
if (val == null) return null;
var type = typeof(Bnd_HArray1OfBox);
// Each subclass listed for this type in classTree.subclassMap has its static DownCast invoked by
// reflection with the pointer as an IntPtr; the first non-null result is returned, so a more
// derived wrapper wins over the base one.
if (classTree.subclassMap.ContainsKey(type))
foreach (var subType in classTree.subclassMap[type])
{
var parameters = new Object[] {(IntPtr) val};
var obj = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, parameters);
if (obj != null) return (Bnd_HArray1OfBox) obj;
}
return new Bnd_HArray1OfBox(val);
}
public  static Bnd_HArray1OfBox DownCast(IntPtr val)
{
// Steps the incoming address back 20 bytes before the cast; a null address stays null instead of
// being offset.
return DownCast((global::Bnd_HArray1OfBox*) (val.ToPointer() == null ? null : (Byte*) val.ToPointer() - 20));
}
public Bnd_Array1OfBox Array1
{
get
{
// Gives a Bnd_Array1OfBox view over the same native memory, passing false in the deleteOnFinalize
// slot so the view is not meant to free it.
var Bnd_Array1OfBox_t = new Bnd_Array1OfBox((NativeHandle*) this.Transient, false);
GC.KeepAlive(this);
return Bnd_Array1OfBox_t;
}
}
public virtual Int32 Size
{
get
{
var Bnd_Array1OfBox_1 = this.Transient;
var int_1 = *(Int32*)((Byte*)Bnd_Array1OfBox_1 + 8);
GC.KeepAlive(this);
return int_1;
}
}
public virtual Int32 Length
{
get
{
var Bnd_Array1OfBox_1 = this.Transient;
var int_1 = *(Int32*)((Byte*)Bnd_Array1OfBox_1 + 8);
GC.KeepAlive(this);
return int_1;
}
}
public virtual Boolean IsEmpty
{
get
{
var bool_ = *(Int32*)((Byte*)this.Transient + 8) == 0;
GC.KeepAlive(this);
return bool_;
}
}
public virtual Int32 Lower
{
get
{
var int_1 = *(Int32*)((Byte*)this.Transient + 4);
GC.KeepAlive(this);
return int_1;
}
}
public virtual Int32 Upper
{
get
{
var Bnd_Array1OfBox_1 = this.Transient;
var int_ = *(Int32*)((Byte*)Bnd_Array1OfBox_1 + 4) + *(Int32*)((Byte*)Bnd_Array1OfBox_1 + 8) - 1;
GC.KeepAlive(this);
return int_;
}
}
public virtual Boolean IsDeletable
{
get
{
var bool_ = *(Byte*)((Byte*)this.Transient + 16) != 0;
GC.KeepAlive(this);
return bool_;
}
}
public virtual Bnd_Box First
{
get
{
var Bnd_Box_t = global::Module1._ToNET((global::Bnd_Box*)(*(Int32*)((Byte*)this.Transient + 12)), false);
GC.KeepAlive(this);
return Bnd_Box_t;
}
}
public virtual Bnd_Box Last
{
get
{
var Bnd_Array1OfBox_1 = this.Transient;
// Last starts (length - 1) * 64 bytes past the data pointer, as in Bnd_Array1OfBox.
var Bnd_Box_t = global::Module1._ToNET((global::Bnd_Box*)(*(Int32*)((Byte*)Bnd_Array1OfBox_1 + 12) + *(Int32*)((Byte*)Bnd_Array1OfBox_1 + 8) * 64 - 64), false);
GC.KeepAlive(this);
return Bnd_Box_t;
}
}
public virtual Bnd_Box this[Int32 theIndex]
{
get
{
var Bnd_Box_t = global::Module1._ToNET(global::Module1.brmf((NativeHandle*)this.Transient, theIndex), false);
GC.KeepAlive(this);
return Bnd_Box_t;
}
set
{
var Bnd_Array1OfBox_1 = this.Transient;
var Bnd_Box_t = global::Module1._ToCPP(value);
global::Module1.brme((NativeHandle*)Bnd_Array1OfBox_1, theIndex, Bnd_Box_t);
GC.KeepAlive(this);
}
}
public virtual void Resize(Int32 theLower, Int32 theUpper, Boolean theToCopyData)
{
global::Module1.brmd((NativeHandle*)this.Transient, theLower, theUpper, theToCopyData);
GC.KeepAlive(this);
}
public virtual System.Collections.Generic.IEnumerator<Bnd_Box> GetEnumerator()
{
return new NCollection_Array1Enum<Bnd_Box>(this);
}
public virtual System.Collections.IEnumerator GetEnumerator1()
{
return GetEnumerator();
}
System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
{
return this.GetEnumerator1();
}
}
}
