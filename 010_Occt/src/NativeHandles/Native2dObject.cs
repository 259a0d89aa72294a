/*
 * Manages a pointer to a native Extrema_ExtPElC2d along with an ownership flag. The pointer enters
 * through the constructors, SetInstance or the NativeInstancePtr setter, and it leaves through
 * Dispose or the finalizer. Both of those call ReleaseNativeInstance, which calls DeleteInstance
 * only while the flag is set and then resets both fields. The base DeleteInstance throws.
 * Owned2dNativeObject overrides it to pass the address to Module1.bpiv.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles;

public abstract class Native2dObject:IDisposable, ICloneable
{
  public enum InitMode
  {
    Uninitialized = 0
  }

  [XmlIgnore]
  protected unsafe global::Extrema_ExtPElC2d* _NativeInstance;

  /// <summary>
  /// True means this wrapper is responsible for the native object. Release and replacement then
  /// call DeleteInstance.
  /// </summary>
  [XmlIgnore]
  protected bool _DeleteOnFinalize;

  public unsafe Native2dObject(global::Extrema_ExtPElC2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = deleteOnFinalize;
  }

  /// <summary>
  /// Ownership defaults to true here, so this wrapper will delete the object it is given.
  /// </summary>
  public unsafe Native2dObject(global::Extrema_ExtPElC2d* instance)
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = true;
  }

  /// <summary>
  /// After one pass the pointer is null, so further Dispose calls and the finalizer skip
  /// DeleteInstance.
  /// </summary>
  private unsafe void ReleaseNativeInstance()
  {
    if (!IsDisposed)
    {
      if (_DeleteOnFinalize)
      {
        DeleteInstance();
      }
      // Resetting the flag stops a later SetInstance or pointer assignment from deleting anything.
      _DeleteOnFinalize = false;
      _NativeInstance = null;
    }
  }

  /// <summary>
  /// The previous instance is freed only when this wrapper owns it and the new pointer differs,
  /// and the new pointer keeps the current flag.
  /// </summary>
  public unsafe void SetInstance(global::Extrema_ExtPElC2d* instance)
  {
    if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
    _NativeInstance = instance;
  }

  [XmlIgnore]
  [Browsable(false)]
  public unsafe nint NativeInstancePtr
  {
    get
    {
      nint result = new IntPtr(_NativeInstance);
      // Prevents the finalizer from running while the pointer is being read into the result.
      GC.KeepAlive(this);
      return result;
    }
    set
    {
      // Zero maps to null; the setter frees the old native object, when this wrapper owns it and
      // the new pointer differs, before storing the new one.
      global::Extrema_ExtPElC2d* instance = ((value == IntPtr.Zero) ? null : (global::Extrema_ExtPElC2d*)((IntPtr)value).ToPointer());
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
      GC.KeepAlive(this);
    }
  }

  public static unsafe global::Extrema_ExtPElC2d* To(IntPtr intPtr)
  {
    if (intPtr == IntPtr.Zero)
    {
      return null;
    }
    return (global::Extrema_ExtPElC2d*)(void*)intPtr;
  }

  /// <summary>
  /// Returns null in the base class. The Occt wrapper overrides it with a wrapper that shares the
  /// same pointer.
  /// </summary>
  public virtual object Clone()
  {
    return null;
  }

  [Browsable(false)]
  [XmlIgnore]
  public virtual bool IsNULL
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      return IsDisposed;
    }
  }

  [Browsable(false)]
  [XmlIgnore]
  public virtual unsafe bool IsDisposed
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      // Disposed is true exactly when the pointer is null.
      return !(null != this && _NativeInstance != null);
    }
  }

  [XmlIgnore]
  [Browsable(false)]
  public bool DeleteOnFinalize
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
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
  public override unsafe bool Equals(object obj)
  {
    if (object.ReferenceEquals(null, obj))
    {
      GC.KeepAlive(this);
      return false;
    }
    // obj must be an instance of this wrapper's runtime type. The result then depends only on
    // whether the two addresses are equal.
    if (GetType().IsInstanceOfType(obj))
    {
      GC.KeepAlive(this);
      return _NativeInstance == ((Native2dObject)obj)._NativeInstance;
    }
    return false;
  }

  public override unsafe int GetHashCode()
  {
    // Casting the address to int gives equal hashes to wrappers that compare equal.
    return (int)_NativeInstance;
  }

  protected virtual void DeleteInstance()
  {
    throw new Exception("必须自己实现销毁内存!");
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    ReleaseNativeInstance();
  }

  public void Dispose()
  {
    Dispose(disposing: true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  /// <summary>
  /// On collection this releases an owned object the same way Dispose does, unless Dispose already
  /// suppressed finalization.
  /// </summary>
  ~Native2dObject()
  {
    Dispose(disposing: false);
  }
}
public abstract partial class Owned2dNativeObject : Native2dObject
{
  /// <summary>
  /// Skips a null pointer, then passes the address to Module1.bpiv and clears the field.
  /// </summary>
  protected override unsafe void DeleteInstance()
  {
    global::Extrema_ExtPElC2d* nativeInstance = _NativeInstance;
    if (nativeInstance != null)
    {
      Module1.bpiv(nativeInstance);
      _NativeInstance = null;
    }
  }
}
