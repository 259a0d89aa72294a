/*
 * Holds a pointer to a native Extrema_ExtPExtS and a flag that says whether this wrapper must
 * release it. Constructors fill both fields. SetInstance and the NativeInstancePtr setter replace
 * the pointer, calling DeleteInstance first when the flag is set and the address changes. Dispose
 * and the finalizer both clear the pair through ReleaseNativeInstance. DeleteInstance throws in
 * this class, and no owned subclass is declared alongside it, so an owning wrapper depends on an
 * override elsewhere.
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

public abstract class NativeExtSurfaceObject:IDisposable, ICloneable
{
  public enum InitMode
  {
    Uninitialized = 0
  }

  [XmlIgnore]
  protected unsafe global::Extrema_ExtPExtS* _NativeInstance;

  /// <summary>
  /// When set, release and replacement of the pointer call DeleteInstance.
  /// </summary>
  [XmlIgnore]
  protected bool _DeleteOnFinalize;

  public unsafe NativeExtSurfaceObject(global::Extrema_ExtPExtS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = deleteOnFinalize;
  }

  /// <summary>
  /// Defaults to owning the given pointer.
  /// </summary>
  public unsafe NativeExtSurfaceObject(global::Extrema_ExtPExtS* instance)
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = true;
  }

  /// <summary>
  /// Does nothing when the pointer is already null. Otherwise it deletes an owned object and resets
  /// both fields, so repeated calls are harmless.
  /// </summary>
  private unsafe void ReleaseNativeInstance()
  {
    if (!IsDisposed)
    {
      if (_DeleteOnFinalize)
      {
        DeleteInstance();
      }
      _DeleteOnFinalize = false;
      _NativeInstance = null;
    }
  }

  /// <summary>
  /// Frees the current instance only when this wrapper owns it and the new pointer differs; the
  /// replacement inherits the flag.
  /// </summary>
  public unsafe void SetInstance(global::Extrema_ExtPExtS* instance)
  {
    if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
    _NativeInstance = instance;
  }

  [Browsable(false)]
  [XmlIgnore]
  public unsafe nint NativeInstancePtr
  {
    get
    {
      nint result = new IntPtr(_NativeInstance);
      // Keeps the wrapper reachable until the pointer has been read.
      GC.KeepAlive(this);
      return result;
    }
    set
    {
      // Zero maps to null, and the old pointer is freed first, when this wrapper owns it and the
      // new pointer differs.
      global::Extrema_ExtPExtS* instance = ((value == IntPtr.Zero) ? null : (global::Extrema_ExtPExtS*)((IntPtr)value).ToPointer());
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
      GC.KeepAlive(this);
    }
  }

  public static unsafe global::Extrema_ExtPExtS* To(IntPtr intPtr)
  {
    if (intPtr == IntPtr.Zero)
    {
      return null;
    }
    return (global::Extrema_ExtPExtS*)(void*)intPtr;
  }

  public virtual object Clone()
  {
    return null;
  }

  [XmlIgnore]
  [Browsable(false)]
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
      // True whenever the pointer is null.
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
    // The other object must be an instance of this wrapper's runtime type. Equality is then the
    // identity of the address.
    if (GetType().IsInstanceOfType(obj))
    {
      GC.KeepAlive(this);
      return _NativeInstance == ((NativeExtSurfaceObject)obj)._NativeInstance;
    }
    return false;
  }

  public override unsafe int GetHashCode()
  {
    // Hashes the address cast to int, so equal wrappers hash alike.
    return (int)_NativeInstance;
  }

  /// <summary>
  /// Throws for any owned pointer unless a subclass overrides it.
  /// </summary>
  protected virtual void DeleteInstance()
  {
    throw new Exception("必须自己实现销毁内存!");
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    ReleaseNativeInstance();
  }

  /// <summary>
  /// Gives the same release path as Dispose for wrappers that were never disposed.
  /// </summary>
  ~NativeExtSurfaceObject()
  {
    Dispose(disposing: false);
  }

  public void Dispose()
  {
    Dispose(disposing: true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}
