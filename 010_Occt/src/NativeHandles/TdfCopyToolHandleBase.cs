/*
 * Holds a raw pointer to a native TDF_CopyTool, together with a flag that says whether this
 * wrapper frees it. Replacing the pointer through SetInstance or NativeInstancePtr first frees the
 * old object when it is owned and differs. Dispose and the finalizer both reach ReleaseInstance,
 * which frees at most once and then clears the pointer and the flag. The freeing itself is
 * DeleteInstance, which the base class leaves to a subclass.
 */
namespace NativeHandles
{
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public abstract class TdfCopyToolHandleBase : IDisposable, ICloneable
{
  [System.Xml.Serialization.XmlIgnore]
  protected unsafe global::TDF_CopyTool* _NativeInstance;

  [System.Xml.Serialization.XmlIgnore]
  protected bool _DeleteOnFinalize;

  public unsafe TdfCopyToolHandleBase( global::TDF_CopyTool* instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize )
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = deleteOnFinalize;
  }

  public unsafe TdfCopyToolHandleBase( global::TDF_CopyTool* instance )
  {
    _NativeInstance = instance;
    // The single-argument form assumes ownership.
    _DeleteOnFinalize = true;
  }

  private unsafe void ReleaseInstance()
  {
    if (!IsDisposed)
    {
      if (_DeleteOnFinalize)
        DeleteInstance();
      // Reset after the release so that a finalizer running after Dispose finds a null pointer and
      // does nothing.
      _DeleteOnFinalize = false;
      _NativeInstance = null;
    }
  }

  /// <summary>
  /// Deletes the current instance only when this wrapper owns it and the new pointer
  /// differs before storing the new one.
  /// </summary>
  public unsafe void SetInstance( global::TDF_CopyTool* instance )
  {
    // Example: a wrapper owning A frees A on SetInstance(null). The flag stays true, and
    // IsDisposed becomes true.
    if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
    _NativeInstance = instance;
  }

  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public unsafe IntPtr NativeInstancePtr
  { get
    {
      IntPtr result = new IntPtr( _NativeInstance );
      // Keeps the wrapper alive until the address has been copied, so the finalizer cannot free
      // the object in the meantime.
      GC.KeepAlive(this);
      return result;
    }
    set
    {
      IntPtr intPtr = value;
      global::TDF_CopyTool* ptr =
      intPtr == IntPtr.Zero ? (global::TDF_CopyTool*) 0 : (global::TDF_CopyTool*)intPtr.ToPointer();
      // Assigning deletes the old instance first, only when this
      // wrapper owns it and the new pointer differs.
      if (_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
      _NativeInstance = ptr;
      GC.KeepAlive(this);
    }
  }

  public static unsafe global::TDF_CopyTool* To( IntPtr intPtr )
  {
    // Zero maps to null; the result is neither wrapped nor owned.
    return intPtr == IntPtr.Zero
    ? (global::TDF_CopyTool*) 0
    : (global::TDF_CopyTool*)intPtr.ToPointer();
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
      // this is never null inside an instance member, so this reduces to a null check on the
      // pointer.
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
      // Changing the flag later transfers ownership: false leaves the native object alive after
      // Dispose.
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
      // Identity is the native address, so two wrappers around one object compare equal.
      return _NativeInstance == ((TdfCopyToolHandleBase) obj)._NativeInstance;
    }
    else
      return false;
  }

  public override unsafe int GetHashCode()
  {
    return (int) _NativeInstance;
  }

  protected virtual void DeleteInstance()
  {
    // The base version throws, so a subclass that owns a pointer must supply the real delete.
    throw new Exception("必须自己实现销毁内存!");
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    // The disposing argument is ignored; the same release runs from Dispose and from the
    // finalizer.
    ReleaseInstance();
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  ~TdfCopyToolHandleBase()
  {
    Dispose(false);
  }

  public enum InitMode : int
  {
    /// <summary>
    /// Only member of the enum; nothing in this class reads it.
    /// </summary>
    Uninitialized,
  }
}
} // namespace NativeHandles
