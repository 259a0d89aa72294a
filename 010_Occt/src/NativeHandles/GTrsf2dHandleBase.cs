/*
 * Manages one native gp_GTrsf2d pointer together with a flag saying whether this wrapper owns it.
 * Dispose() and the finalizer both reach ReleaseNativeInstance through Dispose(bool). That method
 * calls the derived DeleteInstance only when the pointer is owned, then clears the flag and the
 * pointer, so a second release does nothing. A null pointer is the disposed state that IsDisposed
 * and IsNULL report. SetInstance and the NativeInstancePtr setter replace the pointer but keep the
 * current ownership flag.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
  public abstract unsafe class GTrsf2dHandleBase : IDisposable, ICloneable
  {
    #region "字段"
    [XmlIgnore]
    protected global::gp_GTrsf2d* _NativeInstance;

    [XmlIgnore]
    protected bool _DeleteOnFinalize;
    #endregion

    #region "构造函数"
    public GTrsf2dHandleBase(global::gp_GTrsf2d* instance, bool deleteOnFinalize)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }

    public GTrsf2dHandleBase(global::gp_GTrsf2d* instance)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }

    ~GTrsf2dHandleBase()
    {
      Dispose(false);
    }
    #endregion

    #region "方法"
    private void ReleaseNativeInstance()
    {
      // After the first release the pointer is null, so repeated calls from Dispose or the
      // finalizer skip the body.
      if (!IsDisposed)
      {
        if (_DeleteOnFinalize)
        {
          DeleteInstance();
        }

        // Because ownership is cleared as well, a later SetInstance on this wrapper deletes
        // nothing unless DeleteOnFinalize is set again.
        _DeleteOnFinalize = false;
        _NativeInstance = null;
      }
    }

    /// <summary>
    /// Frees the current instance only when this wrapper owns it and the new pointer differs,
    /// then adopts the new pointer.
    /// </summary>
    public void SetInstance(global::gp_GTrsf2d* instance)
    {
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
    }

    public static global::gp_GTrsf2d* To(IntPtr intPtr)
    {
      return (global::gp_GTrsf2d*)(intPtr == IntPtr.Zero ? null : intPtr.ToPointer());
    }

    public virtual object Clone()
    {
      return null;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
      {
        GC.KeepAlive(this);
        return false;
      }

      // obj may be this runtime type or derived from it; equality means the same native pointer,
      // not equal contents.
      if (GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        return _NativeInstance == ((GTrsf2dHandleBase)obj)._NativeInstance;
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

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      ReleaseNativeInstance();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
    #endregion

    #region "属性"
    [XmlIgnore]
    [Browsable(false)]
    public IntPtr NativeInstancePtr
    {
      get
      {
        IntPtr __ret = new IntPtr(_NativeInstance);
        GC.KeepAlive(this);
        return __ret;
      }

      // The old instance is freed, when this wrapper owns it and the new pointer differs,
      // before the new address is adopted.
      set
      {
        global::gp_GTrsf2d* instance = To(value);
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
        GC.KeepAlive(this);
      }
    }

    [Browsable(false)]
    [XmlIgnore]
    public virtual bool IsNULL
    {
      get
      {
        return IsDisposed;
      }
    }

    [Browsable(false)]
    [XmlIgnore]
    public virtual bool IsDisposed
    {
      get
      {
        return _NativeInstance == null;
      }
    }

    [XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize
    {
      get
      {
        return _DeleteOnFinalize;
      }

      set
      {
        _DeleteOnFinalize = value;
      }
    }
    #endregion

    public enum InitMode : int
    {
      Uninitialized = 0,
    }
  }
}
