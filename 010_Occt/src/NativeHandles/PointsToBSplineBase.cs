using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NativeHandles
{
/// <summary>
/// Same ownership scheme as the interpolator base, for the native points-to-BSpline object.
/// </summary>
public unsafe abstract class PointsToBSplineBase : IDisposable , ICloneable
{ 
  [XmlIgnore]
  protected Geom2dAPI_PointsToBSpline* _NativeInstance;

///<summary>
/// Assumes ownership for the object.
///</summary>
  [XmlIgnore]
  protected bool _DeleteOnFinalize;
  public PointsToBSplineBase(Geom2dAPI_PointsToBSpline* instance,[MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
  {
    this._NativeInstance = instance;
    this._DeleteOnFinalize = deleteOnFinalize;
  }
  public PointsToBSplineBase(Geom2dAPI_PointsToBSpline* instance)
  {
    this._NativeInstance = instance;
    // The single-argument constructor makes the wrapper the owner.
    this._DeleteOnFinalize = true;
  }
  ~PointsToBSplineBase()
  {
  Dispose(false);
  }
  public enum InitMode
  { 
    Uninitialized
  }

  private void TryDispose()
  {
    // Clears the pointer and flag after an optional delete, so disposing twice does nothing.
    if (!IsDisposed)
    {
      if (_DeleteOnFinalize)
      {
        DeleteInstance();
      }
      _DeleteOnFinalize = false;
      _NativeInstance = null;
    }
  }

  public void SetInstance(Geom2dAPI_PointsToBSpline* instance)
  {
    // Frees the previous object only when this wrapper owns it and the new pointer
    // differs.
    if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
    _NativeInstance = instance;
  }

  protected virtual void DeleteInstance()
  {
    // Thrown only when a subclass does not override; an owning wrapper then fails on dispose.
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
    // Avoids a second release from the finalizer once disposed explicitly.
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
      // Zero becomes null; the prior instance is freed, when this wrapper owns it
      // and the new pointer differs, before the new one is stored.
      Geom2dAPI_PointsToBSpline* temp = value==IntPtr.Zero?null:(Geom2dAPI_PointsToBSpline*)value;
      if (_DeleteOnFinalize && temp != _NativeInstance) DeleteInstance();
      _NativeInstance = temp;
      GC.KeepAlive(this);
    } 
  }
  
  public static unsafe Geom2dAPI_PointsToBSpline* To(IntPtr intPtr)
  { 
    
    if (intPtr==IntPtr.Zero) return null; 
    return (Geom2dAPI_PointsToBSpline*)intPtr; 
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
      // True whenever the pointer is null, so IsNULL reports the same.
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
     // Two wrappers are equal when they hold the same native pointer.
     var _NativeResult = ((PointsToBSplineBase)obj)._NativeInstance == this._NativeInstance;GC.KeepAlive(this);
     return _NativeResult;
    }
    return false;
  }
  public override int GetHashCode()
  {
    // Pointer truncated to 32 bits; consistent with pointer-based equality.
    return (int)_NativeInstance;
  }
}
} 
