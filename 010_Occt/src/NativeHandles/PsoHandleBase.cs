using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{

  //构造抽象类
  //一般不直接派生自它.
  /// <summary>
  ///构造抽象类,一般不直接派生自它
  /// </summary>
  public abstract class PsoHandleBase:global::System.IDisposable,System.ICloneable{

    /// <summary>
    /// 本地实例.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected unsafe math_PSO *_NativeInstance;

    /// <summary>
    /// 析构释放标志位
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected System.Boolean _DeleteOnFinalize;

    /// <summary>
    /// 构造本地实例
    /// </summary>
    /// <param name="instance">C++ Instance Ptr</param>
    public unsafe PsoHandleBase(math_PSO *instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      // The pointer is stored as given; null is allowed and makes the handle count as disposed.
      _NativeInstance = instance;
      // Decides whether disposal frees the native object or only drops the pointer.
      _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// 构造本地实例
    /// </summary>
    /// <param name="instance">C++ Instance Ptr</param>
    public unsafe PsoHandleBase(math_PSO *instance)
    {
      // This constructor always takes ownership.
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }
    
    //析构代码块.使用Dispose,控制内存释放
    /// <summary>
    /// 析构代码块.使用Dispose,能够更好地控制内存释放
    /// </summary>
    void FreedOccPropertiesCppInstance()
    {
      // The managed and finalizer paths share this routine.
      FreedOccPropertiesCppInstanceCore();
    }

    /// <summary>
    /// Frees the object when it is owned, then clears the flag and the pointer whether or not it
    /// was freed.
    /// </summary>
    unsafe void FreedOccPropertiesCppInstanceCore()
    {
      // A second disposal finds a null pointer and does nothing.
      if (!IsDisposed)
      {
        //如果C#的Finalize为真
        if (_DeleteOnFinalize)
        {
          // 调用自定义内存销毁处理.
          DeleteInstance();
        }
        // The flag is cleared so that no later call treats this wrapper as the owner.
        _DeleteOnFinalize = false;

        // A borrowed instance is forgotten here, not freed.
        _NativeInstance = null;
      }
    }

    /// <summary>
    ///本地实例化替代方法
    /// <para>Method Instead Of Set _NativeInstance</para>
    /// </summary>
    /// <param name="instance">本地实例</param>
    public unsafe void SetInstance(math_PSO* instance)
    {
      // The previous object is freed only when this wrapper owns it and the
      // new pointer differs.
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      // The replacement inherits the current ownership flag.
      _NativeInstance = instance;
    }

    /// <summary>
    /// 本地实例的ptr
    /// Ptr Of _NativeInstance
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public unsafe nint NativeInstancePtr
    {
      get
      {
         // Returns the address without handing ownership to the caller.
         nint casted = (System.IntPtr)(_NativeInstance);
         nint result = casted;
         // Keeps the wrapper alive until the pointer has been read.
         GC.KeepAlive(this);
         return result;
      }
      set
      {
         math_PSO* tempInstance;
         System.IntPtr v = value;
         // Zero turns into null, which leaves the handle disposed.
         if (v == System.IntPtr.Zero)
         {
                tempInstance = null;
         }
         else
         {
                tempInstance = (math_PSO*)((v).ToPointer());
         }
         // The old object is freed before the new one is stored, only when this wrapper owns it
         // and the new pointer differs.
         if (_DeleteOnFinalize && tempInstance != _NativeInstance) DeleteInstance();
         _NativeInstance = tempInstance;
         // Keeps the wrapper reachable until the assignment has finished.
         GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Convert IntPtr To math_PSO
    /// </summary>
    /// <param name="intPtr">math_PSO Instance Ptr</param>
    /// <returns>math_PSO * Instance</returns>
    public static unsafe math_PSO* To(System.IntPtr intPtr)
    {
      // Zero maps to null; other values are cast without checking the type.
      if (intPtr == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (math_PSO*)(intPtr.ToPointer());
      }
    }
    /// <summary>
    /// Shallow Clone!
    /// </summary>
    public virtual object Clone()
    {
      // Subclasses override this; the base returns null.
      return null;
    }

   /// <summary>
    /// 判断自身是否为null,Check if the handled object is null.
    /// <para>比较 Dispose比较保险</para>
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public virtual bool IsNULL
    {
      get
      {
        // Null-ness is the same thing as a zero native pointer.
        return IsDisposed;
      }
    }
        
    /// <summary>
    /// 判断 _NativeInstance 是否为本地null(0x0000000000000000),Check If _NativeInstance In C++ Is The Same As nullptr
    /// <para>C#标准的判断是Null是引用为null</para>
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public virtual unsafe bool IsDisposed
    {
      get
      {
        // The result depends only on the native pointer, because `this` cannot be null in an
        // instance getter.
        return ( this == null || ((System.IntPtr)(_NativeInstance) == System.IntPtr.Zero) );
      }
    }

    /// <summary>
    /// 析构标记位,Flags For Dispose() To Del Native "Occ" Propertys.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public bool DeleteOnFinalize
    {
      // Setting this false before Dispose keeps the native object alive.
      get { return _DeleteOnFinalize; }
      set { _DeleteOnFinalize = value; }
    }

    /// <summary>
    /// Instance Equals Instance.
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public override unsafe bool Equals(object obj)
    {
      // A null argument never equals a handle.
      if (object.ReferenceEquals(null, obj))
      {
        GC.KeepAlive(this);
        return false;
      }
      // The argument must match or derive from this runtime type, so Equals can depend on which
      // side calls it.
      if (this.GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        // Equality is decided by the native address.
        return ((System.IntPtr)(_NativeInstance) == (System.IntPtr)(((PsoHandleBase)(obj))._NativeInstance));
      }
      // Objects of other types are never equal.
      return false;
    }

    /// <summary>
    /// 获取HashCode
    /// </summary>
    /// <returns>nativeInstance</returns>
    public override unsafe int GetHashCode()
    {
      // The hash follows the address and shifts when the pointer is replaced, so do not re-point a
      // handle that is stored in a hashed collection.
      return ((int)(_NativeInstance));
    }

    /// <summary>
    /// Handle XXX销毁处理.默认直接抛出错误.
    /// </summary>
    protected virtual void DeleteInstance()
    {
        // An owning wrapper without an override throws when it is disposed.
        throw (new Exception("必须自己实现销毁内存!"));
    }

    /// <summary>
    /// Executes in two distinct scenarios.
    /// If disposing is true, method has been called directly or indirectly by a user's code,then managed and unmanaged Occ Memory can be disposed.
    /// If disposing is false, method has been called by the runtime from inside the finalizer and you should not reference
    /// other objects. Only unmanaged resources can be disposed.
    /// </summary>
    /// <param name="disposing">If disposing equals true, dispose all managed and unmanaged resources.</param>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]System.Boolean disposing)
    {
      //Translate C++ Instance.
      if (disposing)
      {     
        // Both branches perform the same release.
        FreedOccPropertiesCppInstance();
      }
      else
      {
        // The finalizer path releases the same object.
        FreedOccPropertiesCppInstanceCore();
      }
    }

    /// <summary>
    /// Normally called from a using statement it will call the Dispose method 
    /// that includes all managed and native resources to be disposed.
    /// </summary>
    public void Dispose()
    {
      // The native object is released before finalization is suppressed.
      Dispose(true);
      // Prevents the finalizer from releasing the object a second time.
      GC.SuppressFinalize(this);
      // Keeps the wrapper alive through the calls above.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Called by the GC when the application did not call Dispose.
    /// </summary>
    ~PsoHandleBase()
    {
      Dispose(false);
    }

    /// <summary>
    /// Holds only zero and is not read in this class.
    /// </summary>
    public enum InitMode : int
    {
        /// <summary> 
        /// Variable Occ Uninitialized.
        /// </summary>
        Uninitialized = 0x0
    }
  }

}
