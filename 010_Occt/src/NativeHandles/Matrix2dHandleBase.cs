/*
 * Holds one native gp_Mat2d pointer plus an ownership flag, and releases the pointer at most once.
 * Construction stores both, with ownership defaulting to true. Dispose() or the finalizer calls
 * Dispose(bool), which hands off to ReleaseNativeInstance; that method calls the overridden
 * DeleteInstance only for an owned pointer, then nulls the pointer and clears the flag. IsDisposed
 * and IsNULL just test for that null. SetInstance and the NativeInstancePtr setter swap in another
 * pointer without touching ownership.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
  public abstract unsafe class Matrix2dHandleBase : IDisposable, ICloneable
  {
    #region "字段"
    [XmlIgnore]
    protected global::gp_Mat2d* _NativeInstance;

    [XmlIgnore]
    protected bool _DeleteOnFinalize;
    #endregion

    #region "构造函数"
    public Matrix2dHandleBase(global::gp_Mat2d* instance, bool deleteOnFinalize)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }

    public Matrix2dHandleBase(global::gp_Mat2d* instance)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }

    ~Matrix2dHandleBase()
    {
      Dispose(false);
    }
    #endregion

    #region "方法"
    private void ReleaseNativeInstance()
    {
      // A null pointer means release already happened, so Dispose and the finalizer can both run
      // without deleting twice.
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

    /// <summary>
    /// Frees the current native matrix only when this wrapper owns it and the new pointer
    /// differs, then adopts the new pointer.
    /// </summary>
    public void SetInstance(global::gp_Mat2d* instance)
    {
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
    }

    public static global::gp_Mat2d* To(IntPtr intPtr)
    {
      // IntPtr.Zero becomes a null pointer, matching the null test in IsDisposed.
      return (global::gp_Mat2d*)(intPtr == IntPtr.Zero ? null : intPtr.ToPointer());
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

      // Accepts obj of this runtime type or a subclass and compares native addresses, so two
      // wrappers over distinct matrices with equal entries are unequal here.
      if (GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        return _NativeInstance == ((Matrix2dHandleBase)obj)._NativeInstance;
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
      // The native matrix has already been released at this point, so the finalizer is skipped.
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

      // The old native matrix is freed before the new address is stored, only when this wrapper
      // owns it and the new pointer differs.
      set
      {
        // IntPtr.Zero turns into null. Assigning zero to an owning wrapper therefore deletes the
        // old matrix and leaves the wrapper disposed, with ownership still true.
        global::gp_Mat2d* instance = To(value);
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
        GC.KeepAlive(this);
      }
    }

    [XmlIgnore]
    [Browsable(false)]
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

    [Browsable(false)]
    [XmlIgnore]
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
