/*
 * Holds a raw pointer to a native TopOpeBRepBuild_BlockIterator plus an ownership flag, and
 * applies that flag whenever the wrapper is disposed, finalized or pointed at another object.
 * Release is routed through the virtual DeleteInstance. The base version throws, and
 * NativeBlockIteratorOwner overrides it by handing the pointer to Module1.bpiv and clearing the
 * field. Because UnmanagedDispose nulls the pointer and clears the flag after the first release,
 * repeated Dispose calls and a later finalizer find nothing to do. Wrappers compare equal and hash
 * alike when they hold the same iterator address.
 */
namespace NativeHandles
{
  /// <summary>
  /// 指针 : TopOpeBRepBuild_BlockIterator 基类
  /// </summary>
  public abstract class NativeBlockIteratorBase : System.IDisposable, System.ICloneable
  {
    /// <summary>
    /// Address of the native iterator; a null value marks the wrapper as disposed.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected unsafe TopOpeBRepBuild_BlockIterator* _NativeInstance;

    /// <summary>
    /// Whether release and replacement must hand the current iterator to DeleteInstance.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected bool _DeleteOnFinalize;

    public unsafe NativeBlockIteratorBase(TopOpeBRepBuild_BlockIterator* instance,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
    {
      this._NativeInstance = instance;
      // Ownership is exactly what the caller passes; false is the choice for an iterator that
      // belongs to another object.
      this._DeleteOnFinalize = deleteOnFinalize;
    }

    public unsafe NativeBlockIteratorBase(TopOpeBRepBuild_BlockIterator* instance)
    {
      this._NativeInstance = instance;
      // Defaults to owning, so disposing this wrapper reaches DeleteInstance for a non-null
      // pointer.
      this._DeleteOnFinalize = true;
    }

    #region 析构
    /// <summary>
    /// Safety net for wrappers never disposed; Dispose suppresses it after releasing.
    /// </summary>
    ~NativeBlockIteratorBase()
    {
      UnmanagedDispose();
    }

    private unsafe void UnmanagedDispose()
    {
      // Skipped when the pointer is already null, which is what makes release idempotent.
      if (!IsDisposed)
      {
        if (_DeleteOnFinalize)
        {
          DeleteInstance();
        }

        // Both fields are reset so later SetInstance calls do not free anything unless ownership
        // is set again.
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
    public unsafe void SetInstance(TopOpeBRepBuild_BlockIterator* instance)
    {
      // Frees the current iterator through DeleteInstance only when this wrapper owns it
      // and the new pointer differs.
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      // The flag stays as it was: an owning wrapper moved from iterator A to B has deleted A and
      // will delete B on disposal.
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
        System.IntPtr instance = new System.IntPtr((void*)_NativeInstance);
        System.IntPtr tempValue = instance;
        // Keeps the wrapper reachable through the read so finalization cannot clear or release the
        // pointer first.
        System.GC.KeepAlive(this);
        return tempValue;
      }
      set
      {
        TopOpeBRepBuild_BlockIterator* instancePointer;
        System.IntPtr tempValue = value;
        // IntPtr.Zero maps to null, leaving the wrapper in the disposed state.
        if (tempValue == System.IntPtr.Zero)
        {
          instancePointer = null;
        }
        else
        {
          instancePointer = (TopOpeBRepBuild_BlockIterator*)tempValue.ToPointer();
        }
        // The old iterator is freed before storing the new pointer, only when this wrapper
        // owns it and the new pointer differs.
        if (_DeleteOnFinalize && instancePointer != _NativeInstance) DeleteInstance();
        // The pointer is stored after any DeleteInstance call, because DeleteInstance works on the
        // old _NativeInstance.
        _NativeInstance = instancePointer;
        System.GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// 转换成对象
    /// </summary>
    public unsafe static TopOpeBRepBuild_BlockIterator* To(System.IntPtr intPtr)
    {
      // Converts an IntPtr to a typed pointer and nothing more; no ownership is taken.
      if (intPtr == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (TopOpeBRepBuild_BlockIterator*)intPtr.ToPointer();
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
        // True when no native pointer is held, whatever the ownership flag says.
        return null == this || _NativeInstance == null ? true : false;
      }
    }

    /// <summary>
    /// Changing this after construction changes what disposal does: false only forgets the pointer,
    /// true passes it to DeleteInstance.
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

      // Requires obj to be this runtime type or derived from it, then compares the native
      // addresses only.
      if (GetType().IsInstanceOfType(obj))
      {
        System.GC.KeepAlive(this);
        return (_NativeInstance == ((NativeBlockIteratorBase)obj)._NativeInstance);
      }
      return false;
    }

    public override unsafe int GetHashCode()
    {
      // Taken from the address cast to int, so equal wrappers share a hash.
      return (int)_NativeInstance;
    }
    #endregion


    #region 虚函数
    /// <summary>
    /// 销毁内存
    /// </summary>
    protected virtual void DeleteInstance()
    {
      // Owning wrappers without an override hit this when releasing a non-null iterator.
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
      System.GC.SuppressFinalize(this);
      // Placed after SuppressFinalize so the object cannot be collected before Dispose returns.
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

  /// <summary>
  /// 指针 : Occt::TopOpeBRepBuild_BlockIterator
  /// </summary>
  public abstract partial class NativeBlockIteratorOwner : NativeHandles.NativeBlockIteratorBase
  {
    /// <summary>
    /// A null pointer is left alone, so repeated calls pass the address to Module1.bpiv at most
    /// once.
    /// </summary>
    protected override unsafe void DeleteInstance()
    {
      TopOpeBRepBuild_BlockIterator* ptr = this._NativeInstance;
      if (ptr != null)
      {
        Module1.bpiv((void*)ptr);
        // Nulling the field here means the IsDisposed check in UnmanagedDispose sees the release
        // as done.
        this._NativeInstance = null;
      }
    }
  }
}
