/*
 * Provides the ownership-aware base wrapper for a native fillet API object. It stores a raw
 * pointer and a flag that decides whether release frees that object. Release runs from the
 * finalizer or from Dispose through ReleaseNative, which calls DeleteInstance for owned pointers.
 * The base DeleteInstance throws, so derived types must override it before an owned pointer is
 * released.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
	public abstract class NativeFilletApiBase : IDisposable, ICloneable {
	  [XmlIgnore]
	  protected unsafe ChFi2d_FilletAPI * _NativeInstance;

	  [XmlIgnore]
	  protected bool _DeleteOnFinalize;

	  /// <summary>
	  /// With deleteOnFinalize false, the wrapper only borrows the pointer.
	  /// </summary>
	  public unsafe NativeFilletApiBase(ChFi2d_FilletAPI * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
		_NativeInstance = instance;
		_DeleteOnFinalize = deleteOnFinalize;
	  }

	  /// <summary>
	  /// Assumes ownership, as when the caller created the native object for this wrapper.
	  /// </summary>
	  public unsafe NativeFilletApiBase(ChFi2d_FilletAPI * instance) {
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	  }

	  ~NativeFilletApiBase() {
		Destroy();
	  }
	  private void Destroy() {
		ReleaseNative();
	  }

	  /// <summary>
	  /// Acts only while the pointer is non-null. Clearing both fields afterwards means repeated
	  /// calls, or a finalizer after Dispose, change nothing.
	  /// </summary>
	  private unsafe void ReleaseNative() {
		if (false == IsDisposed) {
		  if (_DeleteOnFinalize) {
			DeleteInstance();
		  }

		  _DeleteOnFinalize = false;
		  _NativeInstance = (ChFi2d_FilletAPI *) 0;
		}
	  }

	  public unsafe void SetInstance(ChFi2d_FilletAPI * instance) {
		// Deletes the current instance only when this wrapper owns it and the new pointer
		// differs before storing the new pointer.
		if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		// Ownership carries over to the adopted pointer because the flag is not touched.
		_NativeInstance = instance;
	  }

	  [XmlIgnore]
	  [Browsable(false)]
	  public unsafe IntPtr NativeInstancePtr {

		get {
		  IntPtr ptr = new IntPtr((ChFi2d_FilletAPI *) _NativeInstance);
		  GC.KeepAlive(this);
		  return ptr;
		}
		set {
		  ChFi2d_FilletAPI * instance;
		  if (value == IntPtr.Zero) {
			instance = (ChFi2d_FilletAPI *) 0;
		  }else {
			instance = (ChFi2d_FilletAPI *) value.ToPointer();
		  }
		  // Replacing the pointer frees the old object only when this wrapper owns it and the
		  // new pointer differs.
		  if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		  _NativeInstance = instance;
		  // Prevents the wrapper from being finalized while the new pointer is being stored.
		  GC.KeepAlive(this);
		}
	  }

	  public static unsafe ChFi2d_FilletAPI* To(IntPtr intPtr) {
		if (intPtr == IntPtr.Zero) return (ChFi2d_FilletAPI *) 0;
		return (ChFi2d_FilletAPI *) intPtr.ToPointer();
	  }

	  public virtual object Clone() {
		  return null;
	  }

	  [XmlIgnore]
	  [Browsable(false)]
	  public virtual bool IsNULL {
		[return: MarshalAs(UnmanagedType.U1)]
		get { return IsDisposed; }
	  }
	  [XmlIgnore]
	  [Browsable(false)]
	  public virtual unsafe bool IsDisposed {
		// Always true after release or after the pointer is set to IntPtr.Zero.
		[return: MarshalAs(UnmanagedType.U1)]
		get { return !(this != null && null != _NativeInstance); }
	  }

	  [XmlIgnore]
	  [Browsable(false)]
	  public bool DeleteOnFinalize {
		[return: MarshalAs(UnmanagedType.U1)]
		get { return _DeleteOnFinalize; }
		set { _DeleteOnFinalize = value; }
	  }

	  /// <summary>
	  /// Returns false for null or for an object not of this runtime type or a subtype. Otherwise
	  /// the native addresses decide equality.
	  /// </summary>
	  [return: MarshalAs(UnmanagedType.U1)]
	  public override unsafe bool Equals(object obj) {
		if (ReferenceEquals(null, obj)) {
		  GC.KeepAlive(this);
		  return false;
		}

		if (GetType().IsInstanceOfType(obj)) {
		  GC.KeepAlive(this);
		  return ( _NativeInstance == ((NativeFilletApiBase)obj)._NativeInstance );
		}

		return false;
	  }

	  public override unsafe int GetHashCode() {
		return ((int)_NativeInstance);
	  }

	  /// <summary>
	  /// Derived wrappers must override this; the base version throws.
	  /// </summary>
	  protected virtual void DeleteInstance() {
		throw new Exception("必须自己实现销毁内存!");
	  }

	  [HandleProcessCorruptedStateExceptions]
	  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
		if (A_0) {
		  ReleaseNative();
		}else {
		  ReleaseNative();
		}
	  }

	  public  void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	  }

	  public enum InitMode {
			Uninitialized = 0
	  }
	}
}
