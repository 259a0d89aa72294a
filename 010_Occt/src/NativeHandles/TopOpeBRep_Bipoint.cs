/*
 * Applies the same ownership pattern to native TopOpeBRep_Bipoint objects. BipointWrapperBase
 * holds the pointer and a flag that says whether releasing must delete it, and BipointWrapper does
 * the deletion through Module1.bpiv. The Occt class turns an IntPtr into a pointer or a wrapper,
 * returning null for a zero pointer. It reads the two indices through Module1.ccup and
 * Module1.ccuo, with GC.KeepAlive holding the wrapper so the finalizer cannot release the pair
 * during the call.
 */
using System.Reflection;
using System;
using System.ComponentModel;
namespace NativeHandles
{/// <summary>
/// 重定向TK:TopOpeBRep:TopOpeBRep_Bipoint.hxx,全局函数与类型
/// </summary>
public unsafe abstract class BipointWrapperBase : IDisposable,ICloneable
{
[System.Xml.Serialization.XmlIgnore] protected TopOpeBRep_Bipoint* _NativeInstance;
/// <summary>
/// ReleaseNative clears this, so after disposal DeleteInstance cannot run again for the same
/// pointer.
/// </summary>
[System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize;
public enum InitMode
{ Uninitialized=0, }
public BipointWrapperBase(TopOpeBRep_Bipoint* instance, bool deleteOnFinalize)
{
_NativeInstance = instance;
_DeleteOnFinalize = deleteOnFinalize;
}
public BipointWrapperBase(TopOpeBRep_Bipoint* instance)
{
_NativeInstance = instance;
_DeleteOnFinalize = true;
}
void ReleaseNative()
{
// Dispose and the finalizer both reach this point; only the first call that finds a non-null
// pointer does any work.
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
public void SetInstance(TopOpeBRep_Bipoint* instance)
{
// Frees the current object only when this wrapper owns it and the
// new pointer differs.
if(_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
_NativeInstance=instance;
}
[System.Xml.Serialization.XmlIgnore,Browsable(false)]
public nint NativeInstancePtr
{
get
{
nint rt=new IntPtr(_NativeInstance);
GC.KeepAlive(this);
return rt;
}
set
{
IntPtr intptr=value;
TopOpeBRep_Bipoint* ptr;
// A zero IntPtr becomes a null pointer, so assigning IntPtr.Zero to an owning wrapper deletes its
// object and leaves the wrapper disposed.
if(intptr==IntPtr.Zero)
{
ptr=null;
}else
{
ptr=(TopOpeBRep_Bipoint*)intptr.ToPointer();
}
// Setting the pointer frees the previous native object first, only
// when this wrapper owns it and the new pointer differs.
if(_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
_NativeInstance=ptr;
GC.KeepAlive(this);
}
}
public static TopOpeBRep_Bipoint* To(IntPtr intPtr)
{
if(intPtr==IntPtr.Zero){return null;}

return (TopOpeBRep_Bipoint*)intPtr.ToPointer();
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
// True once the pointer is null, after Dispose, SetInstance(null) or a zero NativeInstancePtr.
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
// Setting false before release leaves the native pair alive when this wrapper is disposed; clones
// are built with false.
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
 bool rt=(this._NativeInstance==((BipointWrapperBase)obj)._NativeInstance);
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
// Deleting without an override throws this exception; BipointWrapper overrides it.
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
~BipointWrapperBase()
{
// Finalization takes the same path as Dispose, so an owning wrapper that is never disposed still
// deletes its object once it is collected.
Dispose(false);
}
}   /// <summary>
/// 重定向TK:TopOpeBRep:TopOpeBRep_Bipoint.hxx,全局函数与类型
/// </summary>
public unsafe abstract partial class BipointWrapper:BipointWrapperBase{protected override void DeleteInstance()
{TopOpeBRep_Bipoint* ptr=_NativeInstance;
if((new IntPtr(ptr))!=IntPtr.Zero)
{Module1.bpiv(ptr);
_NativeInstance=null;}
}}
}
namespace Occt
{/// <summary>
/// 重定向TK:TopOpeBRep:TopOpeBRep_Bipoint.hxx,全局函数与类型
/// </summary>
public unsafe partial class TopOpeBRep_Bipoint:NativeHandles.BipointWrapper
{public static global::TopOpeBRep_Bipoint* To(IntPtr instancePtr)
{if(instancePtr==IntPtr.Zero){return null;}

return (global::TopOpeBRep_Bipoint*)instancePtr.ToPointer();
}/// <summary>
/// 类型转换
/// </summary>
public static TopOpeBRep_Bipoint Cast(IntPtr instance,bool deleteOnFinalize)
{if(instance==IntPtr.Zero){return null;}return new TopOpeBRep_Bipoint((global::TopOpeBRep_Bipoint*)instance.ToPointer(),deleteOnFinalize);
}/// <summary>
/// 类型转换
/// </summary>
public static TopOpeBRep_Bipoint Cast(IntPtr instance)
{if(instance==IntPtr.Zero){return null;}return new TopOpeBRep_Bipoint((global::TopOpeBRep_Bipoint*)instance.ToPointer());
}
/// <summary>
/// Returns a second, non-owning wrapper over the same native pair, not a copy of its
/// indices.
/// </summary>
public override object Clone()
{return new TopOpeBRep_Bipoint(NativeInstance,false);
}public  Int32 FirstIndex
{
get{int rt=Module1.ccup(NativeInstance);GC.KeepAlive(this);return rt;}
}public  Int32 SecondIndex
{
get{int rt=Module1.ccuo(NativeInstance);GC.KeepAlive(this);return rt;}
}}
}
