/*
 * Keeps a raw TopOpeBRepDS_Filter pointer along with a flag saying whether this wrapper owns it.
 * Disposal and the finalizer both end in ReleaseNativeInstance, which calls the subclass's
 * DeleteInstance only while the flag is set and then clears the pointer and the flag. SetInstance
 * and the NativeInstancePtr setter free an owned old pointer before storing a different one.
 * Equality and hashing go by address.
 */
namespace NativeHandles;

using System;
using global::System.Diagnostics;
using global::System.Runtime.InteropServices;
using global::System.ComponentModel;
using global::System.Xml.Serialization;

public abstract class FilterHandleBase: IDisposable,ICloneable{
[XmlIgnore]
protected unsafe TopOpeBRepDS_Filter*_NativeInstance;
[XmlIgnore]
protected bool _DeleteOnFinalize;
public unsafe FilterHandleBase(TopOpeBRepDS_Filter* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize){_NativeInstance=instance;_DeleteOnFinalize=deleteOnFinalize;}
/// <summary>
/// Without an explicit flag the wrapper takes ownership and deletes the pointer when released.
/// </summary>
public unsafe FilterHandleBase(TopOpeBRepDS_Filter* instance){_NativeInstance=instance;_DeleteOnFinalize=true;}
/// <summary>
/// Clearing the flag and the pointer afterwards turns any later call into a no-op, so Dispose
/// followed by the finalizer cannot delete twice.
/// </summary>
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
/// Frees the current pointer before adopting the new one, only when this wrapper owns it
/// and the new pointer differs.
/// </summary>
public unsafe void SetInstance(TopOpeBRepDS_Filter* instance){if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();_NativeInstance=instance;}
[XmlIgnore]
[Browsable(false)]
public unsafe nint NativeInstancePtr{
get{
var result=new IntPtr(_NativeInstance);
// KeepAlive keeps the wrapper reachable until the address is read, so its finalizer cannot free
// the object in between.
GC.KeepAlive(this);
return result;}
set{
TopOpeBRepDS_Filter*instance;
var value_0=value;
if(value_0==System.IntPtr.Zero){
instance=null;
}
else{
instance=(TopOpeBRepDS_Filter*)((System.IntPtr)value_0).ToPointer();
}
// The old instance is deleted before the new address is stored, only when this wrapper owns it
// and the new pointer differs.
if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
_NativeInstance=instance;
GC.KeepAlive(this);
}
}
public static unsafe TopOpeBRepDS_Filter* To(nint intPtr){
if(intPtr==System.IntPtr.Zero){
return null;
}
return (TopOpeBRepDS_Filter*)((System.IntPtr)intPtr).ToPointer();
}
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
// Only an object of this wrapper's runtime type or a subtype can match, and only by address, so an
// owning and a non-owning wrapper of one pointer are equal.
if(GetType().IsInstanceOfType(obj)){
GC.KeepAlive(this);
return _NativeInstance==((FilterHandleBase)obj)._NativeInstance;
}
return false;
}
/// <summary>
/// Taken from the address, so wrappers that compare equal also hash alike.
/// </summary>
public override unsafe int GetHashCode(){return(int)_NativeInstance;}
protected virtual void DeleteInstance(){throw new Exception("必须自己实现销毁内存!");}
[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing){
// Both branches release alike, so a wrapper collected without Dispose still deletes a pointer it
// owns.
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
~FilterHandleBase(){
Dispose(false);
}
public enum InitMode{
Uninitialized}
 }
