/*
 * Wraps a raw TDF_ChildIterator pointer and an ownership flag, and deletes the native iterator
 * through DeleteInstance when the flag is set. Replacing the pointer via SetInstance or
 * NativeInstancePtr, calling Dispose, and finalization all reach that deletion. Dispose and the
 * finalizer share Dispose(bool) and ReleaseInstance, which null the pointer afterwards, so
 * IsDisposed is true and a second release does nothing. A subclass must override DeleteInstance,
 * since the base one throws.
 */
namespace NativeHandles
{
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public abstract class ChildIteratorHandleBase : IDisposable, ICloneable
{
  [System.Xml.Serialization.XmlIgnore]
  protected unsafe global::TDF_ChildIterator* _NativeInstance;

  [System.Xml.Serialization.XmlIgnore]
  protected bool _DeleteOnFinalize;

  public unsafe ChildIteratorHandleBase( global::TDF_ChildIterator* instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize )
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = deleteOnFinalize;
  }

  /// <summary>
  /// This overload makes the wrapper the owner of the iterator.
  /// </summary>
  public unsafe ChildIteratorHandleBase( global::TDF_ChildIterator* instance )
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = true;
  }

  /// <summary>
  /// Order matters: DeleteInstance runs while the pointer is still stored, and only then are the
  /// pointer and flag cleared.
  /// </summary>
  private unsafe void ReleaseInstance()
  {
    if (!IsDisposed)
    {
      if (_DeleteOnFinalize)
        DeleteInstance();
      _DeleteOnFinalize = false;
      _NativeInstance = null;
    }
  }

  /// <summary>
  /// Deletes the current instance only when this wrapper owns it and the new pointer differs
  /// before storing the new one.
  /// </summary>
  public unsafe void SetInstance( global::TDF_ChildIterator* instance )
  {
    if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
    _NativeInstance = instance;
  }

  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public unsafe IntPtr NativeInstancePtr
  { get
    {
      IntPtr result = new IntPtr( _NativeInstance );
      GC.KeepAlive(this);
      return result;
    }
    set
    {
      IntPtr intPtr = value;
      // Zero maps to a null pointer, which leaves the wrapper disposed after the assignment.
      global::TDF_ChildIterator* ptr =
      intPtr == IntPtr.Zero ? (global::TDF_ChildIterator*) 0 : (global::TDF_ChildIterator*)intPtr.ToPointer();
      // Assigning a pointer deletes the old instance first, only when this wrapper owns it and
      // the new pointer differs.
      if (_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
      _NativeInstance = ptr;
      GC.KeepAlive(this);
    }
  }

  public static unsafe global::TDF_ChildIterator* To( IntPtr intPtr )
  {
    return intPtr == IntPtr.Zero
    ? (global::TDF_ChildIterator*) 0
    : (global::TDF_ChildIterator*)intPtr.ToPointer();
  }

  public virtual Object Clone()
  {
    return null;
  }

  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public virtual bool IsNULL
  { [return: MarshalAs(UnmanagedType.U1)] get
    {
      return IsDisposed;
    }
  }

  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public virtual unsafe bool IsDisposed
  { [return: MarshalAs(UnmanagedType.U1)]  get
    {
      // True exactly when the pointer is null.
      return !(null!=this && !(_NativeInstance==null));
    }
  }

  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool DeleteOnFinalize
  { [return: MarshalAs(UnmanagedType.U1)]get
    {
      return _DeleteOnFinalize;
    }
    [param: MarshalAs(UnmanagedType.U1)]
    set
    {
      _DeleteOnFinalize = value;
    }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals( object obj )
  {
    if (ReferenceEquals(null, obj))
    {
      GC.KeepAlive(this);
      return false;
    }
    else if (GetType().IsInstanceOfType(obj))
    {
      GC.KeepAlive(this);
      // obj may be this type or a subclass of it; equality is address identity.
      return _NativeInstance == ((ChildIteratorHandleBase) obj)._NativeInstance;
    }
    else
      return false;
  }

  public override unsafe int GetHashCode()
  {
    // The address cast to int is the hash, in line with Equals.
    return (int) _NativeInstance;
  }

  protected virtual void DeleteInstance()
  {
    throw new Exception("必须自己实现销毁内存!");
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    ReleaseInstance();
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Reached only if Dispose was not called; an owned iterator is deleted here.
  /// </summary>
  ~ChildIteratorHandleBase()
  {
    Dispose(false);
  }

  public enum InitMode : int
  {
    Uninitialized,
  }
}
} // namespace NativeHandles
