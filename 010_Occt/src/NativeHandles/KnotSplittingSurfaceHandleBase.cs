using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;
namespace NativeHandles {
/// <summary>
/// 表示基于<see cref="GeomConvert_BSplineSurfaceKnotSplitting"/>封装的类
/// </summary>
public unsafe abstract class KnotSplittingSurfaceHandleBase : object, IDisposable, ICloneable {

	public enum InitMode {
		Uninitialized=0
	}

	/// <summary>
	/// 拥有内部实例指针的所有权
	/// </summary>
	[XmlIgnore]
	protected GeomConvert_BSplineSurfaceKnotSplitting* _NativeInstance;
	/// <summary>
	/// 释放时销毁对象
	/// </summary>
	[XmlIgnore]
	protected bool _DeleteOnFinalize;
	/// <summary>
	/// Caller-chosen ownership: false leaves the native object alive after dispose.
	/// </summary>
	public KnotSplittingSurfaceHandleBase (GeomConvert_BSplineSurfaceKnotSplitting* instance,bool deleteOnFinalize) : base() {
		_NativeInstance=instance;
		_DeleteOnFinalize=deleteOnFinalize;
	} // public KnotSplittingSurfaceHandleBase (GeomConvert_BSplineSurfaceKnotSplitting* instance,bool deleteOnFinalize) : base()
	/// <summary>
	/// The single-argument form always owns the instance.
	/// </summary>
	public KnotSplittingSurfaceHandleBase (GeomConvert_BSplineSurfaceKnotSplitting* instance) : base() {
		_NativeInstance=instance;
		_DeleteOnFinalize=true;
	} // public KnotSplittingSurfaceHandleBase (GeomConvert_BSplineSurfaceKnotSplitting* instance) : base()
	/// <summary>
	/// Runs at most once per pointer. Zeroing it turns IsDisposed true so repeat calls do nothing.
	/// </summary>
	private void ReleaseInstance () {
		if(!IsDisposed) {
			if(_DeleteOnFinalize) {
				DeleteInstance();
			}
			_DeleteOnFinalize=false;
			_NativeInstance=(GeomConvert_BSplineSurfaceKnotSplitting*)0;
		}
	}
	/// <summary>
	/// Frees the current instance only when this wrapper owns it and the new pointer differs, then
	/// stores the new pointer with the flag left as is.
	/// </summary>
	public void SetInstance (GeomConvert_BSplineSurfaceKnotSplitting* instance) {
		if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		_NativeInstance=instance;
	} // public void SetInstance (GeomConvert_BSplineSurfaceKnotSplitting* instance)
	/// <summary>
	/// <see cref="GeomConvert_BSplineSurfaceKnotSplitting"/>指针 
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
			GeomConvert_BSplineSurfaceKnotSplitting* instance;
			System.IntPtr intPtr=value;
			if(intPtr==System.IntPtr.Zero) {
				instance=(GeomConvert_BSplineSurfaceKnotSplitting*)0;
			} else {
				instance=(GeomConvert_BSplineSurfaceKnotSplitting*)intPtr.ToPointer();
			}
			// The old instance is freed, when this wrapper owns it and the new pointer
			// differs, before the new one is stored. Zero leaves the wrapper disposed.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance=instance;
			GC.KeepAlive(this);
		}
	}
	public static GeomConvert_BSplineSurfaceKnotSplitting* To (IntPtr intPtr) {
		if(intPtr==IntPtr.Zero) {
			return(GeomConvert_BSplineSurfaceKnotSplitting*)0;
		}

		return (GeomConvert_BSplineSurfaceKnotSplitting*)intPtr.ToPointer();
	}
	/// <summary>
	/// Base returns null. Subclasses supply a clone.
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
			// Zero pointer is the disposed state, so a wrapper over a null pointer starts
			// disposed.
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
	/// Equal only with the same native pointer, and only when obj is an instance of this runtime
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

			KnotSplittingSurfaceHandleBase w=(KnotSplittingSurfaceHandleBase)obj;
			return(_NativeInstance==w._NativeInstance);
		} else {
			return false;
		}
	} // public override bool Equals (object obj)
	public override int GetHashCode() {
		// The hash is the pointer cast to int, in line with Equals.
		return(int)_NativeInstance;
	}
	/// <summary>
	/// Concrete wrappers must override this to free the native type. The base throws.
	/// </summary>
	protected virtual void DeleteInstance() {
		throw new Exception("必须自己实现销毁内存!");
	} // protected virtual void DeleteInstance()
	/// <summary>
	/// Disposing and finalizing share one release path.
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
		// Finalization is suppressed once release is done, so the GC does not release again.
		GC.KeepAlive(this);
	}
	~KnotSplittingSurfaceHandleBase () {
		Dispose(false);
	}
}
} // NativeHandles
