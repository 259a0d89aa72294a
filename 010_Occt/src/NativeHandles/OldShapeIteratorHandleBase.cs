/*
 * Gives a native TNaming_OldShapeIterator object a managed owner: the wrapper keeps the raw
 * pointer plus a flag saying whether it must free it. Both Dispose and the finalizer reach
 * ReleaseInstance. That method calls DeleteInstance only for an owning wrapper, then nulls the
 * pointer and flag so repeat calls do nothing. The base DeleteInstance throws.
 * OldShapeIteratorHandle overrides it to hand the pointer to Module1.bpiv. SetInstance and the
 * NativeInstancePtr setter swap pointers, and wrappers compare and hash by native address.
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
 /// TNaming_OldShapeIterator类
 /// </summary>
 public abstract class OldShapeIteratorHandleBase : IDisposable, System.ICloneable
 {
  public enum InitMode
  {
   Uninitialized
  }
  #region Fields
  /// <summary>
  /// Raw native address. Null means disposed.
  /// </summary>
  [XmlIgnore]
  protected unsafe TNaming_OldShapeIterator* _NativeInstance;

  /// <summary>
  /// Decides whether release frees the native object or only forgets the pointer.
  /// </summary>
  [XmlIgnore]
  protected bool _DeleteOnFinalize;
  #endregion
  #region constructors
  /// <summary>
  /// 构造TNaming_OldShapeIterator
  /// </summary>
  public unsafe OldShapeIteratorHandleBase(TNaming_OldShapeIterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
   _NativeInstance = instance;
   _DeleteOnFinalize = deleteOnFinalize;
  }

  /// <summary>
  /// 构造TNaming_OldShapeIterator
  /// </summary>
  /// <param name="instance"></param>
  public unsafe OldShapeIteratorHandleBase(TNaming_OldShapeIterator* instance)
  {
   _NativeInstance = instance;
   // The single-argument constructor always makes the wrapper the owner.
   _DeleteOnFinalize = true;
  }
  ~OldShapeIteratorHandleBase()
  {
   // Only reached without an earlier Dispose, since Dispose suppresses finalization.
   Dispose(false);
  }
  /// <summary>
  /// Freeing happens first. Clearing pointer and flag afterwards turns any second call, from
  /// Dispose or the finalizer, into a no-op.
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
  /// The old object is freed only when this wrapper owns it and the new pointer differs.
  /// The new pointer keeps the current ownership flag.
  /// </summary>
  public unsafe void SetInstance(TNaming_OldShapeIterator* instance)
  {
   // Example: owning wrapper with A, given B, deletes A and stores B. Given A itself, nothing is
   // freed.
   if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
   _NativeInstance = instance;
  }
  /// <summary>
  /// TNaming_OldShapeIterator原始指针
  /// </summary>
  [XmlIgnore]
  [Browsable(false)]
  public unsafe IntPtr NativeInstancePtr
  {
   // KeepAlive keeps the wrapper, and so the native object, from being finalized before the
   // address is returned.
   get { IntPtr result = new IntPtr(_NativeInstance); System.GC.KeepAlive(this); return result; }
   set
   {
    TNaming_OldShapeIterator *tmpVar0;
    IntPtr tmpVar1;
    if (value == IntPtr.Zero)
    {
     tmpVar0 = null;
    }
    else
    {
     tmpVar1 = value;
     tmpVar0 = (TNaming_OldShapeIterator *)tmpVar1.ToPointer();
    }
    // The old object is freed only when this wrapper owns it and the new pointer
    // differs. Zero leaves the wrapper disposed.
    if (_DeleteOnFinalize && tmpVar0 != _NativeInstance) DeleteInstance();
    _NativeInstance = tmpVar0;
    GC.KeepAlive(this);
   }
  }

  /// <summary>
  /// Zero becomes null. Other values are cast without validation.
  /// </summary>
  public static unsafe TNaming_OldShapeIterator* To(IntPtr intPtr)
  {
   if (intPtr == IntPtr.Zero) { return null; }
   TNaming_OldShapeIterator *ptr = (TNaming_OldShapeIterator *)intPtr.ToPointer();
   return ptr;
  }

  /// <summary>
  /// Returns null here. The Occt subclass returns a non-owning wrapper instead.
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
  /// True when the pointer is null: after release, after assigning Zero, or when built with null.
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
   // Clearing the flag before disposal keeps the native object alive after the wrapper goes away.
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
   // obj must be this runtime type or a subtype. Two wrappers are then equal exactly when they
   // hold the same address, regardless of ownership.
   if (GetType().IsInstanceOfType(obj))
   {
    System.GC.KeepAlive(this);
    return (_NativeInstance == ((OldShapeIteratorHandleBase)obj)._NativeInstance);
   }
   return false;
  }

  /// <summary>
  /// The hash is derived from the native address, consistent with Equals.
  /// </summary>
  public override unsafe int GetHashCode()
  {
   return (int)_NativeInstance;
  }

  /// <summary>
  /// Thrown when an owning, non-null wrapper is released and no override exists.
  /// </summary>
  protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }

  /// <summary>
  /// Both flag values lead to the same release, so the finalizer frees native memory when Dispose
  /// was skipped.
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
   // The pointer is already cleared, so the finalizer is no longer needed.
   System.GC.SuppressFinalize(this);
   System.GC.KeepAlive(this);
  }
  #endregion
 }

 /// <summary>
 /// TNaming_OldShapeIterator包装类
 /// </summary>
 public abstract partial class OldShapeIteratorHandle : OldShapeIteratorHandleBase
 {
  /// <summary>
  /// Copies the pointer to a local, skips null, passes it to Module1.bpiv, then nulls the field.
  /// </summary>
  protected override unsafe void DeleteInstance()
  {
   TNaming_OldShapeIterator *obj = _NativeInstance;
   if (!(IntPtr.Zero == (IntPtr)obj))
   {
    Module1.bpiv(obj);
    _NativeInstance = null;
   }
  }
 }
}
