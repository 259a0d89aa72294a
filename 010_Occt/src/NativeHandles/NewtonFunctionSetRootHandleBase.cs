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
  public abstract class NewtonFunctionSetRootHandleBase:global::System.IDisposable,System.ICloneable{

    /// <summary>
    /// 本地实例.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected unsafe math_NewtonFunctionSetRoot *_NativeInstance;

    /// <summary>
    /// 析构释放标志位
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    protected System.Boolean _DeleteOnFinalize;

    /// <summary>
    /// 构造本地实例
    /// </summary>
    /// <param name="instance">C++ Instance Ptr</param>
    public unsafe NewtonFunctionSetRootHandleBase(math_NewtonFunctionSetRoot *instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      // The pointer is stored as given; null is accepted, and a null pointer makes IsDisposed true
      // at once.
      _NativeInstance = instance;
      // This flag decides whether disposal frees the native object or only forgets it.
      _DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// 构造本地实例
    /// </summary>
    /// <param name="instance">C++ Instance Ptr</param>
    public unsafe NewtonFunctionSetRootHandleBase(math_NewtonFunctionSetRoot *instance)
    {
      // This constructor always takes ownership, so disposing frees the native object.
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }
    
    //析构代码块,废除析构语法.使用Dispose,控制内存释放
    /// <summary>
    /// 析构代码块,废除析构语法.使用Dispose,能够更好地控制内存释放
    /// </summary>
    void FreedOccPropertiesCppInstance()
    {
      // The managed and finalizer paths share one release routine.
      FreedOccPropertiesCppInstanceCore();
    }

    /// <summary>
    /// Releases the object when it is owned, then always clears both the flag and the pointer.
    /// </summary>
    unsafe void FreedOccPropertiesCppInstanceCore()
    {
      // A second call does nothing, because the pointer is already null.
      if (!IsDisposed)
      {
        //如果C#的Finalize为真
        if (_DeleteOnFinalize)
        {
          // 调用自定义内存销毁处理.
          DeleteInstance();
        }
        // The flag is cleared so that no later path treats this wrapper as the owner.
        _DeleteOnFinalize = false;

        // The pointer is cleared even for a borrowed object, which stays alive and is only
        // forgotten.
        _NativeInstance = null;
      }
    }

    /// <summary>
    ///本地实例化替代方法
    /// <para>Method Instead Of Set _NativeInstance</para>
    /// </summary>
    /// <param name="instance">本地实例</param>
    public unsafe void SetInstance(math_NewtonFunctionSetRoot* instance)
    {
      // The old object is freed here only when this wrapper owns it
      // and the new pointer differs.
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      // The replacement takes the current _DeleteOnFinalize unchanged.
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
         // Reading this property does not hand ownership to the caller.
         nint casted = (System.IntPtr)(_NativeInstance);
         nint result = casted;
         // Keeps the wrapper from being finalized until the pointer has been read.
         GC.KeepAlive(this);
         return result;
      }
      set
      {
         math_NewtonFunctionSetRoot* tempInstance;
         System.IntPtr v = value;
         // Zero becomes a null pointer, which leaves the wrapper disposed.
         if (v == System.IntPtr.Zero)
         {
                tempInstance = null;
         }
         else
         {
                tempInstance = (math_NewtonFunctionSetRoot*)((v).ToPointer());
         }
         // The previous object is freed before the new pointer is stored, only when this
         // wrapper owns it and the new pointer differs.
         if (_DeleteOnFinalize && tempInstance != _NativeInstance) DeleteInstance();
         _NativeInstance = tempInstance;
         // Keeps the wrapper reachable until the store has finished.
         GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Convert IntPtr To math_NewtonFunctionSetRoot
    /// </summary>
    /// <param name="intPtr">math_NewtonFunctionSetRoot Instance Ptr</param>
    /// <returns>math_NewtonFunctionSetRoot * Instance</returns>
    public static unsafe math_NewtonFunctionSetRoot* To(System.IntPtr intPtr)
    {
      // Zero maps to null; any other value is cast without checking the type.
      if (intPtr == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (math_NewtonFunctionSetRoot*)(intPtr.ToPointer());
      }
    }
    /// <summary>
    /// Shallow Clone!
    /// </summary>
    public virtual object Clone()
    {
      // Derived classes override this; the base returns null and makes no copy.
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
        // Null-ness is judged only by whether the native pointer is zero.
        return IsDisposed;
      }
    }
        
    /// <summary>
    /// 判断 _NativeInstance 是否为本地null(0x0000000000000000),Check If _NativeInstance In C++ Is The Same As nullptr
    /// <para>C#标准的判断是Null是引用为null</para>
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public virtual unsafe bool IsDisposed
    {
      get
      {
        // `this` is never null inside an instance member, so the native pointer alone decides the
        // result.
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
      // Setting this to false before Dispose keeps the native object alive after the wrapper is
      // disposed.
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
      // A null argument is never equal to a handle.
      if (object.ReferenceEquals(null, obj))
      {
        GC.KeepAlive(this);
        return false;
      }
      // The argument must be of this runtime type or a subtype of it, so the comparison can depend
      // on which side calls Equals.
      if (this.GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        // Equality is decided by the native address, so a shallow clone equals its source.
        return ((System.IntPtr)(_NativeInstance) == (System.IntPtr)(((NewtonFunctionSetRootHandleBase)(obj))._NativeInstance));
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
      // The hash comes from the address, so equal handles hash alike. SetInstance changes the
      // address, so a handle must not be re-pointed while it is stored in a hash set.
      return ((int)(_NativeInstance));
    }

    /// <summary>
    /// Handle XXX销毁处理.默认直接抛出错误.
    /// </summary>
    protected virtual void DeleteInstance()
    {
        // Any owning wrapper whose class does not override this throws when it is disposed.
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
        // Both branches run the same release logic.
        FreedOccPropertiesCppInstance();
      }
      else
      {
        // The finalizer path frees the same native object.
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
      // Prevents a second release by the finalizer once Dispose has run.
      GC.SuppressFinalize(this);
      // Keeps the wrapper alive through both calls above.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Holds only the value zero and is not read in this class.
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
