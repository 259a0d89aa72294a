/*
 * Wraps a raw pointer to a native TopOpeBRepBuild_ShapeSet in a disposable managed object that
 * also records whether it owns that memory. The pointer lives in _NativeInstance and the ownership
 * flag in _DeleteOnFinalize. Both are set by the constructors and read by Dispose, the finalizer,
 * SetInstance and the NativeInstancePtr setter. When the flag is true, disposal and pointer
 * replacement call the virtual DeleteInstance before the old pointer is dropped, so owned pointers
 * need a subclass that overrides it. Equality and hashing follow the native address, not the
 * wrapper object.
 */
namespace NativeHandles
{
  /// <summary>
  /// 指针 : TopOpeBRepBuild_ShapeSet 基类
  /// </summary>
  public abstract class NativeShapeSetBase : System.IDisposable, System.ICloneable
  {
    /// <summary>
    /// Raw address of the native set; a null value is exactly what IsDisposed reports as disposed.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected unsafe TopOpeBRepBuild_ShapeSet* _NativeInstance;

    /// <summary>
    /// Ownership flag: when true, release and replacement go through DeleteInstance; when false,
    /// they only forget the pointer.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected bool _DeleteOnFinalize;

    public unsafe NativeShapeSetBase(TopOpeBRepBuild_ShapeSet* instance,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
    {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = deleteOnFinalize;
    }

    public unsafe NativeShapeSetBase(TopOpeBRepBuild_ShapeSet* instance)
    {
      // Without an explicit flag the wrapper takes ownership, so a borrowed pointer must use the
      // two-argument constructor with false.
      this._NativeInstance = instance;
      this._DeleteOnFinalize = true;
    }

    #region 析构
    /// <summary>
    /// Reached only when Dispose was not called, since Dispose suppresses finalization; it uses the
    /// same release path.
    /// </summary>
    ~NativeShapeSetBase()
    {
      UnmanagedDispose();
    }

    private unsafe void UnmanagedDispose()
    {
      // The guard makes repeated release a no-op: the first pass clears the pointer, so a later
      // Dispose or finalizer finds IsDisposed true.
      if (!IsDisposed)
      {
        if (_DeleteOnFinalize)
        {
          DeleteInstance();
        }

        // Clearing the flag after DeleteInstance leaves the wrapper non-owning, so a pointer
        // assigned afterwards is never passed to DeleteInstance unless the flag is set again.
        _DeleteOnFinalize = false;
        _NativeInstance = null;
      }

    }
    #endregion


    #region 函数
    /// <summary>
    /// 设置对象新的内存指针
    /// 原内存在本对象拥有且与新指针不同时会被释放掉
    /// </summary>
    public unsafe void SetInstance(TopOpeBRepBuild_ShapeSet* instance)
    {
      // Frees the current object through DeleteInstance only when this wrapper owns it and
      // the new pointer differs.
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      // The flag is kept, so the new pointer is owned exactly when the old one was: an owning
      // wrapper switched from A to B deletes A now and passes B to DeleteInstance at disposal.
      _NativeInstance = instance;
    }

    /// <summary>
    /// 内存指针
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public unsafe System.IntPtr NativeInstancePtr
    {
      get
      {
        // KeepAlive keeps the wrapper reachable until the address has been read, so its finalizer
        // cannot release the object during the read.
        System.IntPtr instance = new System.IntPtr((void*)_NativeInstance);
        System.IntPtr tempValue = instance;
        System.GC.KeepAlive(this);
        return tempValue;
      }
      set
      {
        TopOpeBRepBuild_ShapeSet* instancePointer;
        System.IntPtr tempValue = value;
        // IntPtr.Zero becomes a null pointer, which leaves the wrapper reporting IsDisposed.
        if (tempValue == System.IntPtr.Zero)
        {
          instancePointer = null;
        }
        else
        {
          instancePointer = (TopOpeBRepBuild_ShapeSet*)tempValue.ToPointer();
        }
        // The old object is released before the new pointer is stored, only when this wrapper
        // owns it and the new pointer differs.
        if (_DeleteOnFinalize && instancePointer != _NativeInstance) DeleteInstance();
        _NativeInstance = instancePointer;
        System.GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// 转换成对象
    /// </summary>
    public unsafe static TopOpeBRepBuild_ShapeSet* To(System.IntPtr intPtr)
    {
      // Only reinterprets the address: no wrapper is created and no ownership changes hands.
      if (intPtr == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (TopOpeBRepBuild_ShapeSet*)intPtr.ToPointer();
      }
    }

    /// <summary>
    /// 复制一个新的对象
    /// </summary>
    /// <returns>保存对象</returns>
    public virtual object Clone()
    {
      return null;
    }

    /// <summary>
    /// 是否为空指针对象
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public virtual bool IsNULL
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        return IsDisposed;
      }
    }

    /// <summary>
    /// 是否空对象
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public virtual unsafe bool IsDisposed
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // Depends only on the pointer, not on the flag, so a non-owning wrapper around a live
        // object reports false.
        return null == this || _NativeInstance == null ? true : false;
      }
    }

    /// <summary>
    /// Setting this to false before disposal makes Dispose drop the pointer without DeleteInstance;
    /// setting it to true hands the native object's lifetime to this wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public bool DeleteOnFinalize
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        return _DeleteOnFinalize;
      }
      [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      set
      {
        _DeleteOnFinalize = value;
      }
    }
    #endregion


    #region 重载函数
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
      {
        System.GC.KeepAlive(this);
        return false;
      }

      // obj must be this wrapper's runtime type or derived from it; two such wrappers over one
      // address are equal even if only one owns it.
      if (GetType().IsInstanceOfType(obj))
      {
        System.GC.KeepAlive(this);
        return (_NativeInstance == ((NativeShapeSetBase)obj)._NativeInstance);
      }
      return false;
    }

    public override unsafe int GetHashCode()
    {
      // The hash comes from the address cast to int, so wrappers equal by address also hash alike.
      return (int)_NativeInstance;
    }
    #endregion


    #region 虚函数
    /// <summary>
    /// 销毁内存
    /// </summary>
    protected virtual void DeleteInstance()
    {
      // An owning wrapper with a non-null pointer reaches this throw on disposal or replacement
      // unless a subclass overrides the method.
      throw new System.Exception("必须自己实现销毁内存!");
    }


    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        UnmanagedDispose();
      }
      else
      {
        UnmanagedDispose();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      // Suppressing finalization after the release keeps the finalizer from running for an object
      // already released here.
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }
    #endregion


    #region 枚举
    public enum InitMode
    {
      Uninitialized = 0
    }
    #endregion
  }

}
