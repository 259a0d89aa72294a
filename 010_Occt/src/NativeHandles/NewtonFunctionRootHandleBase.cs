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
  public abstract class NewtonFunctionRootHandleBase:global::System.IDisposable,System.ICloneable{

    /// <summary>
    /// 本地实例.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected unsafe math_NewtonFunctionRoot *_NativeInstance;

    /// <summary>
    /// 析构释放标志位
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected System.Boolean _DeleteOnFinalize;

    /// <summary>
    /// 构造本地实例
    /// </summary>
    /// <param name="instance">C++ Instance Ptr</param>
    public unsafe NewtonFunctionRootHandleBase(math_NewtonFunctionRoot *instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      // The pointer is stored as given, and null is accepted; a null pointer makes IsDisposed true
      // at once.
      _NativeInstance = instance;
      // This flag decides whether disposal frees the native object or only forgets it.
      _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// 构造本地实例
    /// </summary>
    /// <param name="instance">C++ Instance Ptr</param>
    public unsafe NewtonFunctionRootHandleBase(math_NewtonFunctionRoot *instance)
    {
      // This constructor always takes ownership, so disposing frees the native object.
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }
    
    //析构代码块.使用Dispose,控制内存释放
    /// <summary>
    /// 析构代码块.使用Dispose,能够更好地控制内存释放
    /// </summary>
    void FreedOccPropertiesCppInstance()
    {
      // The managed and finalizer paths share one release routine.
      FreedOccPropertiesCppInstanceCore();
    }

    unsafe void FreedOccPropertiesCppInstanceCore()
    {
      // The guard makes a second Dispose do nothing, since the pointer is already null.
      if (!IsDisposed)
      {
        //如果C#的Finalize为真
        if (_DeleteOnFinalize)
        {
          // 调用自定义内存销毁处理.
          DeleteInstance();
        }
        // The flag is cleared so that no later path treats this wrapper as an owner.
        _DeleteOnFinalize = false;

        // The pointer is cleared even when the object was not freed, so a borrowed object is
        // simply forgotten.
        _NativeInstance = null;
      }
    }

    /// <summary>
    ///本地实例化替代方法
    /// <para>Method Instead Of Set _NativeInstance</para>
    /// </summary>
    /// <param name="instance">本地实例</param>
    public unsafe void SetInstance(math_NewtonFunctionRoot* instance)
    {
      // The current object is freed here only when this wrapper owns it and the new pointer
      // differs, before the new pointer is stored.
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      // The new pointer takes the ownership state that _DeleteOnFinalize already holds; the flag
      // is not reset.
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
         // The getter only reads the pointer; the caller gets the address but not ownership.
         nint casted = (System.IntPtr)(_NativeInstance);
         nint result = casted;
         // KeepAlive keeps the wrapper from being finalized until the pointer has been read.
         GC.KeepAlive(this);
         return result;
      }
      set
      {
         math_NewtonFunctionRoot* tempInstance;
         System.IntPtr v = value;
         // Zero becomes a null native pointer, which leaves the wrapper disposed.
         if (v == System.IntPtr.Zero)
         {
                tempInstance = null;
         }
         else
         {
                tempInstance = (math_NewtonFunctionRoot*)((v).ToPointer());
         }
         // As in SetInstance, the old object is freed before the replacement is stored, only when
         // this wrapper owns it and the new pointer differs.
         if (_DeleteOnFinalize && tempInstance != _NativeInstance) DeleteInstance();
         _NativeInstance = tempInstance;
         // Keeps this wrapper reachable until the assignment has finished.
         GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Convert IntPtr To math_NewtonFunctionRoot
    /// </summary>
    /// <param name="intPtr">math_NewtonFunctionRoot Instance Ptr</param>
    /// <returns>math_NewtonFunctionRoot * Instance</returns>
    public static unsafe math_NewtonFunctionRoot* To(System.IntPtr intPtr)
    {
      // Same conversion as the derived classes: zero maps to null and anything else is cast as it
      // stands.
      if (intPtr == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (math_NewtonFunctionRoot*)(intPtr.ToPointer());
      }
    }
    /// <summary>
    /// Shallow Clone!
    /// </summary>
    public virtual object Clone()
    {
      // Derived classes override this. The base returns null and creates no copy.
      return null;
    }

   /// <summary>
    /// 判断自身是否为null,Check if the handled object is null.
    /// <para>比较 Dispose比较保险</para>
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public virtual bool IsNULL
    {
      get
      {
        // Null-ness means only that the native pointer is zero; it does not depend on how the
        // pointer became zero.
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
        // Within an instance member `this` is not null, so the result depends only on the native
        // pointer.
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
      // Changing this after construction moves ownership: set false before Dispose to keep the
      // native object alive.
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
      // The argument must be of this handle's runtime type or derived from it. A base-typed
      // argument therefore fails when compared from a derived instance, so a.Equals(b) and
      // b.Equals(a) can differ.
      if (this.GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        // Handles are equal when they wrap the same native address, so a shallow clone equals its
        // source.
        return ((System.IntPtr)(_NativeInstance) == (System.IntPtr)(((NewtonFunctionRootHandleBase)(obj))._NativeInstance));
      }
      // Objects of any other type compare unequal.
      return false;
    }

    /// <summary>
    /// 获取HashCode
    /// </summary>
    /// <returns>nativeInstance</returns>
    public override unsafe int GetHashCode()
    {
      // The hash is taken from the native address, so handles that are equal also hash alike. The
      // address changes when SetInstance replaces the pointer, so a handle must not be re-pointed
      // while it sits in a hashed collection.
      return ((int)(_NativeInstance));
    }

    /// <summary>
    /// Handle XXX销毁处理.默认直接抛出错误.
    /// </summary>
    protected virtual void DeleteInstance()
    {
        // Disposing an owning wrapper throws unless a subclass frees the memory by overriding
        // this.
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
        // Both branches end in the same release logic, so the disposing flag changes nothing here.
        FreedOccPropertiesCppInstance();
      }
      else
      {
        // The finalizer path releases the same native object.
        FreedOccPropertiesCppInstanceCore();
      }
    }

    /// <summary>
    /// Normally called from a using statement it will call the Dispose method 
    /// that includes all managed and native resources to be disposed.
    /// </summary>
    public void Dispose()
    {
      // Frees or forgets the native object before the finalizer is suppressed, so the native
      // object is never left unreleased.
      Dispose(true);
      // Finalization is suppressed here, so a wrapper that was disposed explicitly is not released
      // a second time.
      GC.SuppressFinalize(this);
      // Keeps the wrapper alive until both calls above have finished.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Called by the GC when the application did not call Dispose.
    /// </summary>
    ~NewtonFunctionRootHandleBase()
    {
      Dispose(false);
    }

    /// <summary>
    /// Holds only zero; nothing in this class reads it.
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
