/*
 * Wraps a native TNaming_RefShape pointer with an ownership flag, so the managed object controls
 * when the native one is freed. Constructors set the pointer and flag. Dispose and the finalizer
 * share ReleaseInstance, which calls DeleteInstance only for owners and then clears pointer and
 * flag, making later calls harmless. The base DeleteInstance throws. RefShapeHandle overrides it
 * to pass the pointer and 1u to Module1.bnev. Pointer replacement runs through SetInstance or the
 * NativeInstancePtr setter, and identity for Equals and GetHashCode is the native address.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Reflection.Emit;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;

namespace NativeHandles
{
 /// <summary>
 /// TNaming_RefShape类
 /// </summary>
 public abstract class RefShapeHandleBase : IDisposable, System.ICloneable
 {
  public enum InitMode
  {
   Uninitialized
  }
  #region Fields
  /// <summary>
  /// Native address. Null is the disposed state.
  /// </summary>
  [XmlIgnore]
  protected unsafe TNaming_RefShape* _NativeInstance;

  /// <summary>
  /// True means this wrapper frees the native object when released.
  /// </summary>
  [XmlIgnore]
  protected bool _DeleteOnFinalize;
  #endregion
  #region constructors
  /// <summary>
  /// 构造TNaming_RefShape
  /// </summary>
  public unsafe RefShapeHandleBase(TNaming_RefShape* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
   _NativeInstance = instance;
   _DeleteOnFinalize = deleteOnFinalize;
  }

  /// <summary>
  /// 构造TNaming_RefShape
  /// </summary>
  /// <param name="instance"></param>
  public unsafe RefShapeHandleBase(TNaming_RefShape* instance)
  {
   _NativeInstance = instance;
   // Without a flag argument, the wrapper becomes the owner.
   _DeleteOnFinalize = true;
  }
  ~RefShapeHandleBase()
  {
   // Finalization runs only when Dispose was not called first.
   Dispose(false);
  }
  /// <summary>
  /// Clears the state after freeing, so a second release from either path does nothing and the
  /// object is never freed twice.
  /// </summary>
  private unsafe void ReleaseInstance()                                                   //释放相应的非托管资源
  {
   if (!IsDisposed)
   {                       //判断是否已经调用
    if (_DeleteOnFinalize)
    {
     DeleteInstance();          //析构非托管内存
    }
    _DeleteOnFinalize = false;         //失效标志置为false
    _NativeInstance = null;            //非托管内存指针置为null
   }
  }
  #endregion
  #region Method
  /// <summary>
  /// The current object is freed only when this wrapper owns it and the new pointer differs.
  /// The new pointer's ownership follows the flag.
  /// </summary>
  public unsafe void SetInstance(TNaming_RefShape* instance)
  {
   // Example: owning wrapper with A set to B frees A. Set to A again, it frees nothing.
   if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
   _NativeInstance = instance;
  }
  /// <summary>
  /// TNaming_RefShape原始指针
  /// </summary>
  [Browsable(false)]
  [XmlIgnore]
  public unsafe IntPtr NativeInstancePtr
  {
   // KeepAlive prevents finalization from freeing the object before the address is read.
   get { IntPtr result = new IntPtr(_NativeInstance); System.GC.KeepAlive(this); return result; }
   set
   {
    TNaming_RefShape *tmpVar0;
    IntPtr tmpVar1;
    if (value == IntPtr.Zero)
    {
     tmpVar0 = null;
    }
    else
    {
     tmpVar1 = value;
     tmpVar0 = (TNaming_RefShape *)tmpVar1.ToPointer();
    }
    // The old object is freed only when this wrapper owns it and the new pointer
    // differs. Zero leaves the wrapper disposed.
    if (_DeleteOnFinalize && tmpVar0 != _NativeInstance) DeleteInstance();
    _NativeInstance = tmpVar0;
    GC.KeepAlive(this);
   }
  }

  /// <summary>
  /// Zero gives null. Other values are cast directly, unchecked.
  /// </summary>
  public static unsafe TNaming_RefShape* To(IntPtr intPtr)
  {
   if (intPtr == IntPtr.Zero) { return null; }
   TNaming_RefShape *ptr = (TNaming_RefShape *)intPtr.ToPointer();
   return ptr;
  }

  /// <summary>
  /// Null in the base. TNaming_RefShape overrides it with a non-owning wrapper.
  /// </summary>
  public virtual object Clone()
  {
   return null;
  }
  [XmlIgnore]
  [Browsable(false)]
  public virtual bool IsNULL
  {
   [return: MarshalAs(UnmanagedType.U1)]
   get { return IsDisposed; }
  }

  /// <summary>
  /// True whenever the pointer is null, for example after Dispose or after NativeInstancePtr is set
  /// to Zero.
  /// </summary>
  [XmlIgnore]
  [Browsable(false)]
  public virtual unsafe bool IsDisposed
  {
   [return: MarshalAs(UnmanagedType.U1)]
   get { return (((null == this) || (IntPtr.Zero == (IntPtr)_NativeInstance)) ? true : false); }
  }
  /// <summary>
  /// 析构内存标识
  /// </summary>
  [Browsable(false)]
  [XmlIgnore]
  public bool DeleteOnFinalize
  {
   [return: MarshalAs(UnmanagedType.U1)]
   get
   {
    return _DeleteOnFinalize;
   }
   // Setting false before release keeps the native object alive.
   [param: MarshalAs(UnmanagedType.U1)]
   set { _DeleteOnFinalize = value; }
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj)
  {
   if (Object.ReferenceEquals(null, obj))
   {
    System.GC.KeepAlive(this);
    return false;
   }
   // Requires obj to be this runtime type or derived. Equal wrappers share an address, so an owner
   // and its clone are equal.
   if (GetType().IsInstanceOfType(obj))
   {
    System.GC.KeepAlive(this);
    return (_NativeInstance == ((RefShapeHandleBase)obj)._NativeInstance);
   }
   return false;
  }

  /// <summary>
  /// The hash comes from the address, so it agrees with Equals.
  /// </summary>
  public override unsafe int GetHashCode()
  {
   return (int)_NativeInstance;
  }

  /// <summary>
  /// Thrown only if an owning, non-null wrapper is released without an override.
  /// </summary>
  protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }

  /// <summary>
  /// Both paths release identically, so skipped Dispose calls are still cleaned up by the
  /// finalizer.
  /// </summary>
  [HandleProcessCorruptedStateExceptions()]           //处理程序运行状态异常项
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
   if (disposing)
   {          //显示处理
    ReleaseInstance();
   }
   else
   {                  //隐示处理
    ReleaseInstance();
   }
  }

  /// <summary>
  /// 释放非托管资源
  /// </summary>
  public void Dispose()
  {
   Dispose(true);
   // Finalization is unnecessary once the pointer has been cleared.
   System.GC.SuppressFinalize(this);
   System.GC.KeepAlive(this);
  }
  #endregion
 }

 /// <summary>
 /// TNaming_RefShape包装类
 /// </summary>
 public abstract partial class RefShapeHandle : RefShapeHandleBase
 {
  /// <summary>
  /// Ignores a null pointer. Otherwise calls Module1.bnev with the pointer and 1u, then nulls the
  /// field.
  /// </summary>
  protected override unsafe void DeleteInstance()
  {
   TNaming_RefShape *obj = _NativeInstance;
   if (!(IntPtr.Zero == (IntPtr)obj))
   {
    Module1.bnev(obj, 1u);
    _NativeInstance = null;
   }
  }
 }
}
