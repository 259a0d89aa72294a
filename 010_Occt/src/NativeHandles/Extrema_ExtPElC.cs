/*
 * Wraps a raw pointer to a native Extrema_ExtPElC so that managed code can hold it, compare it and
 * release it. The pointer and the ownership flag are the shared state. Constructors set both.
 * SetInstance and NativeInstancePtr swap the pointer. Dispose and the finalizer release it through
 * ReleaseNativeInstance, which calls DeleteInstance only while the flag is set. The base
 * DeleteInstance throws, so a wrapper that owns its pointer relies on OwnedNativeExtPElCObject,
 * whose override passes the pointer to Module1.bpiv.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles;

public abstract class NativeExtPElCObject:IDisposable, ICloneable
{
  public enum InitMode
  {
    Uninitialized = 0
  }

  [XmlIgnore]
  protected unsafe global::Extrema_ExtPElC* _NativeInstance;

  /// <summary>
  /// While true, releasing or replacing the pointer goes through DeleteInstance. While false, the
  /// native object is left alone.
  /// </summary>
  [XmlIgnore]
  protected bool _DeleteOnFinalize;

  public unsafe NativeExtPElCObject(global::Extrema_ExtPElC* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = deleteOnFinalize;
  }

  /// <summary>
  /// With no flag given, the wrapper owns the pointer, so disposing it calls DeleteInstance.
  /// </summary>
  public unsafe NativeExtPElCObject(global::Extrema_ExtPElC* instance)
  {
    _NativeInstance = instance;
    _DeleteOnFinalize = true;
  }

  /// <summary>
  /// After this runs the pointer is null and the flag is false, so a second Dispose or the
  /// finalizer does nothing, and a later SetInstance deletes nothing.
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
  /// The old instance is freed only when this wrapper owns it and the new pointer differs, and
  /// the new pointer inherits the current ownership flag.
  /// </summary>
  public unsafe void SetInstance(global::Extrema_ExtPElC* instance)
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
      // Keeps the wrapper reachable until the address has been read, so the finalizer cannot
      // release the native object in the middle of the read.
      GC.KeepAlive(this);
      return result;
    }
    set
    {
      // IntPtr.Zero maps to a null pointer, which leaves the wrapper disposed once the old
      // instance is freed, when this wrapper owns it.
      global::Extrema_ExtPElC* instance = ((value == IntPtr.Zero) ? null : (global::Extrema_ExtPElC*)((IntPtr)value).ToPointer());
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
      GC.KeepAlive(this);
    }
  }

  public static unsafe global::Extrema_ExtPElC* To(IntPtr intPtr)
  {
    if (intPtr == IntPtr.Zero)
    {
      return null;
    }
    return (global::Extrema_ExtPElC*)(void*)intPtr;
  }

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
    // Equal only when obj is an instance of this wrapper's runtime type and both wrappers hold the
    // same address.
    if (GetType().IsInstanceOfType(obj))
    {
      GC.KeepAlive(this);
      return _NativeInstance == ((NativeExtPElCObject)obj)._NativeInstance;
    }
    return false;
  }

  public override unsafe int GetHashCode()
  {
    // The address is cast to int, so wrappers that Equals matches get the same hash.
    return (int)_NativeInstance;
  }

  /// <summary>
  /// Any wrapper that does not override this throws here when it owns its pointer and is disposed
  /// or has its pointer replaced.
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

  ~NativeExtPElCObject()
  {
    Dispose(disposing: false);
  }
}
public abstract partial class OwnedNativeExtPElCObject : NativeExtPElCObject
{
  /// <summary>
  /// A null pointer is skipped. Clearing the field after Module1.bpiv keeps the same address from
  /// being passed on again.
  /// </summary>
  protected override unsafe void DeleteInstance()
  {
    global::Extrema_ExtPElC* nativeInstance = _NativeInstance;
    if (nativeInstance != null)
    {
      Module1.bpiv(nativeInstance);
      _NativeInstance = null;
    }
  }
}
