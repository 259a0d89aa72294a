using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NativeHandles
{
/// <summary>
/// Holds a native interpolator pointer and frees it on disposal only when it owns it; subclasses
/// supply the actual freeing in DeleteInstance.
/// </summary>
public unsafe abstract class Geom2dInterpolateHandleBase : IDisposable , ICloneable
{ 
  [XmlIgnore]
  protected Geom2dAPI_Interpolate* _NativeInstance;

///<summary>
/// Assumes ownership for the object.
///</summary>
  [XmlIgnore]
  protected bool _DeleteOnFinalize;
  public Geom2dInterpolateHandleBase(Geom2dAPI_Interpolate* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
  {
    this._NativeInstance = instance;
    this._DeleteOnFinalize = deleteOnFinalize;
  }
  public Geom2dInterpolateHandleBase(Geom2dAPI_Interpolate* instance)
  {
    this._NativeInstance = instance;
    // Without the flag, the wrapper takes ownership and will free the native object.
    this._DeleteOnFinalize = true;
  }
  ~Geom2dInterpolateHandleBase()
  {
  Dispose(false);
  }
  public enum InitMode
  { 
    Uninitialized
  }

  private void TryDispose()
  {
    // Runs at most once: afterwards the pointer is null and IsDisposed is true, so later calls do
    // nothing.
    if (!IsDisposed)
    {
      if (_DeleteOnFinalize)
      {
        DeleteInstance();
      }
      // Ownership and pointer are cleared even when the object was not owned, so it is never freed
      // twice.
      _DeleteOnFinalize = false;
      _NativeInstance = null;
    }
  }

  public void SetInstance(Geom2dAPI_Interpolate* instance)
  {
    // The current object is freed only when this wrapper owns it and the new pointer differs
    // before the new pointer is taken.
    if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
    _NativeInstance = instance;
  }

  protected virtual void DeleteInstance()
  {
    // Reached only if a subclass does not override it; disposing such an owning wrapper throws.
    throw new Exception("必须自己实现销毁内存!");
            
  } 
  
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
  {
    TryDispose();
  }
  public void Dispose()
  { 
    Dispose(true); 
    // The finalizer is skipped after an explicit dispose, since the native object is already
    // released.
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  [Browsable(false)]
  [XmlIgnore]
  public IntPtr NativeInstancePtr
  { 
    get
    { 
      var _NativeResult = new IntPtr(_NativeInstance);
      GC.KeepAlive(this);
      return _NativeResult; 
    } 
    set
    { 
      // A zero IntPtr stores null; the old instance is freed only when this wrapper owns it
      // and the new pointer differs.
      Geom2dAPI_Interpolate* temp = value==IntPtr.Zero?null:(Geom2dAPI_Interpolate*)value;
      if (_DeleteOnFinalize && temp != _NativeInstance) DeleteInstance();
      _NativeInstance = temp;
      GC.KeepAlive(this);
    } 
  }
  
  public static unsafe Geom2dAPI_Interpolate* To(IntPtr intPtr)
  { 
    
    if (intPtr==IntPtr.Zero) return null; 
    return (Geom2dAPI_Interpolate*)intPtr; 
  }

///<summary>
/// Creates and returns a new copy of the instance.
///</summary>
  public virtual object Clone()
  {
    return null;
  }

  [Browsable(false)]
  [XmlIgnore]
  public virtual bool IsNULL
  { 
    [return: MarshalAs(UnmanagedType.U1)]
    get
    { 
      return IsDisposed; 
    } 
  }

  [Browsable(false)]
  [XmlIgnore]
  public virtual bool IsDisposed
  { 
    [return: MarshalAs(UnmanagedType.U1)]
    get
    { 
      // A wrapper counts as disposed whenever its pointer is null, including one created with a
      // null pointer.
      return null == this || (IntPtr)_NativeInstance == IntPtr.Zero?true:false; 
    } 
  }

  [Browsable(false)]
  [XmlIgnore]
  public bool DeleteOnFinalize
  { 
    [return: MarshalAs(UnmanagedType.U1)]
    get
    { 
      return _DeleteOnFinalize; 
    } 
    [param: MarshalAs(UnmanagedType.U1)]
    set
    { 
      _DeleteOnFinalize = value; 
    } 
  }

///<summary>
/// Determines whether the specified object wraps the same native instance as this one.
///</summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals(object obj)
  {

    if (ReferenceEquals(null, obj))
    {
     GC.KeepAlive(this);
     return false;
    }
    if (this.GetType().IsInstanceOfType(obj))
    {
     // Equality means the same native pointer, so a clone equals its source.
     var _NativeResult = ((Geom2dInterpolateHandleBase)obj)._NativeInstance == this._NativeInstance;GC.KeepAlive(this);
     return _NativeResult;
    }
    return false;
  }
  public override int GetHashCode()
  {
    // The hash truncates the pointer to 32 bits, matching pointer-based Equals.
    return (int)_NativeInstance;
  }
}
} 
