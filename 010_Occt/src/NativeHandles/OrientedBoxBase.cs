using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;


namespace NativeHandles
{
/// <summary>
/// Base for wrappers of a native Bnd_OBB; ownership rules are the same as in BoundSortBoxNativeBase.
/// </summary>
public abstract unsafe class OrientedBoxBase : IDisposable, ICloneable
{
    
    [XmlIgnore]
    protected Bnd_OBB* _NativeInstance;
    [XmlIgnore]
    protected Boolean _DeleteOnFinalize;
    
    public enum InitMode
{
Uninitialized = 0}
    public OrientedBoxBase(Bnd_OBB* instance, Boolean deleteOnFinalize)
{
this._NativeInstance = instance;
this._DeleteOnFinalize = deleteOnFinalize;
}
public OrientedBoxBase(Bnd_OBB* instance)
{
this._NativeInstance = instance;
this._DeleteOnFinalize = true;
}
    private void ReleaseInstance()
{
// Release happens once; afterwards the pointer is null and later calls return at once.
if (!this.IsDisposed)
{
// Only owned instances are freed, and the flag is then cleared so ownership cannot linger.
if (this._DeleteOnFinalize)
{
this.DeleteInstance();
}
this._DeleteOnFinalize = false;
this._NativeInstance = null;
}
}
public void SetInstance(Bnd_OBB* instance)
{
// Frees the old instance only when this wrapper owns it and the new pointer
// differs before storing the new pointer.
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
Bnd_OBB* Bnd_OBB_;
var intPtr = value;
if (intPtr == IntPtr.Zero)
Bnd_OBB_ = null;
else
Bnd_OBB_ = (Bnd_OBB*)intPtr.ToPointer();
// Any previous instance is freed, when this wrapper owns it and the new
// pointer differs, before the new pointer is stored.
if (this._DeleteOnFinalize && Bnd_OBB_ != this._NativeInstance) this.DeleteInstance();
this._NativeInstance = Bnd_OBB_;
GC.KeepAlive(this);
}
}
public static Bnd_OBB* To(IntPtr intPtr)
{
if (intPtr == IntPtr.Zero) return null;
return (Bnd_OBB*)intPtr.ToPointer();
}
public virtual Object Clone()
{
return null;
}
[Browsable(false), XmlIgnore]
public virtual Boolean IsNULL
{
// IsNULL matches IsDisposed: true once the native pointer is null.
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
// Equality means the same native address.
return this._NativeInstance == ((OrientedBoxBase)obj)._NativeInstance;
}
return false;
}
public override Int32 GetHashCode()
{
// Hash taken from the low 32 bits of the address.
return (Int32)this._NativeInstance;
}
protected virtual void DeleteInstance()
{
// Subclasses must override this to free the native memory.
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
// Memory is already released, so finalization is skipped.
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
~OrientedBoxBase()
{
this.Dispose(false);
}
}
}
