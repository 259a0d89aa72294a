/*
 * Wraps a raw pointer to a native Bnd_BoundSortBox object and ties its lifetime to a managed
 * object. The pointer and an ownership flag are set by a constructor, SetInstance or
 * NativeInstancePtr. When the flag is set, replacing the pointer, Dispose or the finalizer calls
 * DeleteInstance, which a subclass must override because the base version throws. After release
 * the pointer is null, which is what IsDisposed and IsNULL report, so a second Dispose does
 * nothing. Equality and hashing go by the pointer address.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;


namespace NativeHandles
{
public abstract unsafe class BoundSortBoxNativeBase : IDisposable, ICloneable
{
    
    [XmlIgnore]
    protected Bnd_BoundSortBox* _NativeInstance;
    [XmlIgnore]
    protected Boolean _DeleteOnFinalize;
    
    public enum InitMode
{
Uninitialized = 0}
    public BoundSortBoxNativeBase(Bnd_BoundSortBox* instance, Boolean deleteOnFinalize)
{
this._NativeInstance = instance;
this._DeleteOnFinalize = deleteOnFinalize;
}
/// <summary>
/// This overload makes the wrapper the owner, so the pointer is deleted on release.
/// </summary>
public BoundSortBoxNativeBase(Bnd_BoundSortBox* instance)
{
this._NativeInstance = instance;
this._DeleteOnFinalize = true;
}
    /// <summary>
    /// DeleteInstance runs while the pointer is still stored, and only then are the flag and
    /// pointer cleared; with the flag false, a later SetInstance will not delete again.
    /// </summary>
    private void ReleaseInstance()
{
if (!this.IsDisposed)
{
if (this._DeleteOnFinalize)
{
this.DeleteInstance();
}
this._DeleteOnFinalize = false;
this._NativeInstance = null;
}
}
public void SetInstance(Bnd_BoundSortBox* instance)
{
// Frees the current instance first, only when this wrapper owns it and the new pointer
// differs, before taking the new pointer.
if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
this._NativeInstance = instance;
}
[Browsable(false), XmlIgnore]
public IntPtr NativeInstancePtr
{
get
{
var intPtr = new IntPtr(this._NativeInstance);
GC.KeepAlive(this);
return intPtr;
}
set
{
Bnd_BoundSortBox* Bnd_BoundSortBox_;
var intPtr = value;
if (intPtr == IntPtr.Zero)
Bnd_BoundSortBox_ = null;
else
Bnd_BoundSortBox_ = (Bnd_BoundSortBox*)intPtr.ToPointer();
// Setting the pointer frees the previous instance, when this wrapper owns it and the new pointer
// differs, before storing the new one.
if (this._DeleteOnFinalize && Bnd_BoundSortBox_ != this._NativeInstance) this.DeleteInstance();
this._NativeInstance = Bnd_BoundSortBox_;
GC.KeepAlive(this);
}
}
public static Bnd_BoundSortBox* To(IntPtr intPtr)
{
if (intPtr == IntPtr.Zero) return null;
return (Bnd_BoundSortBox*)intPtr.ToPointer();
}
public virtual Object Clone()
{
return null;
}
[Browsable(false), XmlIgnore]
public virtual Boolean IsNULL
{
get => this.IsDisposed;
}
[Browsable(false), XmlIgnore]
public virtual Boolean IsDisposed
{
get
{
return
Object.ReferenceEquals(null, this) || this._NativeInstance == null;
}
}
[Browsable(false), XmlIgnore]
public Boolean DeleteOnFinalize
{
get => this._DeleteOnFinalize;
set => this._DeleteOnFinalize = value;
}
public override Boolean Equals(Object obj)
{
if (Object.ReferenceEquals(null, obj)) 
{
GC.KeepAlive(this);
return false;
}
if (this.GetType().IsInstanceOfType(obj))
{
GC.KeepAlive(this);
// Any object whose type is this wrapper's runtime type, or derives from it, is equal when both
// hold the same address; two wrappers with null pointers are also equal.
return this._NativeInstance == ((BoundSortBoxNativeBase)obj)._NativeInstance;
}
return false;
}
public override Int32 GetHashCode()
{
// The address is cast to 32 bits, so wrappers that are equal by address get equal hashes.
return (Int32)this._NativeInstance;
}
protected virtual void DeleteInstance()
{
throw new Exception("必须自己实现销毁内存!");
}
[HandleProcessCorruptedStateExceptions()]
protected virtual void Dispose(Boolean disposing)
{
if (disposing)
    this.ReleaseInstance();
else
{
    this.ReleaseInstance();
}
}
public void Dispose()
{
this.Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
~BoundSortBoxNativeBase()
{
this.Dispose(false);
}
}
}
