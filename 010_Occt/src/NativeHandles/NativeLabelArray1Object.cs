/*
 * Holds a raw LabelBase pointer with an ownership flag and frees the pointed-to object through the
 * overridable DeleteInstance only while that flag is set. Dispose() and the finalizer both reach
 * _Dispose, which deletes once and then nulls the pointer and clears the flag, so later calls do
 * nothing. SetInstance and the NativeInstancePtr setter swap pointers, first deleting an owned old
 * one. Equality and hashing use the pointer value alone.
 */
namespace NativeHandles
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.ExceptionServices;
  using System.ComponentModel;
  using System.Xml.Serialization;

  /// <summary>
  /// Base class for wrappers that hold a native object pointer
  /// </summary>
  public unsafe abstract class NativeLabelArray1Object : IDisposable, ICloneable
  {
    [XmlIgnore]
    protected global::LabelBase* _NativeInstance;

    [XmlIgnore]
    protected Boolean _DeleteOnFinalize;

    public enum InitMode
    {
      Uninitialized,
    }

    /// <summary>
    /// The flag decides whether this wrapper frees the native object; pass false when another owner
    /// will delete it.
    /// </summary>
    public NativeLabelArray1Object(global::LabelBase* instance, [MarshalAs(UnmanagedType.I1)] Boolean deleteOnFinalize)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }

    public NativeLabelArray1Object(global::LabelBase* instance)
    {
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }

    ~NativeLabelArray1Object()
    {
      Dispose(false);
    }

    /// <summary>
    /// Runs DeleteInstance at most once: afterwards the pointer is null, so IsDisposed is true and
    /// a second call skips the whole block.
    /// </summary>
    private void _Dispose() // 销毁对象资源
    {
      if(!IsDisposed)
      {
        if(_DeleteOnFinalize)
          DeleteInstance();
        _DeleteOnFinalize = false;
        _NativeInstance = null;
      }
    }

    public void SetInstance(global::LabelBase* instance)
    {
      // The old instance is deleted only when this wrapper owns it and the new pointer
      // differs, and the flag is left unchanged for the new pointer.
      if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
    }

    [Browsable(false), XmlIgnore]
    public IntPtr NativeInstancePtr
    {
      get
      {
        var Ptr = (IntPtr)_NativeInstance;
        GC.KeepAlive(this);
        return Ptr;
      }
      set
      {
        global::LabelBase* tmpStorage;
        var valPtr = (IntPtr)value;
        // Zero becomes a null pointer; the ownership check on the else line is not part of the
        // else and runs in both cases, so assigning Zero frees an owned object and leaves the
        // wrapper disposed.
        if(valPtr == IntPtr.Zero)
          tmpStorage = null;
        else
          tmpStorage = (global::LabelBase*)valPtr.ToPointer(); if(_DeleteOnFinalize && tmpStorage != _NativeInstance) DeleteInstance();
        _NativeInstance = tmpStorage;
        GC.KeepAlive(this);
      }
    }

    public static global::LabelBase* ToNative(IntPtr intPtr)
    {
      if(intPtr == IntPtr.Zero) return null;
      return (global::LabelBase*)intPtr.ToPointer();
    }

    public virtual object Clone()
    {
      return null;
    }

    [Browsable(false), XmlIgnore]
    public virtual Boolean IsNULL
    {
      get
      {
        return IsDisposed;
      }
    }

    [Browsable(false), XmlIgnore]
    public virtual Boolean IsDisposed
    {
      get
      {
        // A wrapper counts as disposed exactly when its pointer is null, which is also what IsNULL
        // reports.
        return null == this || null == _NativeInstance;
      }
    }

    [Browsable(false), XmlIgnore]
    public Boolean DeleteOnFinalize
    {
      get
      {
        return _DeleteOnFinalize;
      }
      set
      {
        _DeleteOnFinalize = value;
      }
    }

    public override Boolean Equals(object obj)
    {
      if(ReferenceEquals(null, obj))
      {
        GC.KeepAlive(this);
        return false;
      }

      if(GetType().IsInstanceOfType(obj))
      {
        GC.KeepAlive(this);
        return (_NativeInstance == ((NativeLabelArray1Object)obj)._NativeInstance);
      }
      return false;
    }

    /// <summary>
    /// Uses the pointer address cast to int, so wrappers that Equals reports equal give the same
    /// hash.
    /// </summary>
    public override int GetHashCode()
    {
      return (int)_NativeInstance;
    }

    /// <summary>
    /// The base throws, so a subclass must override this before any owning wrapper is disposed,
    /// finalized or given a new pointer.
    /// </summary>
    protected virtual void DeleteInstance()
    {
      throw new Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] Boolean A_0) // 销毁对象资源
    {
      if(A_0) // true: 已知调用
        _Dispose();
      else // false: 未知调用
        _Dispose();
    }

    public void Dispose() // 销毁对象资源
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
