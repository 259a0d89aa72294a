using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;
namespace NativeHandles {
/// <summary>
/// 表示基于<see cref="GeomConvert_ApproxSurface"/>封装的类
/// </summary>
public unsafe abstract class ApproxSurfaceHandleBase : object, IDisposable, ICloneable {

	public enum InitMode {
		Uninitialized=0
	}

	/// <summary>
	/// 拥有内部实例指针的所有权
	/// </summary>
	[XmlIgnore]
	protected GeomConvert_ApproxSurface* _NativeInstance;
	/// <summary>
	/// 释放时销毁对象
	/// </summary>
	[XmlIgnore]
	protected bool _DeleteOnFinalize;
	/// <summary>
	/// With deleteOnFinalize false, dispose only forgets the pointer and does not free it.
	/// </summary>
	public ApproxSurfaceHandleBase (GeomConvert_ApproxSurface* instance,bool deleteOnFinalize) : base() {
		_NativeInstance=instance;
		_DeleteOnFinalize=deleteOnFinalize;
	} // public ApproxSurfaceHandleBase (GeomConvert_ApproxSurface* instance,bool deleteOnFinalize) : base()
	/// <summary>
	/// This form always takes ownership of the instance.
	/// </summary>
	public ApproxSurfaceHandleBase (GeomConvert_ApproxSurface* instance) : base() {
		_NativeInstance=instance;
		_DeleteOnFinalize=true;
	} // public ApproxSurfaceHandleBase (GeomConvert_ApproxSurface* instance) : base()
	/// <summary>
	/// Idempotent: the pointer is zeroed, so IsDisposed turns true and repeat calls do nothing.
	/// </summary>
	private void ReleaseInstance () {
		if(!IsDisposed) {
			if(_DeleteOnFinalize) {
				DeleteInstance();
			}
			_DeleteOnFinalize=false;
			_NativeInstance=(GeomConvert_ApproxSurface*)0;
		}
	}
	/// <summary>
	/// Frees the current instance before storing the new one, only when this wrapper owns it and
	/// the new pointer differs. The flag is left unchanged.
	/// </summary>
	public void SetInstance (GeomConvert_ApproxSurface* instance) {
		if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		_NativeInstance=instance;
	} // public void SetInstance (GeomConvert_ApproxSurface* instance)
	/// <summary>
	/// <see cref="GeomConvert_ApproxSurface"/>指针 
	/// </summary>
	[XmlIgnore()]
	[Browsable(false)]
	public IntPtr NativeInstancePtr {
		get {
			// KeepAlive holds the wrapper until the pointer has been read.
			IntPtr instanceFromManagedObject=(IntPtr)((IntPtr)_NativeInstance);
			GC.KeepAlive(this);

			return instanceFromManagedObject;
		}
		set {
			GeomConvert_ApproxSurface* instance;
			System.IntPtr intPtr=value;
			if(intPtr==System.IntPtr.Zero) {
				instance=(GeomConvert_ApproxSurface*)0;
			} else {
				instance=(GeomConvert_ApproxSurface*)intPtr.ToPointer();
			}
			// The old instance is freed, when this wrapper owns it and the new pointer
			// differs, before the new one is stored. Zero leaves the wrapper disposed.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance=instance;
			GC.KeepAlive(this);
		}
	}
	public static GeomConvert_ApproxSurface* To (IntPtr intPtr) {
		if(intPtr==IntPtr.Zero) {
			return(GeomConvert_ApproxSurface*)0;
		}

		return (GeomConvert_ApproxSurface*)intPtr.ToPointer();
	}
	/// <summary>
	/// Returns null here. Subclasses override it.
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
			// A zero pointer is the disposed state.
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
	/// Equal only for the same native pointer, and only when obj is an instance of this runtime
	/// type.
	/// </summary>
	public override bool Equals (object obj) {
		if(object.ReferenceEquals(null,obj)) {
			GC.KeepAlive(this);
			return false;
		}
		// 检查传入的对象继承关系
		if(GetType().IsInstanceOfType(obj)) {
			GC.KeepAlive(this);

			ApproxSurfaceHandleBase w=(ApproxSurfaceHandleBase)obj;
			return(_NativeInstance==w._NativeInstance);
		} else {
			return false;
		}
	} // public override bool Equals (object obj)
	public override int GetHashCode() {
		// The hash is the pointer cast to int, which matches Equals.
		return(int)_NativeInstance;
	}
	/// <summary>
	/// Concrete wrappers must override this. The base cannot free the native type.
	/// </summary>
	protected virtual void DeleteInstance() {
		throw new Exception("必须自己实现销毁内存!");
	} // protected virtual void DeleteInstance()
	/// <summary>
	/// Disposing and finalizing follow the same release path.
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
		// Suppressing finalization after release stops the GC from releasing a second time.
		GC.KeepAlive(this);
	}
	~ApproxSurfaceHandleBase () {
		Dispose (false);
	}
}
} // NativeHandles
