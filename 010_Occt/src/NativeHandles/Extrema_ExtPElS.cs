/*
 * Holds a pointer to a native Extrema_ExtPElS together with a flag that says whether this wrapper
 * must release it. The constructors, SetInstance and the NativeInstancePtr setter change that
 * pair. Dispose and the finalizer both go through ReleaseNativeInstance, which calls
 * DeleteInstance only for an owned pointer and then clears both fields. OwnedNativeSurfaceObject
 * provides the DeleteInstance that the base leaves throwing, and it passes the address to
 * Module1.bpiv.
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

public abstract class NativeSurfaceObject:IDisposable, ICloneable
{
  public enum InitMode
  {
    Uninitialized = 0
  }

  [XmlIgnore]
  protected unsafe global::Extrema_ExtPElS* _NativeInstance;

  /// <summary>
  /// Decides whether disposal or replacement of the pointer calls DeleteInstance. It can be changed
  /// at any time through DeleteOnFinalize.
  /// </summary>
  [XmlIgnore]
  protected bool _DeleteOnFinalize;

  public unsafe NativeSurfaceObject(global::Extrema_ExtPElS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = deleteOnFinalize;
  }

  /// <summary>
  /// This constructor defaults to ownership, in contrast to the two-argument form, where the caller
  /// chooses.
  /// </summary>
  public unsafe NativeSurfaceObject(global::Extrema_ExtPElS* instance)
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = true;
  }

  /// <summary>
  /// IsDisposed guards the body, so only the first call for a given pointer can reach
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
      // Clearing the flag as well as the pointer means a pointer assigned later is not owned
      // unless DeleteOnFinalize is set again.
      _DeleteOnFinalize = false;
      _NativeInstance = null;
    }
  }

  /// <summary>
  /// The old instance is freed only when this wrapper owns it and the new pointer differs; the
  /// new pointer keeps the current ownership flag.
  /// </summary>
  public unsafe void SetInstance(global::Extrema_ExtPElS* instance)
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
      // Keeps this object alive past the read, so the finalizer cannot run and null the pointer
      // first.
      GC.KeepAlive(this);
      return result;
    }
    set
    {
      // IntPtr.Zero becomes null; the old instance is freed, when this wrapper owns it and the new
      // pointer differs, before the swap.
      global::Extrema_ExtPElS* instance = ((value == IntPtr.Zero) ? null : (global::Extrema_ExtPElS*)((IntPtr)value).ToPointer());
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
      GC.KeepAlive(this);
    }
  }

  public static unsafe global::Extrema_ExtPElS* To(IntPtr intPtr)
  {
    if (intPtr == IntPtr.Zero)
    {
      return null;
    }
    return (global::Extrema_ExtPElS*)(void*)intPtr;
  }

  /// <summary>
  /// The base gives no copy. The Occt wrapper overrides this method.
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

  [XmlIgnore]
  [Browsable(false)]
  public virtual unsafe bool IsDisposed
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      // Disposed simply means the pointer is null. A wrapper built over a null pointer therefore
      // counts as disposed from the start.
      return !(null != this && _NativeInstance != null);
    }
  }

  [Browsable(false)]
  [XmlIgnore]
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
    // The check uses the runtime type of this wrapper, and a match compares addresses only.
    if (GetType().IsInstanceOfType(obj))
    {
      GC.KeepAlive(this);
      return _NativeInstance == ((NativeSurfaceObject)obj)._NativeInstance;
    }
    return false;
  }

  public override unsafe int GetHashCode()
  {
    // Hashes by the address cast to int, which keeps the hash consistent with Equals.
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

  ~NativeSurfaceObject()
  {
    Dispose(false);
  }
}
public abstract partial class OwnedNativeSurfaceObject : NativeSurfaceObject
{
  /// <summary>
  /// Nulls the field after Module1.bpiv, so the caller in ReleaseNativeInstance sees a pointer that
  /// has already been handed off.
  /// </summary>
  protected override unsafe void DeleteInstance()
  {
    global::Extrema_ExtPElS* nativeInstance = _NativeInstance;
    if (nativeInstance != null)
    {
      Module1.bpiv(nativeInstance);
      _NativeInstance = null;
    }
  }
}
