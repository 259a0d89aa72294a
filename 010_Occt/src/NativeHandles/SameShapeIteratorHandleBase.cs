/*
 * Holds a native TNaming_SameShapeIterator pointer and an ownership flag, binding the native
 * object's lifetime to this managed wrapper. Creation stores both values. Explicit Dispose and the
 * finalizer converge on ReleaseInstance, which calls DeleteInstance only for an owning wrapper and
 * then clears pointer and flag so nothing happens on later calls. The base DeleteInstance throws.
 * SameShapeIteratorHandle overrides it to pass the pointer to Module1.bpiv. SetInstance and the
 * NativeInstancePtr setter exchange the pointer, and Equals and GetHashCode work on the native
 * address.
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
 /// TNaming_SameShapeIterator类
 /// </summary>
 public abstract class SameShapeIteratorHandleBase : IDisposable, System.ICloneable
 {
  public enum InitMode
  {
   Uninitialized
  }
  #region Fields
  /// <summary>
  /// The native address. A null value marks the wrapper disposed.
  /// </summary>
  [XmlIgnore]
  protected unsafe TNaming_SameShapeIterator* _NativeInstance;

  /// <summary>
  /// When set, release frees the native object. Otherwise it only drops the pointer.
  /// </summary>
  [XmlIgnore]
  protected bool _DeleteOnFinalize;
  #endregion
  #region constructors
  /// <summary>
  /// 构造TNaming_SameShapeIterator
  /// </summary>
  public unsafe SameShapeIteratorHandleBase(TNaming_SameShapeIterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
   _NativeInstance = instance;
   _DeleteOnFinalize = deleteOnFinalize;
  }

  /// <summary>
  /// 构造TNaming_SameShapeIterator
  /// </summary>
  /// <param name="instance"></param>
  public unsafe SameShapeIteratorHandleBase(TNaming_SameShapeIterator* instance)
  {
   _NativeInstance = instance;
   // The flagless constructor always claims ownership.
   _DeleteOnFinalize = true;
  }
  ~SameShapeIteratorHandleBase()
  {
   // Only runs when Dispose has not already suppressed finalization.
   Dispose(false);
  }
  /// <summary>
  /// Both disposal paths share this method. Resetting pointer and flag after freeing makes repeat
  /// calls no-ops, so the object is freed at most once.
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
  /// The old object is freed only when this wrapper owns it and the new pointer differs. The new
  /// pointer keeps the existing flag.
  /// </summary>
  public unsafe void SetInstance(TNaming_SameShapeIterator* instance)
  {
   // Example: owner holding A, set to B, frees A then stores B. Set to A again, nothing is freed.
   if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
   _NativeInstance = instance;
  }
  /// <summary>
  /// TNaming_SameShapeIterator原始指针
  /// </summary>
  [Browsable(false)]
  [XmlIgnore]
  public unsafe IntPtr NativeInstancePtr
  {
   // KeepAlive guards against the finalizer freeing the object before the address is read.
   get { IntPtr result = new IntPtr(_NativeInstance); System.GC.KeepAlive(this); return result; }
   set
   {
    TNaming_SameShapeIterator *tmpVar0;
    IntPtr tmpVar1;
    if (value == IntPtr.Zero)
    {
     tmpVar0 = null;
    }
    else
    {
     tmpVar1 = value;
     tmpVar0 = (TNaming_SameShapeIterator *)tmpVar1.ToPointer();
    }
    // The old object is freed only when this wrapper owns it and the new pointer differs.
    // Assigning Zero leaves the wrapper disposed.
    if (_DeleteOnFinalize && tmpVar0 != _NativeInstance) DeleteInstance();
    _NativeInstance = tmpVar0;
    GC.KeepAlive(this);
   }
  }

  /// <summary>
  /// Zero maps to null. Anything else is cast without checks.
  /// </summary>
  public static unsafe TNaming_SameShapeIterator* To(IntPtr intPtr)
  {
   if (intPtr == IntPtr.Zero) { return null; }
   TNaming_SameShapeIterator *ptr = (TNaming_SameShapeIterator *)intPtr.ToPointer();
   return ptr;
  }

  /// <summary>
  /// The base returns null. The Occt subclass returns a non-owning wrapper.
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
  /// True when the pointer is null, after any release, after setting Zero, or when constructed with
  /// null.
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
  [Browsable(false)]
  [XmlIgnore]
  public bool DeleteOnFinalize
  {
   [return: MarshalAs(UnmanagedType.U1)]
   get
   {
    return _DeleteOnFinalize;
   }
   // Turning the flag off before disposal leaves the native object alive afterwards.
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
   // obj must be this runtime type or derived. Equality is then address identity, so an owner
   // equals its clone.
   if (GetType().IsInstanceOfType(obj))
   {
    System.GC.KeepAlive(this);
    return (_NativeInstance == ((SameShapeIteratorHandleBase)obj)._NativeInstance);
   }
   return false;
  }

  /// <summary>
  /// The hash is the address converted to an int, in step with Equals.
  /// </summary>
  public override unsafe int GetHashCode()
  {
   return (int)_NativeInstance;
  }

  /// <summary>
  /// Hit only when an owning wrapper with a non-null pointer is released and nothing overrides
  /// this.
  /// </summary>
  protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }

  /// <summary>
  /// Both flag values release the same way, so memory is freed even if Dispose is never called.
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
   // Once the pointer is cleared, the finalizer is not needed.
   System.GC.SuppressFinalize(this);
   System.GC.KeepAlive(this);
  }
  #endregion
 }

 /// <summary>
 /// TNaming_SameShapeIterator包装类
 /// </summary>
 public abstract partial class SameShapeIteratorHandle : SameShapeIteratorHandleBase
 {
  /// <summary>
  /// Skips null, passes the pointer to Module1.bpiv, then nulls the field before ReleaseInstance
  /// clears it again.
  /// </summary>
  protected override unsafe void DeleteInstance()
  {
   TNaming_SameShapeIterator *obj = _NativeInstance;
   if (!(IntPtr.Zero == (IntPtr)obj))
   {
    Module1.bpiv(obj);
    _NativeInstance = null;
   }
  }
 }
}
