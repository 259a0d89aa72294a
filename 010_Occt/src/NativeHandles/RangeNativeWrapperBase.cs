namespace NativeHandles {
using System; // IntPtr
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Occt;

/// <summary>
/// Wrapper class for encapsulating unmanaged types
/// </summary>
public abstract class RangeNativeWrapperBase : IDisposable, System.ICloneable {
  [XmlIgnore()]
  protected unsafe global::IntTools_Range* _NativeInstance;
  [XmlIgnore()]
  protected bool _DeleteOnFinalize;

  /// <summary>
  /// Overloaded constructor for <see cref="NativeHandles.RangeNativeWrapperBase">RangeNativeWrapperBase</see>
  /// </summary>
  public unsafe RangeNativeWrapperBase(global::IntTools_Range* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
    _NativeInstance = instance;
    _DeleteOnFinalize = deleteOnFinalize;
  }

  /// <summary>
  /// Overloaded constructor for <see cref="NativeHandles.RangeNativeWrapperBase">RangeNativeWrapperBase</see>
  /// </summary>
  public unsafe RangeNativeWrapperBase(global::IntTools_Range* instance) {
    _NativeInstance = instance;
    // With this constructor, the wrapper owns the native range and frees it.
    _DeleteOnFinalize = true;
  }

  private unsafe void ReleaseNative() {
    // Because IsDisposed becomes true once the pointer is null, a second release does nothing.
    if(!IsDisposed) {
      if(_DeleteOnFinalize)
        DeleteInstance();
      // Clearing the flag and the pointer means a later Dispose cannot delete the native object
      // twice.
      _DeleteOnFinalize = false;
      _NativeInstance = null;
    }
  }

  /// <summary>
  /// Set the instance of the wrapper to native <paramref name="instance"/>,
  /// the default behavior is to delete the old instance when this wrapper
  /// owns it and the new pointer differs
  /// </summary>
  public unsafe void SetInstance(global::IntTools_Range* instance) {
    // The old instance is deleted only when this wrapper owns it and the new pointer differs.
    if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
    _NativeInstance = instance;
  }

  /// <summary>
  /// Return the pointer to the native class
  /// </summary>
  [Browsable(false)]
  [XmlIgnore()]
  public unsafe IntPtr NativeInstancePtr {
    get {
      IntPtr itk_result = new System.IntPtr(_NativeInstance);
      GC.KeepAlive(this);
      return itk_result;
    }
    set {
      global::IntTools_Range* arg0;
      IntPtr arg1 = value;
      if(arg1 == System.IntPtr.Zero) {
        arg0 = null;
      } else {
        arg0 = (global::IntTools_Range*)arg1.ToPointer();
      }
      // Assigning the pointer also deletes the previous native instance, only when this
      // wrapper owns it and the new pointer differs.
      if(_DeleteOnFinalize && arg0 != _NativeInstance) DeleteInstance();
      _NativeInstance = arg0;
      GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// Helper method to cast the pointer <paramref name="intPtr"/> to native type
  /// </summary>
  /// <returns>the default value for <see cref="System.IntPtr">IntPtr</see> if <paramref name="intPtr"/> equals the default value for <see cref="System.IntPtr">IntPtr</see>,
  /// else <paramref name="intPtr"/> cast to the native type</returns>
  public static unsafe global::IntTools_Range* To(IntPtr intPtr) {
    if(intPtr == System.IntPtr.Zero) {
      return default(global::IntTools_Range*);
    }
    return (global::IntTools_Range*)intPtr.ToPointer();
  }

  public virtual object Clone() {
    return null; // should never invoke this
  }

  /// <summary>
  /// Checks if the object is null
  /// </summary>
  [Browsable(false)]
  [XmlIgnore()]
  public virtual bool IsNULL {
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      return IsDisposed;
    }
  }

  /// <summary>
  /// Checks if the object has already been disposed
  /// </summary>
  [Browsable(false)]
  [XmlIgnore()]
  public virtual unsafe bool IsDisposed {
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      // A wrapper counts as disposed whenever its native pointer is null.
      return !((null != this) && (null != _NativeInstance));
    }
  }

  /// <summary>
  /// Returns whether the wrapper should immediately destroy the
  /// encapsulated unmanaged type in it's constructor, defaults to
  /// <b>true</b>
  /// </summary>
  [Browsable(false)]
  [XmlIgnore()]
  public bool DeleteOnFinalize {
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      return _DeleteOnFinalize;
    }
    [param: MarshalAs(UnmanagedType.U1)]
    set {
      _DeleteOnFinalize = value;
    }
  }

  /// <summary>
  /// Check for equality agains <paramref name="obj"/>
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj) {
    if (ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
    // Two wrappers are equal when they share a type-compatible class and point to the same native
    // address.
    if (GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return (this._NativeInstance == ((RangeNativeWrapperBase)obj)._NativeInstance); }
    return false;
  }

  public override unsafe int GetHashCode() {
    // The hash is the native address narrowed to an int, which matches Equals.
    return (int)_NativeInstance;
  }

  protected virtual void DeleteInstance() {
    throw new Exception("必须自己实现销毁内存!");
  }

  /// <summary>
  /// Destroy the contained unmanaged instance
  /// </summary>
  [HandleProcessCorruptedStateExceptions()]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
    // The native object is released whether disposing is true or false.
    ReleaseNative();
  }

  /// <summary>
  /// Call this method to release memory manually, without having to rely on the GC
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
    System.GC.KeepAlive(this);
  }

  /// <summary>Release memory when the GC collects this wrapper</summary>
  ~RangeNativeWrapperBase() {
    Dispose(false);
  }

  /// <summary>
  /// InitMode
  /// </summary>
  public enum InitMode : int {
        Uninitialized = 0,
  }
}
}
