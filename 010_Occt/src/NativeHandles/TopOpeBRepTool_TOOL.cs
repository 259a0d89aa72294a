/*
 * Wraps a raw pointer to a native TopOpeBRepTool_TOOL object in a disposable .NET object that
 * tracks whether it owns that memory. Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter all reach deletion through the virtual DeleteInstance, which
 * ToolWrapper overrides by passing the pointer to Module1.bpiv and then nulling it. The Occt class
 * converts an IntPtr to a pointer or a wrapper, and its Clone shares the pointer without owning
 * it, so only the original deletes it.
 */
using System.Reflection;
using System;
using System.ComponentModel;
namespace NativeHandles
{/// <summary>
/// 重定向TK:TopOpeBRepTool:TopOpeBRepTool_TOOL.hxx,全局函数与类型
/// </summary>
public unsafe abstract class TopOpeBRepToolWrapperBase : IDisposable,ICloneable
{
/// <summary>
/// Null once released; IsDisposed and IsNULL are worked out from this field alone.
/// </summary>
[System.Xml.Serialization.XmlIgnore] protected TopOpeBRepTool_TOOL* _NativeInstance;
/// <summary>
/// When true, ReleaseNative and pointer replacement call DeleteInstance on the current pointer; the
/// one-argument constructor sets it to true.
/// </summary>
[System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize;
public enum InitMode
{ Uninitialized=0, }
public TopOpeBRepToolWrapperBase(TopOpeBRepTool_TOOL* instance, bool deleteOnFinalize)
{
_NativeInstance = instance;
_DeleteOnFinalize = deleteOnFinalize;
}
public TopOpeBRepToolWrapperBase(TopOpeBRepTool_TOOL* instance)
{
_NativeInstance = instance;
_DeleteOnFinalize = true;
}
void ReleaseNative()
{
// Because the pointer is already null, a second Dispose, or the finalizer after an explicit
// Dispose, does nothing here.
if(IsDisposed==false)
{
if(_DeleteOnFinalize==true)
{
DeleteInstance();
}
// Both fields are cleared even for a non-owning wrapper, which marks it disposed without touching
// the native object.
_DeleteOnFinalize=false;
_NativeInstance=null;
}
}

/// <summary>
/// 重新设置内部对象，并在拥有且与新指针不同时删除原始内存
/// </summary>
public void SetInstance(TopOpeBRepTool_TOOL* instance)
{
// The old object is deleted only when this wrapper owns it and the new pointer differs.
if(_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
// The ownership flag is kept, so an owning wrapper now owns the new pointer too; passing the
// current pointer again stores it without deleting.
_NativeInstance=instance;
}
[System.Xml.Serialization.XmlIgnore,Browsable(false)]
public nint NativeInstancePtr
{
get
{
nint rt=new IntPtr(_NativeInstance);
// Keeps the wrapper reachable until the pointer has been read, so the finalizer cannot release the
// object first.
GC.KeepAlive(this);
return rt;
}
set
{
IntPtr intptr=value;
TopOpeBRepTool_TOOL* ptr;
if(intptr==IntPtr.Zero)
{
ptr=null;
}else
{
ptr=(TopOpeBRepTool_TOOL*)intptr.ToPointer();
}
// The old native object is freed before the new pointer is stored, only when this wrapper owns it
// and the new pointer differs, just as SetInstance does.
if(_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
_NativeInstance=ptr;
GC.KeepAlive(this);
}
}
public static TopOpeBRepTool_TOOL* To(IntPtr intPtr)
{
if(intPtr==IntPtr.Zero){return null;}

return (TopOpeBRepTool_TOOL*)intPtr.ToPointer();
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
// obj must be of this object's runtime type or derived from it; two such wrappers are then equal
// exactly when they hold the same native pointer.
if(this.GetType().IsInstanceOfType(obj))
{
 bool rt=(this._NativeInstance==((TopOpeBRepToolWrapperBase)obj)._NativeInstance);
GC.KeepAlive(this);
return rt;
}
return false;
}
public override int GetHashCode()
{
// Equal pointers give equal hashes, which matches Equals; the int cast keeps only the low 32 bits
// of a 64-bit address.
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
~TopOpeBRepToolWrapperBase()
{
Dispose(false);
}
}   /// <summary>
/// 重定向TK:TopOpeBRepTool:TopOpeBRepTool_TOOL.hxx,全局函数与类型
/// </summary>
public unsafe abstract partial class ToolWrapper:TopOpeBRepToolWrapperBase{protected override void DeleteInstance()
{TopOpeBRepTool_TOOL* ptr=_NativeInstance;
// A null pointer skips Module1.bpiv; otherwise the field is nulled right after that call.
if((new IntPtr(ptr))!=IntPtr.Zero)
{Module1.bpiv(ptr);
_NativeInstance=null;}
}}
}
namespace Occt
{/// <summary>
/// 重定向TK:TopOpeBRepTool:TopOpeBRepTool_TOOL.hxx,全局函数与类型
/// </summary>
public unsafe partial class TopOpeBRepTool_TOOL:NativeHandles.ToolWrapper
{public static global::TopOpeBRepTool_TOOL* To(IntPtr instancePtr)
{if(instancePtr==IntPtr.Zero){return null;}

return (global::TopOpeBRepTool_TOOL*)instancePtr.ToPointer();
}/// <summary>
/// 类型转换
/// </summary>
public static TopOpeBRepTool_TOOL Cast(IntPtr instance,bool deleteOnFinalize)
{if(instance==IntPtr.Zero){return null;}return new TopOpeBRepTool_TOOL((global::TopOpeBRepTool_TOOL*)instance.ToPointer(),deleteOnFinalize);
}/// <summary>
/// 类型转换
/// </summary>
public static TopOpeBRepTool_TOOL Cast(IntPtr instance)
{if(instance==IntPtr.Zero){return null;}return new TopOpeBRepTool_TOOL((global::TopOpeBRepTool_TOOL*)instance.ToPointer());
}
/// <summary>
/// The clone wraps the same native pointer but does not own it.
/// </summary>
public override object Clone()
{return new TopOpeBRepTool_TOOL(NativeInstance,false);
}}
/// <summary>
/// TK:TopOpeBRepTool:TopOpeBRepTool_TOPOLOGY
/// </summary>
public class TopOpeBRepTool_TOPOLOGY{/// <summary>
/// 自动生成默认构造函数
/// </summary>
public TopOpeBRepTool_TOPOLOGY()
{}}
}
