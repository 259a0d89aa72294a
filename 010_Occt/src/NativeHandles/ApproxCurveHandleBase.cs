using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;
namespace NativeHandles {
/// <summary>
/// 表示基于<see cref="GeomConvert_ApproxCurve"/>封装的类
/// </summary>
public unsafe abstract class ApproxCurveHandleBase : object, IDisposable, ICloneable {

	public enum InitMode {
		Uninitialized=0
	}

	/// <summary>
	/// 拥有内部实例指针的所有权
	/// </summary>
	[XmlIgnore]
	protected GeomConvert_ApproxCurve* _NativeInstance;
	/// <summary>
	/// 释放时销毁对象
	/// </summary>
	[XmlIgnore]
	protected bool _DeleteOnFinalize;
	/// <summary>
	/// The caller chooses ownership: with deleteOnFinalize false, disposing only drops the pointer
	/// and leaves the native object alive.
	/// </summary>
	public ApproxCurveHandleBase (GeomConvert_ApproxCurve* instance,bool deleteOnFinalize) : base() {
		_NativeInstance=instance;
		_DeleteOnFinalize=deleteOnFinalize;
	} // public ApproxCurveHandleBase (GeomConvert_ApproxCurve* instance,bool deleteOnFinalize) : base()
	/// <summary>
	/// The single-argument form always takes ownership, so disposing frees the instance.
	/// </summary>
	public ApproxCurveHandleBase (GeomConvert_ApproxCurve* instance) : base() {
		_NativeInstance=instance;
		_DeleteOnFinalize=true;
	} // public ApproxCurveHandleBase (GeomConvert_ApproxCurve* instance) : base()
	/// <summary>
	/// Runs once per pointer: after the first call the pointer is zero, IsDisposed is true, and
	/// later calls do nothing. The flag is cleared even when nothing was freed.
	/// </summary>
	private void ReleaseInstance () {
		if(!IsDisposed) {
			if(_DeleteOnFinalize) {
				DeleteInstance();
			}
			_DeleteOnFinalize=false;
			_NativeInstance=(GeomConvert_ApproxCurve*)0;
		}
	}
	/// <summary>
	/// The current instance goes through DeleteInstance before the new pointer is stored, only
	/// when this wrapper owns it and the new pointer differs. The ownership flag keeps its value.
	/// </summary>
	public void SetInstance (GeomConvert_ApproxCurve* instance) {
		if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		_NativeInstance=instance;
	} // public void SetInstance (GeomConvert_ApproxCurve* instance)
	/// <summary>
	/// <see cref="GeomConvert_ApproxCurve"/>指针 
	/// </summary>
	[XmlIgnore()]
	[Browsable(false)]
	public IntPtr NativeInstancePtr {
		get {
			// KeepAlive keeps this wrapper reachable until the pointer has been read.
			IntPtr instanceFromManagedObject=(IntPtr)((IntPtr)_NativeInstance);
			GC.KeepAlive(this);

			return instanceFromManagedObject;
		}
		set {
			GeomConvert_ApproxCurve* instance;
			System.IntPtr intPtr=value;
			if(intPtr==System.IntPtr.Zero) {
				instance=(GeomConvert_ApproxCurve*)0;
			} else {
				instance=(GeomConvert_ApproxCurve*)intPtr.ToPointer();
			}
			// As in SetInstance, the old instance is freed, when this wrapper owns it and
			// the new pointer differs, before the new pointer is taken. Assigning
			// IntPtr.Zero leaves the wrapper disposed.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance=instance;
			GC.KeepAlive(this);
		}
	}
	public static GeomConvert_ApproxCurve* To (IntPtr intPtr) {
		if(intPtr==IntPtr.Zero) {
			return(GeomConvert_ApproxCurve*)0;
		}

		return (GeomConvert_ApproxCurve*)intPtr.ToPointer();
	}
	/// <summary>
	/// Returns null here. Derived classes supply their own copy.
	/// </summary>
	public virtual object Clone () {
		object __retval=null;
		return __retval;
	}
	[XmlIgnore()]
	[Browsable(false)]
	public virtual bool IsNULL {
		get {
			return IsDisposed;
		}
	}
	[XmlIgnore()]
	[Browsable(false)]
	public virtual bool IsDisposed {
		get {
			// A zero pointer counts as disposed, so a wrapper built over a null pointer reports
			// disposed from the start.
			return null==this || IntPtr.Zero==(IntPtr)_NativeInstance;
		}
	}
	/// <summary>
	/// 释放时销毁对象
	/// </summary>
	[Browsable(false),XmlIgnore()]
	public bool DeleteOnFinalize {
		get {
			return _DeleteOnFinalize;
		}
		set {
			_DeleteOnFinalize=value;
		}
	}
	/// <summary>
	/// Two wrappers are equal only when they hold the same native pointer. Obj must be an instance
	/// of this wrapper's runtime type.
	/// </summary>
	public override bool Equals (object obj) {
		if(object.ReferenceEquals(null,obj)) {
			GC.KeepAlive(this);
			return false;
		}
		// 检查传入的对象继承关系
		if(GetType().IsInstanceOfType(obj)) {
			GC.KeepAlive(this);

			ApproxCurveHandleBase w=(ApproxCurveHandleBase)obj;
			return(_NativeInstance==w._NativeInstance);
		} else {
			return false;
		}
	} // public override bool Equals (object obj)
	public override int GetHashCode() {
		// Hashes the pointer value cast to int, so wrappers that are equal get the same hash.
		return(int)_NativeInstance;
	}
	/// <summary>
	/// Every concrete wrapper must override this to free its native type. The base has no way to do
	/// it.
	/// </summary>
	protected virtual void DeleteInstance() {
		throw new Exception("必须自己实现销毁内存!");
	} // protected virtual void DeleteInstance()
	/// <summary>
	/// Both branches release the instance the same way.
	/// </summary>
	[HandleProcessCorruptedStateExceptions()]
	protected virtual void Dispose (bool disposing) {
		// 确保此代码只执行一次
		//  如果Dispose被调用的话
		if(disposing) {
			// 无终结
			ReleaseInstance();
		} else {
			ReleaseInstance();
		}
	}
	public void Dispose () {
		/// 源对象没有终结
		Dispose(true);
		// 不需要终结
		GC.SuppressFinalize(this);
		// Finalization is suppressed after release so the GC does not release a second time.
		GC.KeepAlive(this);
	}
	~ApproxCurveHandleBase () {
		Dispose (false);
	}
}
} // NativeHandles
