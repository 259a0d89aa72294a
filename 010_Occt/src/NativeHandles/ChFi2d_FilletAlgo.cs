/*
 * Manages the lifetime of a native fillet algorithm object through a .NET wrapper that holds a
 * pointer and an ownership flag. The finalizer and Dispose both reach ReleaseNative, which frees
 * only owned pointers and then nulls the state. Freeing goes through DeleteInstance.
 * FilletAlgoHandle overrides it to call the native destroy routine and then free the memory. The
 * base version throws instead.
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
	public abstract class NativeFilletAlgoBase : IDisposable, ICloneable {
	  [XmlIgnore]
	  protected unsafe ChFi2d_FilletAlgo * _NativeInstance;

	  [XmlIgnore]
	  protected bool _DeleteOnFinalize;

	  /// <summary>
	  /// The caller sets ownership here; false means the wrapper never frees the object.
	  /// </summary>
	  public unsafe NativeFilletAlgoBase(ChFi2d_FilletAlgo * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
		_NativeInstance = instance;
		_DeleteOnFinalize = deleteOnFinalize;
	  }

	  /// <summary>
	  /// Defaults to ownership, so the native object is freed when the wrapper is released.
	  /// </summary>
	  public unsafe NativeFilletAlgoBase(ChFi2d_FilletAlgo * instance) {
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	  }

	  ~NativeFilletAlgoBase() {
		Destroy();
	  }
	  private void Destroy() {
		ReleaseNative();
	  }

	  /// <summary>
	  /// Nulling the pointer afterwards makes IsDisposed true, so the finalizer does nothing after
	  /// an explicit Dispose.
	  /// </summary>
	  private unsafe void ReleaseNative() {
		if (false == IsDisposed) {
		  if (_DeleteOnFinalize) {
			DeleteInstance();
		  }

		  _DeleteOnFinalize = false;
		  _NativeInstance = (ChFi2d_FilletAlgo *) 0;
		}
	  }

	  public unsafe void SetInstance(ChFi2d_FilletAlgo * instance) {
		// Deletes the current instance, when owned and different, before storing the new pointer.
		if (_DeleteOnFinalize && _NativeInstance != instance) {
		  DeleteInstance();
		}
		// The new pointer inherits the current ownership flag unchanged.
		_NativeInstance = instance;
	  }

	  [XmlIgnore]
	  [Browsable(false)]
	  public unsafe IntPtr NativeInstancePtr {

		get {
		  IntPtr ptr = new IntPtr((ChFi2d_FilletAlgo *) _NativeInstance);
		  GC.KeepAlive(this);
		  return ptr;
		}
		set {
		  ChFi2d_FilletAlgo * instance;
		  if (value == IntPtr.Zero) {
			instance = (ChFi2d_FilletAlgo *) 0;
		  }else {
			instance = (ChFi2d_FilletAlgo *) value.ToPointer();
		  }
		  // Replacing the pointer frees the old object when this wrapper owns it and it differs.
		  if (_DeleteOnFinalize && _NativeInstance != instance) {
			DeleteInstance();
		  }
		  _NativeInstance = instance;
		  GC.KeepAlive(this);
		}
	  }

	  /// <summary>
	  /// IntPtr.Zero becomes a null pointer; any other value is reinterpreted without checks.
	  /// </summary>
	  public static unsafe ChFi2d_FilletAlgo* To(IntPtr intPtr) {
		if (intPtr == IntPtr.Zero) return (ChFi2d_FilletAlgo *) 0;
		return (ChFi2d_FilletAlgo *) intPtr.ToPointer();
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

	  [return: MarshalAs(UnmanagedType.U1)]
	  public override unsafe bool Equals(object obj) {
		if (ReferenceEquals(null, obj)) {
		  GC.KeepAlive(this);
		  return false;
		}

		if (GetType().IsInstanceOfType(obj)) {
		  GC.KeepAlive(this);
		  return ( _NativeInstance == ((NativeFilletAlgoBase)obj)._NativeInstance );
		}

		return false;
	  }

	  /// <summary>
	  /// Built from the pointer value, so wrappers that Equals treats as equal get the same hash.
	  /// </summary>
	  public override unsafe int GetHashCode() {
		return ((int)_NativeInstance);
	  }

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
		// Suppressing finalization after release keeps the finalizer from running the same release
		// path a second time.
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	  }

	  public enum InitMode {
			Uninitialized = 0
	  }
	}

	public abstract partial class FilletAlgoHandle : NativeFilletAlgoBase
	{
	  /// <summary>
	  /// Destroys the native object, frees its block through Module1.delete and clears the pointer.
	  /// It does nothing when the pointer is already null.
	  /// </summary>
	  protected unsafe override void DeleteInstance() {
		ChFi2d_FilletAlgo* current = _NativeInstance;
		if ((ChFi2d_FilletAlgo *)0 != current) {
		  ChFi2d_FilletAlgo * toDelete;
		  toDelete = current;
		  Module1.FilletAlgoDestroy(toDelete);
		  Module1.delete((void *)toDelete, 136u);
		  _NativeInstance = (ChFi2d_FilletAlgo *) 0;
		}
	  }
	}
}
