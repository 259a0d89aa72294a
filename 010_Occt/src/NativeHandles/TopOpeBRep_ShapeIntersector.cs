/*
 * Applies the same owning-pointer wrapper to native TopOpeBRep_ShapeIntersector,
 * TopOpeBRep_ShapeIntersector2d and TopOpeBRep_FacesFiller objects, with one abstract base and one
 * deleting subclass per type. Each base stores the pointer and an ownership flag, and sends every
 * release, from Dispose, the finalizer, SetInstance or the NativeInstancePtr setter, through the
 * virtual DeleteInstance. Each subclass first passes the pointer to a type-specific Module1
 * function (bocb, bocc, bocd), then to Module1.bpiv, in that order, before nulling the field. The
 * Occt classes add IntPtr conversions and clones that do not own the pointer.
 */
using System.Reflection;
using System;
using System.ComponentModel;
namespace NativeHandles
{/// <summary>
/// 重定向TK:TopOpeBRep:TopOpeBRep_ShapeIntersector.hxx,全局函数与类型
/// </summary>
public unsafe abstract class ShapeIntersectorWrapperBase : IDisposable,ICloneable
{
[System.Xml.Serialization.XmlIgnore] protected TopOpeBRep_ShapeIntersector* _NativeInstance;
/// <summary>
/// Decides whether releasing or replacing the pointer deletes the native intersector; Clone builds
/// wrappers with this set to false, so one native object has one deleting owner.
/// </summary>
[System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize;
public enum InitMode
{ Uninitialized=0, }
/// <summary>
/// Takes ownership only when deleteOnFinalize is true; pass false to wrap an object whose lifetime
/// is handled elsewhere.
/// </summary>
public ShapeIntersectorWrapperBase(TopOpeBRep_ShapeIntersector* instance, bool deleteOnFinalize)
{
_NativeInstance = instance;
_DeleteOnFinalize = deleteOnFinalize;
}
public ShapeIntersectorWrapperBase(TopOpeBRep_ShapeIntersector* instance)
{
_NativeInstance = instance;
_DeleteOnFinalize = true;
}
/// <summary>
/// Private and called only from Dispose(bool); ownership is checked here and not in DeleteInstance,
/// so the overrides delete without checking the flag.
/// </summary>
void ReleaseNative()
{
if(IsDisposed==false)
{
if(_DeleteOnFinalize==true)
{
DeleteInstance();
}
_DeleteOnFinalize=false;
_NativeInstance=null;
}
}

/// <summary>
/// 重新设置内部对象，并在拥有且与新指针不同时删除原始内存
/// </summary>
public void SetInstance(TopOpeBRep_ShapeIntersector* instance)
{
// The old intersector is freed only when this wrapper owns it and
// the new pointer differs.
if(_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
_NativeInstance=instance;
}
[System.Xml.Serialization.XmlIgnore,Browsable(false)]
public nint NativeInstancePtr
{
get
{
// Returns zero for a released wrapper, and To and Cast map zero back to null.
nint rt=new IntPtr(_NativeInstance);
GC.KeepAlive(this);
return rt;
}
set
{
IntPtr intptr=value;
TopOpeBRep_ShapeIntersector* ptr;
// Example: an owning wrapper given IntPtr.Zero runs DeleteInstance on its current intersector,
// stores null and reports IsDisposed true, while its flag stays set.
if(intptr==IntPtr.Zero)
{
ptr=null;
}else
{
ptr=(TopOpeBRep_ShapeIntersector*)intptr.ToPointer();
}
// Deletes before storing, only when this wrapper owns it and the new pointer differs.
if(_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
_NativeInstance=ptr;
GC.KeepAlive(this);
}
}
/// <summary>
/// Zero maps to null; any other value is reinterpreted as this pointer type, with no check of what
/// it points to.
/// </summary>
public static TopOpeBRep_ShapeIntersector* To(IntPtr intPtr)
{
if(intPtr==IntPtr.Zero){return null;}

return (TopOpeBRep_ShapeIntersector*)intPtr.ToPointer();
}
public virtual object Clone()
{
// Returns null at this level; the Occt subclass overrides it with a wrapper that does not own the
// pointer.
return null;
}
[Browsable(false),System.Xml.Serialization.XmlIgnore]
public virtual bool IsNULL
{
get
{
// Mirrors IsDisposed, so both report true for a released or never-set pointer.
return IsDisposed;
}
}
[System.Xml.Serialization.XmlIgnore,Browsable(false)]
public virtual bool IsDisposed
{
get
{
return (((null == this)||(_NativeInstance == null)) ? (true) : (false));
}
}
[System.Xml.Serialization.XmlIgnore,Browsable(false)]
public bool DeleteOnFinalize
{
get
{
return _DeleteOnFinalize;
}
set
{
_DeleteOnFinalize=value;
}
}
public override bool Equals(object obj)
{
if(object.ReferenceEquals(null, obj))
{
GC.KeepAlive(this);
return false;
}
if(this.GetType().IsInstanceOfType(obj))
{
 bool rt=(this._NativeInstance==((ShapeIntersectorWrapperBase)obj)._NativeInstance);
GC.KeepAlive(this);
return rt;
}
return false;
}
public override int GetHashCode()
{
return (int)_NativeInstance;
}
protected virtual void DeleteInstance()
{
throw new Exception("必须自己实现销毁内存!");
}
[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose(bool disposing)
{
// The disposing flag is not read, so the explicit and finalizer paths do the same work.
ReleaseNative();
}
public void Dispose()
{
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
~ShapeIntersectorWrapperBase()
{
Dispose(false);
}
}   /// <summary>
/// 重定向TK:TopOpeBRep:TopOpeBRep_ShapeIntersector.hxx,全局函数与类型
/// </summary>
public unsafe abstract partial class ShapeIntersectorWrapper:ShapeIntersectorWrapperBase{protected override void DeleteInstance()
{TopOpeBRep_ShapeIntersector* ptr;TopOpeBRep_ShapeIntersector* ptr2=_NativeInstance;
// Module1.bocb runs on the pointer before Module1.bpiv, and the field is nulled only after both
// return; if either throws, the pointer stays set.
if((new IntPtr(ptr2))!=IntPtr.Zero)
{ptr=ptr2;Module1.bocb(ptr);Module1.bpiv(ptr);
_NativeInstance=null;}
}}
}
namespace Occt
{/// <summary>
/// 重定向TK:TopOpeBRep:TopOpeBRep_ShapeIntersector.hxx,全局函数与类型
/// </summary>
public unsafe partial class TopOpeBRep_ShapeIntersector:NativeHandles.ShapeIntersectorWrapper
{public static global::TopOpeBRep_ShapeIntersector* To(IntPtr instancePtr)
{if(instancePtr==IntPtr.Zero){return null;}

return (global::TopOpeBRep_ShapeIntersector*)instancePtr.ToPointer();
}/// <summary>
/// 类型转换
/// </summary>
public static TopOpeBRep_ShapeIntersector Cast(IntPtr instance,bool deleteOnFinalize)
{if(instance==IntPtr.Zero){return null;}return new TopOpeBRep_ShapeIntersector((global::TopOpeBRep_ShapeIntersector*)instance.ToPointer(),deleteOnFinalize);
}/// <summary>
/// 类型转换
/// </summary>
public static TopOpeBRep_ShapeIntersector Cast(IntPtr instance)
{if(instance==IntPtr.Zero){return null;}return new TopOpeBRep_ShapeIntersector((global::TopOpeBRep_ShapeIntersector*)instance.ToPointer());
}
/// <summary>
/// The clone shares the native intersector but does not own it.
/// </summary>
public override object Clone()
{return new TopOpeBRep_ShapeIntersector(NativeInstance,false);
}}
}
namespace NativeHandles
{/// <summary>
/// 重定向TK:TopOpeBRep:TopOpeBRep_ShapeIntersector2d.hxx,全局函数与类型
/// </summary>
public unsafe abstract class ShapeIntersector2dWrapperBase : IDisposable,ICloneable
{
/// <summary>
/// Pointer to the native 2D intersector; ShapeIntersector2dWrapper.DeleteInstance nulls it after
/// deleting.
/// </summary>
[System.Xml.Serialization.XmlIgnore] protected TopOpeBRep_ShapeIntersector2d* _NativeInstance;
[System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize;
public enum InitMode
{ Uninitialized=0, }
public ShapeIntersector2dWrapperBase(TopOpeBRep_ShapeIntersector2d* instance, bool deleteOnFinalize)
{
_NativeInstance = instance;
_DeleteOnFinalize = deleteOnFinalize;
}
/// <summary>
/// Owning by default: a wrapper built with this constructor deletes the object when it is disposed
/// or collected.
/// </summary>
public ShapeIntersector2dWrapperBase(TopOpeBRep_ShapeIntersector2d* instance)
{
_NativeInstance = instance;
_DeleteOnFinalize = true;
}
void ReleaseNative()
{
if(IsDisposed==false)
{
if(_DeleteOnFinalize==true)
{
DeleteInstance();
}
_DeleteOnFinalize=false;
_NativeInstance=null;
}
}

/// <summary>
/// 重新设置内部对象，并在拥有且与新指针不同时删除原始内存
/// </summary>
public void SetInstance(TopOpeBRep_ShapeIntersector2d* instance)
{
// Frees the old 2D intersector only when this wrapper owns
// it and the new pointer differs.
if(_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
// The wrapper keeps its ownership flag, so an owning wrapper moved from pointer A to pointer B
// deletes A now and B when disposed.
_NativeInstance=instance;
}
[System.Xml.Serialization.XmlIgnore,Browsable(false)]
public nint NativeInstancePtr
{
get
{
// Reading a released wrapper gives zero, which Cast turns into null instead of a wrapper.
nint rt=new IntPtr(_NativeInstance);
GC.KeepAlive(this);
return rt;
}
set
{
IntPtr intptr=value;
TopOpeBRep_ShapeIntersector2d* ptr;
if(intptr==IntPtr.Zero)
{
ptr=null;
}else
{
ptr=(TopOpeBRep_ShapeIntersector2d*)intptr.ToPointer();
}
// Frees the old object, when this wrapper owns it and the new
// pointer differs, before taking the new pointer.
if(_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
_NativeInstance=ptr;
GC.KeepAlive(this);
}
}
public static TopOpeBRep_ShapeIntersector2d* To(IntPtr intPtr)
{
if(intPtr==IntPtr.Zero){return null;}

return (TopOpeBRep_ShapeIntersector2d*)intPtr.ToPointer();
}
public virtual object Clone()
{
return null;
}
[Browsable(false),System.Xml.Serialization.XmlIgnore]
public virtual bool IsNULL
{
get
{
return IsDisposed;
}
}
[System.Xml.Serialization.XmlIgnore,Browsable(false)]
public virtual bool IsDisposed
{
get
{
return (((null == this)||(_NativeInstance == null)) ? (true) : (false));
}
}
[System.Xml.Serialization.XmlIgnore,Browsable(false)]
public bool DeleteOnFinalize
{
get
{
return _DeleteOnFinalize;
}
set
{
_DeleteOnFinalize=value;
}
}
public override bool Equals(object obj)
{
if(object.ReferenceEquals(null, obj))
{
GC.KeepAlive(this);
return false;
}
if(this.GetType().IsInstanceOfType(obj))
{
 // The cast is valid because the runtime-type check above passed; comparing only pointers makes an
 // owning wrapper and its clone equal.
 bool rt=(this._NativeInstance==((ShapeIntersector2dWrapperBase)obj)._NativeInstance);
GC.KeepAlive(this);
return rt;
}
return false;
}
public override int GetHashCode()
{
// A clone shares the pointer, so it also gets the same hash as the original.
return (int)_NativeInstance;
}
protected virtual void DeleteInstance()
{
throw new Exception("必须自己实现销毁内存!");
}
[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose(bool disposing)
{
ReleaseNative();
}
public void Dispose()
{
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
~ShapeIntersector2dWrapperBase()
{
Dispose(false);
}
}   /// <summary>
/// 重定向TK:TopOpeBRep:TopOpeBRep_ShapeIntersector2d.hxx,全局函数与类型
/// </summary>
public unsafe abstract partial class ShapeIntersector2dWrapper:ShapeIntersector2dWrapperBase{protected override void DeleteInstance()
{TopOpeBRep_ShapeIntersector2d* ptr;TopOpeBRep_ShapeIntersector2d* ptr2=_NativeInstance;
// Module1.bocc runs before Module1.bpiv on the same pointer; the zero check skips both when the
// field is already null.
if((new IntPtr(ptr2))!=IntPtr.Zero)
{ptr=ptr2;Module1.bocc(ptr);Module1.bpiv(ptr);
_NativeInstance=null;}
}}
}
namespace Occt
{/// <summary>
/// 重定向TK:TopOpeBRep:TopOpeBRep_ShapeIntersector2d.hxx,全局函数与类型
/// </summary>
public unsafe partial class TopOpeBRep_ShapeIntersector2d:NativeHandles.ShapeIntersector2dWrapper
{public static global::TopOpeBRep_ShapeIntersector2d* To(IntPtr instancePtr)
{if(instancePtr==IntPtr.Zero){return null;}

return (global::TopOpeBRep_ShapeIntersector2d*)instancePtr.ToPointer();
}/// <summary>
/// 类型转换
/// </summary>
public static TopOpeBRep_ShapeIntersector2d Cast(IntPtr instance,bool deleteOnFinalize)
{if(instance==IntPtr.Zero){return null;}return new TopOpeBRep_ShapeIntersector2d((global::TopOpeBRep_ShapeIntersector2d*)instance.ToPointer(),deleteOnFinalize);
}/// <summary>
/// 类型转换
/// </summary>
public static TopOpeBRep_ShapeIntersector2d Cast(IntPtr instance)
{if(instance==IntPtr.Zero){return null;}return new TopOpeBRep_ShapeIntersector2d((global::TopOpeBRep_ShapeIntersector2d*)instance.ToPointer());
}
/// <summary>
/// The clone does not own it.
/// </summary>
public override object Clone()
{return new TopOpeBRep_ShapeIntersector2d(NativeInstance,false);
}}
}
namespace NativeHandles
{/// <summary>
/// 重定向TK:TopOpeBRep:TopOpeBRep_FacesFiller.hxx,全局函数与类型
/// </summary>
public unsafe abstract class FacesFillerWrapperBase : IDisposable,ICloneable
{
/// <summary>
/// Pointer to the native filler; FacesFillerWrapper deletes it by calling Module1.bocd and then
/// Module1.bpiv.
/// </summary>
[System.Xml.Serialization.XmlIgnore] protected TopOpeBRep_FacesFiller* _NativeInstance;
[System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize;
public enum InitMode
{ Uninitialized=0, }
public FacesFillerWrapperBase(TopOpeBRep_FacesFiller* instance, bool deleteOnFinalize)
{
_NativeInstance = instance;
_DeleteOnFinalize = deleteOnFinalize;
}
public FacesFillerWrapperBase(TopOpeBRep_FacesFiller* instance)
{
_NativeInstance = instance;
_DeleteOnFinalize = true;
}
void ReleaseNative()
{
// For a wrapper that does not own the filler, this branch only forgets the pointer and leaves the
// native object alone.
if(IsDisposed==false)
{
if(_DeleteOnFinalize==true)
{
DeleteInstance();
}
_DeleteOnFinalize=false;
_NativeInstance=null;
}
}

/// <summary>
/// 重新设置内部对象，并在拥有且与新指针不同时删除原始内存
/// </summary>
public void SetInstance(TopOpeBRep_FacesFiller* instance)
{
// Frees the old filler only when this wrapper owns it and
// the new pointer differs.
if(_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
_NativeInstance=instance;
}
[System.Xml.Serialization.XmlIgnore,Browsable(false)]
public nint NativeInstancePtr
{
get
{
// Converts the stored pointer to nint, so a released wrapper yields zero.
nint rt=new IntPtr(_NativeInstance);
GC.KeepAlive(this);
return rt;
}
set
{
IntPtr intptr=value;
TopOpeBRep_FacesFiller* ptr;
if(intptr==IntPtr.Zero)
{
ptr=null;
}else
{
ptr=(TopOpeBRep_FacesFiller*)intptr.ToPointer();
}
// Frees the previous filler before assigning, only when
// this wrapper owns it and the new pointer differs.
if(_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
_NativeInstance=ptr;
GC.KeepAlive(this);
}
}
public static TopOpeBRep_FacesFiller* To(IntPtr intPtr)
{
if(intPtr==IntPtr.Zero){return null;}

return (TopOpeBRep_FacesFiller*)intPtr.ToPointer();
}
public virtual object Clone()
{
return null;
}
[Browsable(false),System.Xml.Serialization.XmlIgnore]
public virtual bool IsNULL
{
get
{
return IsDisposed;
}
}
[System.Xml.Serialization.XmlIgnore,Browsable(false)]
public virtual bool IsDisposed
{
get
{
return (((null == this)||(_NativeInstance == null)) ? (true) : (false));
}
}
[System.Xml.Serialization.XmlIgnore,Browsable(false)]
public bool DeleteOnFinalize
{
get
{
return _DeleteOnFinalize;
}
set
{
// Turning this off on an owning wrapper leaves the filler alive after Dispose or collection, and
// other code must then manage its lifetime.
_DeleteOnFinalize=value;
}
}
public override bool Equals(object obj)
{
if(object.ReferenceEquals(null, obj))
{
GC.KeepAlive(this);
return false;
}
if(this.GetType().IsInstanceOfType(obj))
{
 bool rt=(this._NativeInstance==((FacesFillerWrapperBase)obj)._NativeInstance);
GC.KeepAlive(this);
return rt;
}
return false;
}
public override int GetHashCode()
{
return (int)_NativeInstance;
}
protected virtual void DeleteInstance()
{
throw new Exception("必须自己实现销毁内存!");
}
[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose(bool disposing)
{
ReleaseNative();
}
public void Dispose()
{
Dispose(true);
// SuppressFinalize drops the pending finalizer, whose Dispose(false) would in any case find the
// pointer null and do nothing.
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
~FacesFillerWrapperBase()
{
// This runs on the finalizer thread, so for owning wrappers that were never disposed the delete
// functions are called from there.
Dispose(false);
}
}   /// <summary>
/// 重定向TK:TopOpeBRep:TopOpeBRep_FacesFiller.hxx,全局函数与类型
/// </summary>
public unsafe abstract partial class FacesFillerWrapper:FacesFillerWrapperBase{protected override void DeleteInstance()
{TopOpeBRep_FacesFiller* ptr;TopOpeBRep_FacesFiller* ptr2=_NativeInstance;
// The null check makes this override do nothing for an empty wrapper; otherwise Module1.bocd runs
// before Module1.bpiv, and the field is cleared last.
if((new IntPtr(ptr2))!=IntPtr.Zero)
{ptr=ptr2;Module1.bocd(ptr);Module1.bpiv(ptr);
_NativeInstance=null;}
}}
}
