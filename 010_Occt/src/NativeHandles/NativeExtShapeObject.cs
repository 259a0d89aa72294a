/*
 * Wraps a pointer to a native Extrema_ExtSS with a flag saying whether this wrapper releases it.
 * The constructors set the pair, and SetInstance and the NativeInstancePtr setter replace the
 * pointer. Dispose and the finalizer reach ReleaseNativeInstance, which calls DeleteInstance only
 * when the flag is set and then clears both fields. OwnedNativeExtShapeObject overrides the
 * throwing base DeleteInstance. Unlike the other owned wrappers, it makes two calls, Module1.avwc
 * and then Module1.bpiv, on the same address.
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

public abstract class NativeExtShapeObject:IDisposable, ICloneable
{
  public enum InitMode
  {
    Uninitialized = 0
  }

  [XmlIgnore]
  protected unsafe global::Extrema_ExtSS* _NativeInstance;

  /// <summary>
  /// Controls whether DeleteInstance runs on release or on replacement of the pointer.
  /// </summary>
  [XmlIgnore]
  protected bool _DeleteOnFinalize;

  public unsafe NativeExtShapeObject(global::Extrema_ExtSS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = deleteOnFinalize;
  }

  /// <summary>
  /// Ownership is assumed when no flag is passed.
  /// </summary>
  public unsafe NativeExtShapeObject(global::Extrema_ExtSS* instance)
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = true;
  }

  /// <summary>
  /// Guarded by IsDisposed, so the pointer is released at most once and both fields end up cleared.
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
  /// Frees the old instance only when this wrapper owns it and the new pointer differs, and
  /// the new pointer keeps the current flag.
  /// </summary>
  public unsafe void SetInstance(global::Extrema_ExtSS* instance)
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
      // Holds the wrapper alive until the address has been copied out, so finalization cannot
      // interfere.
      GC.KeepAlive(this);
      return result;
    }
    set
    {
      // Zero maps to null; the previous instance is freed, when this wrapper owns it and the new
      // pointer differs, before being replaced.
      global::Extrema_ExtSS* instance = ((value == IntPtr.Zero) ? null : (global::Extrema_ExtSS*)((IntPtr)value).ToPointer());
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
      GC.KeepAlive(this);
    }
  }

  public static unsafe global::Extrema_ExtSS* To(IntPtr intPtr)
  {
    if (intPtr == IntPtr.Zero)
    {
      return null;
    }
    return (global::Extrema_ExtSS*)(void*)intPtr;
  }

  /// <summary>
  /// The base returns null for any subclass that does not override it.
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
      // Reports disposed whenever the native pointer is null, including a wrapper constructed over
      // null.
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
    // Compares addresses only after obj passes a type check against this wrapper's runtime type.
    if (GetType().IsInstanceOfType(obj))
    {
      GC.KeepAlive(this);
      return _NativeInstance == ((NativeExtShapeObject)obj)._NativeInstance;
    }
    return false;
  }

  public override unsafe int GetHashCode()
  {
    // The hash is the address cast to int, in line with Equals.
    return (int)_NativeInstance;
  }

  /// <summary>
  /// Throws unless a subclass overrides it, which matters whenever an owned pointer is released or
  /// swapped.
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

  public void Dispose()
  {
    Dispose(disposing: true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  ~NativeExtShapeObject()
  {
    Dispose(disposing: false);
  }
}
public abstract partial class OwnedNativeExtShapeObject : NativeExtShapeObject
{
  protected override unsafe void DeleteInstance()
  {
    global::Extrema_ExtSS* nativeInstance = _NativeInstance;
    if (nativeInstance != null)
    {
      // Module1.avwc comes before Module1.bpiv on the same address. The field is nulled only after
      // both calls.
      Module1.avwc(nativeInstance);
      Module1.bpiv(nativeInstance);
      _NativeInstance = null;
    }
  }
}
