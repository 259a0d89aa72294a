/*
 * Ties the lifetime of a native chamfer API object to a .NET wrapper. The base class keeps the raw
 * pointer and an ownership flag. The finalizer, Dispose and both pointer setters all release
 * through DeleteInstance. The base version of DeleteInstance throws, so ChamferApiHandle overrides
 * it to run the native destroy routine and then free the memory. A wrapper that does not own its
 * pointer only forgets it and never frees it.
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
	public abstract class ChamferApiHandleBase : IDisposable, ICloneable {
	  [XmlIgnore]
	  protected unsafe ChFi2d_ChamferAPI * _NativeInstance;

	  [XmlIgnore]
	  protected bool _DeleteOnFinalize;

	  /// <summary>
	  /// Pass false for deleteOnFinalize to wrap an object that other code will free.
	  /// </summary>
	  public unsafe ChamferApiHandleBase(ChFi2d_ChamferAPI * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
		_NativeInstance = instance;
		_DeleteOnFinalize = deleteOnFinalize;
	  }

	  /// <summary>
	  /// This overload takes ownership, so disposing or finalizing the wrapper frees the native
	  /// object.
	  /// </summary>
	  public unsafe ChamferApiHandleBase(ChFi2d_ChamferAPI * instance) {
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	  }

	  ~ChamferApiHandleBase() {
		Destroy();
	  }
	  private void Destroy() {
		ReleaseNative();
	  }

	  /// <summary>
	  /// Frees only an owned, non-null pointer. It then clears the flag and the pointer, so a
	  /// second call sees IsDisposed and does nothing.
	  /// </summary>
	  private unsafe void ReleaseNative() {
		if (false == IsDisposed) {
		  if (_DeleteOnFinalize) {
			DeleteInstance();
		  }

		  _DeleteOnFinalize = false;
		  _NativeInstance = (ChFi2d_ChamferAPI *) 0;
		}
	  }

	  public unsafe void SetInstance(ChFi2d_ChamferAPI * instance) {
		// The current instance is freed only when this wrapper owns it and the new pointer
		// differs.
		if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		// The ownership flag is left unchanged, so the new pointer is freed later only if the old
		// one would have been.
		_NativeInstance = instance;
	  }

	  [XmlIgnore]
	  [Browsable(false)]
	  public unsafe IntPtr NativeInstancePtr {

		get {
		  IntPtr ptr = new IntPtr((ChFi2d_ChamferAPI *) _NativeInstance);
		  // Keeps the wrapper reachable until the pointer is read, so the finalizer cannot free
		  // the object during the call.
		  GC.KeepAlive(this);
		  return ptr;
		}
		set {
		  ChFi2d_ChamferAPI * instance;
		  if (value == IntPtr.Zero) {
			instance = (ChFi2d_ChamferAPI *) 0;
		  }else {
			instance = (ChFi2d_ChamferAPI *) value.ToPointer();
		  }
		  // The setter frees the old instance only when this wrapper owns it and the new pointer
		  // differs before adopting the new pointer.
		  if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		  _NativeInstance = instance;
		  GC.KeepAlive(this);
		}
	  }

	  public static unsafe ChFi2d_ChamferAPI* To(IntPtr intPtr) {
		if (intPtr == IntPtr.Zero) return (ChFi2d_ChamferAPI *) 0;
		return (ChFi2d_ChamferAPI *) intPtr.ToPointer();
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
	  /// Compares only native addresses, not ownership; obj must have this wrapper's runtime type
	  /// or a subtype.
	  /// </summary>
	  [return: MarshalAs(UnmanagedType.U1)]
	  public override unsafe bool Equals(object obj) {
		if (ReferenceEquals(null, obj)) {
		  GC.KeepAlive(this);
		  return false;
		}

		if (GetType().IsInstanceOfType(obj)) {
		  GC.KeepAlive(this);
		  return ( _NativeInstance == ((ChamferApiHandleBase)obj)._NativeInstance );
		}

		return false;
	  }

	  public override unsafe int GetHashCode() {
		return ((int)_NativeInstance);
	  }

	  /// <summary>
	  /// The base version throws, so disposing an owning wrapper whose type does not override this
	  /// raises an exception.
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

	public abstract partial class ChamferApiHandle : ChamferApiHandleBase
	{
	  /// <summary>
	  /// Runs the native destroy routine before Module1.delete releases the block. A null pointer
	  /// makes this a no-op.
	  /// </summary>
	  protected unsafe override void DeleteInstance() {
		ChFi2d_ChamferAPI* current = _NativeInstance;
		if ((ChFi2d_ChamferAPI *)0 != current) {
		  ChFi2d_ChamferAPI * toDelete;
		  toDelete = current;
		  Module1.ChamferApiDestroy(toDelete);
		  Module1.delete((void *)toDelete, 72u);
		  _NativeInstance = (ChFi2d_ChamferAPI *) 0;
		}
	  }
	}
}
