/*
 * Ties the lifetime of a native TNaming_NewShapeIterator object to a managed wrapper that holds
 * its raw pointer and an ownership flag. The constructors store the pointer and the flag. Dispose
 * and the finalizer both go through ReleaseInstance, which calls DeleteInstance only when the flag
 * is set and then clears the pointer and the flag, so any later call does nothing. The base
 * DeleteInstance throws, so freeing depends on an override. NewShapeIteratorHandle supplies one
 * that passes the pointer to Module1.bpiv. SetInstance and the NativeInstancePtr setter replace
 * the pointer, and Equals and GetHashCode compare wrappers by native address.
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
 /// TNaming_NewShapeIterator类
 /// </summary>
 public abstract class NewShapeIteratorHandleBase : IDisposable, System.ICloneable
 {
  public enum InitMode
  {
   Uninitialized
  }
  #region Fields
  /// <summary>
  /// Address of the native object. A null value is what IsDisposed reports as disposed.
  /// </summary>
  [XmlIgnore]
  protected unsafe TNaming_NewShapeIterator* _NativeInstance;

  /// <summary>
  /// When true, releasing the wrapper frees the native object. When false, the object is left
  /// alone.
  /// </summary>
  [XmlIgnore]
  protected bool _DeleteOnFinalize;
  #endregion
  #region constructors
  /// <summary>
  /// 构造TNaming_NewShapeIterator
  /// </summary>
  public unsafe NewShapeIteratorHandleBase(TNaming_NewShapeIterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
   _NativeInstance = instance;
   _DeleteOnFinalize = deleteOnFinalize;
  }

  /// <summary>
  /// 构造TNaming_NewShapeIterator
  /// </summary>
  /// <param name="instance"></param>
  public unsafe NewShapeIteratorHandleBase(TNaming_NewShapeIterator* instance)
  {
   _NativeInstance = instance;
   // The one-argument form always takes ownership, so Dispose or finalization frees the object.
   _DeleteOnFinalize = true;
  }
  ~NewShapeIteratorHandleBase()
  {
   // Runs only when Dispose was never called, because Dispose suppresses finalization.
   Dispose(false);
  }
  /// <summary>
  /// Shared by both disposal paths. Clearing the flag and the pointer afterwards makes a second
  /// call a no-op, so two Dispose calls, or Dispose followed by finalization, free the object at
  /// most once.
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
  /// The current native object is freed only when this wrapper owns it and the new pointer
  /// differs. The new pointer's ownership follows the existing flag.
  /// </summary>
  public unsafe void SetInstance(TNaming_NewShapeIterator* instance)
  {
   // Example: an owning wrapper holding A is given B, so A is deleted and B is stored. Given A
   // again, nothing is deleted.
   if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
   _NativeInstance = instance;
  }
  /// <summary>
  /// TNaming_NewShapeIterator原始指针
  /// </summary>
  [Browsable(false)]
  [XmlIgnore]
  public unsafe IntPtr NativeInstancePtr
  {
   // KeepAlive stops the wrapper from being finalized, and its native object freed, before the
   // address has been read.
   get { IntPtr result = new IntPtr(_NativeInstance); System.GC.KeepAlive(this); return result; }
   set
   {
    TNaming_NewShapeIterator *tmpVar0;
    IntPtr tmpVar1;
    if (value == IntPtr.Zero)
    {
     tmpVar0 = null;
    }
    else
    {
     tmpVar1 = value;
     tmpVar0 = (TNaming_NewShapeIterator *)tmpVar1.ToPointer();
    }
    // As in SetInstance, the old object is freed only when this wrapper owns it and the new
    // pointer differs. Assigning Zero leaves the wrapper disposed.
    if (_DeleteOnFinalize && tmpVar0 != _NativeInstance) DeleteInstance();
    _NativeInstance = tmpVar0;
    GC.KeepAlive(this);
   }
  }

  /// <summary>
  /// Zero maps to null. Any other value is reinterpreted as a pointer without checks.
  /// </summary>
  public static unsafe TNaming_NewShapeIterator* To(IntPtr intPtr)
  {
   if (intPtr == IntPtr.Zero) { return null; }
   TNaming_NewShapeIterator *ptr = (TNaming_NewShapeIterator *)intPtr.ToPointer();
   return ptr;
  }

  /// <summary>
  /// The base returns null. The Occt subclass overrides it to return a non-owning wrapper.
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
  /// True once the pointer is null, whether through Dispose, finalization, assigning Zero or
  /// construction with null.
  /// </summary>
  [Browsable(false)]
  [XmlIgnore]
  public virtual unsafe bool IsDisposed
  {
   [return: MarshalAs(UnmanagedType.U1)]
   get { return (((null == this) || (IntPtr.Zero == (IntPtr)_NativeInstance)) ? true : false); }
  }
  /// <summary>
  /// 析构内存标识
  /// </summary>
  [XmlIgnore]
  [Browsable(false)]
  public bool DeleteOnFinalize
  {
   [return: MarshalAs(UnmanagedType.U1)]
   get
   {
    return _DeleteOnFinalize;
   }
   // Changing this after construction decides whether the current pointer is freed on release.
   // Setting it to false before disposing leaves the native object intact.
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
   // obj must be this wrapper's runtime type or derived from it. Equality is then pointer
   // identity, so an owner and its non-owning clone compare equal.
   if (GetType().IsInstanceOfType(obj))
   {
    System.GC.KeepAlive(this);
    return (_NativeInstance == ((NewShapeIteratorHandleBase)obj)._NativeInstance);
   }
   return false;
  }

  /// <summary>
  /// The hash comes from the native address, matching Equals, which compares addresses.
  /// </summary>
  public override unsafe int GetHashCode()
  {
   return (int)_NativeInstance;
  }

  /// <summary>
  /// Reached when the wrapper owns a non-null pointer and no subclass has overridden this method.
  /// </summary>
  protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }

  /// <summary>
  /// Explicit and finalizer calls release in the same way, so native memory is freed even when
  /// Dispose is never called.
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
   // After an explicit Dispose the pointer is already cleared, so finalization has nothing left to
   // do.
   System.GC.SuppressFinalize(this);
   System.GC.KeepAlive(this);
  }
  #endregion
 }

 /// <summary>
 /// TNaming_NewShapeIterator包装类
 /// </summary>
 public abstract partial class NewShapeIteratorHandle : NewShapeIteratorHandleBase
 {
  /// <summary>
  /// Skips a null pointer, passes the pointer to Module1.bpiv and then nulls the field.
  /// ReleaseInstance clears it again afterwards.
  /// </summary>
  protected override unsafe void DeleteInstance()
  {
   TNaming_NewShapeIterator *obj = _NativeInstance;
   if (!(IntPtr.Zero == (IntPtr)obj))
   {
    Module1.bpiv(obj);
    _NativeInstance = null;
   }
  }
 }
}
