/*
 * Owns, or merely references, a raw TopOpeBRepDS_Surface pointer depending on its flag. Each
 * release goes through ReleaseNativeInstance, called from Dispose or the finalizer, which invokes
 * the subclass's DeleteInstance while the flag is set and then clears both fields. The pointer can
 * be replaced through SetInstance or NativeInstancePtr, and identity is the address.
 */
namespace NativeHandles;

using System;
using global::System.Diagnostics;
using global::System.Runtime.InteropServices;
using global::System.ComponentModel;
using global::System.Xml.Serialization;

public abstract class SurfaceHandleBase: IDisposable,ICloneable{
[XmlIgnore]
protected unsafe TopOpeBRepDS_Surface*_NativeInstance;
[XmlIgnore]
protected bool _DeleteOnFinalize;
/// <summary>
/// Pass false to wrap a surface owned elsewhere; release then clears the pointer without deleting
/// it.
/// </summary>
public unsafe SurfaceHandleBase(TopOpeBRepDS_Surface* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize){_NativeInstance=instance;_DeleteOnFinalize=deleteOnFinalize;}
public unsafe SurfaceHandleBase(TopOpeBRepDS_Surface* instance){_NativeInstance=instance;_DeleteOnFinalize=true;}
unsafe void ReleaseNativeInstance(){
if(!IsDisposed){
if(_DeleteOnFinalize){
DeleteInstance();
}
_DeleteOnFinalize=false;
_NativeInstance=null;
}
}
/// <summary>
/// Deletes the current pointer before storing the new one, only when this wrapper owns it and the
/// new pointer differs.
/// </summary>
public unsafe void SetInstance(TopOpeBRepDS_Surface* instance){if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();_NativeInstance=instance;}
[XmlIgnore]
[Browsable(false)]
public unsafe nint NativeInstancePtr{
get{
var result=new IntPtr(_NativeInstance);
// KeepAlive holds the wrapper until the address is copied, so finalization cannot race the read.
GC.KeepAlive(this);
return result;}
set{
TopOpeBRepDS_Surface*instance;
var value_0=value;
if(value_0==System.IntPtr.Zero){
instance=null;
}
else{
instance=(TopOpeBRepDS_Surface*)((System.IntPtr)value_0).ToPointer();
}
// The old instance is deleted, when this wrapper owns it and the new pointer differs, before the
// new address is stored.
if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
_NativeInstance=instance;
GC.KeepAlive(this);
}
}
/// <summary>
/// Static counterpart of the setter's conversion: zero gives null, and anything else gives the same
/// address as a typed pointer.
/// </summary>
public static unsafe TopOpeBRepDS_Surface* To(nint intPtr){
if(intPtr==System.IntPtr.Zero){
return null;
}
return (TopOpeBRepDS_Surface*)((System.IntPtr)intPtr).ToPointer();
}
/// <summary>
/// Returns null here, and the concrete surface wrapper overrides it.
/// </summary>
public virtual object Clone(){
return null;}
[Browsable(false)]
[XmlIgnore]
public virtual bool IsNULL{
[return:MarshalAs(UnmanagedType.U1)]
get{return IsDisposed;}}
[Browsable(false)]
[XmlIgnore]
public virtual unsafe bool IsDisposed{
// True once the pointer is zero, the state that a completed release leaves behind.
[return:MarshalAs(UnmanagedType.U1)]
get{return(null==this)||(0==(nint)_NativeInstance);}}
[Browsable(false)]
[XmlIgnore]
public bool DeleteOnFinalize{
[return:MarshalAs(UnmanagedType.U1)]
get{return _DeleteOnFinalize;}
[param:MarshalAs(UnmanagedType.U1)]
set{_DeleteOnFinalize=value;}}
[return:MarshalAs(UnmanagedType.U1)]
public override unsafe bool Equals(object obj){
if(ReferenceEquals(null,obj)){
GC.KeepAlive(this);
return false;
}
if(GetType().IsInstanceOfType(obj)){
GC.KeepAlive(this);
return _NativeInstance==((SurfaceHandleBase)obj)._NativeInstance;
}
return false;
}
/// <summary>
/// Built from the address to match Equals, so two wrappers of one surface share a hash.
/// </summary>
public override unsafe int GetHashCode(){return(int)_NativeInstance;}
protected virtual void DeleteInstance(){throw new Exception("必须自己实现销毁内存!");}
[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing){
if(disposing){
ReleaseNativeInstance();
}
else{
ReleaseNativeInstance();
}}
public void Dispose(){
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
/// <summary>
/// A surface wrapper that is never disposed still deletes its owned pointer here, since both
/// Dispose branches release alike.
/// </summary>
~SurfaceHandleBase(){
Dispose(false);
}
public enum InitMode{
Uninitialized}
 }
