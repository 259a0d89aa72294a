using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;
namespace NativeHandles {
/// <summary>
/// 表示基于<see cref="GeomConvert_BSplineCurveKnotSplitting"/>封装的类
/// </summary>
public unsafe abstract class KnotSplittingCurveHandleBase : object, IDisposable, ICloneable {

	public enum InitMode {
		Uninitialized=0
	}

	/// <summary>
	/// 拥有内部实例指针的所有权
	/// </summary>
	[XmlIgnore]
	protected GeomConvert_BSplineCurveKnotSplitting* _NativeInstance;
	/// <summary>
	/// 释放时销毁对象
	/// </summary>
	[XmlIgnore]
	protected bool _DeleteOnFinalize;
	/// <summary>
	/// When deleteOnFinalize is false, disposing leaves the native object to whoever else holds it.
	/// </summary>
	public KnotSplittingCurveHandleBase (GeomConvert_BSplineCurveKnotSplitting* instance,bool deleteOnFinalize) : base() {
		_NativeInstance=instance;
		_DeleteOnFinalize=deleteOnFinalize;
	} // public KnotSplittingCurveHandleBase (GeomConvert_BSplineCurveKnotSplitting* instance,bool deleteOnFinalize) : base()
	/// <summary>
	/// The single-argument form always takes ownership.
	/// </summary>
	public KnotSplittingCurveHandleBase (GeomConvert_BSplineCurveKnotSplitting* instance) : base() {
		_NativeInstance=instance;
		_DeleteOnFinalize=true;
	} // public KnotSplittingCurveHandleBase (GeomConvert_BSplineCurveKnotSplitting* instance) : base()
	/// <summary>
	/// Runs at most once per pointer. After the first call the pointer is zero and IsDisposed stays
	/// true.
	/// </summary>
	private void ReleaseInstance () {
		if(!IsDisposed) {
			if(_DeleteOnFinalize) {
				DeleteInstance();
			}
			_DeleteOnFinalize=false;
			_NativeInstance=(GeomConvert_BSplineCurveKnotSplitting*)0;
		}
	}
	/// <summary>
	/// Frees the current instance only when this wrapper owns it and the new pointer differs, then
	/// stores the new pointer. The flag is not changed.
	/// </summary>
	public void SetInstance (GeomConvert_BSplineCurveKnotSplitting* instance) {
		if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		_NativeInstance=instance;
	} // public void SetInstance (GeomConvert_BSplineCurveKnotSplitting* instance)
	/// <summary>
	/// <see cref="GeomConvert_BSplineCurveKnotSplitting"/>指针 
	/// </summary>
	[XmlIgnore()]
	[Browsable(false)]
	public IntPtr NativeInstancePtr {
		get {
			// KeepAlive holds the wrapper until the pointer value has been read.
			IntPtr instanceFromManagedObject=(IntPtr)((IntPtr)_NativeInstance);
			GC.KeepAlive(this);

			return instanceFromManagedObject;
		}
		set {
			GeomConvert_BSplineCurveKnotSplitting* instance;
			System.IntPtr intPtr=value;
			if(intPtr==System.IntPtr.Zero) {
				instance=(GeomConvert_BSplineCurveKnotSplitting*)0;
			} else {
				instance=(GeomConvert_BSplineCurveKnotSplitting*)intPtr.ToPointer();
			}
			// Any freeing comes before storing. Assigning zero leaves the wrapper disposed.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance=instance;
			GC.KeepAlive(this);
		}
	}
	public static GeomConvert_BSplineCurveKnotSplitting* To (IntPtr intPtr) {
		if(intPtr==IntPtr.Zero) {
			return(GeomConvert_BSplineCurveKnotSplitting*)0;
		}

		return (GeomConvert_BSplineCurveKnotSplitting*)intPtr.ToPointer();
	}
	/// <summary>
	/// Returns null in the base. Subclasses return a wrapper.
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
			// Zero pointer means disposed, including a wrapper made over a null pointer.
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
	/// Pointer identity decides equality, and obj must be an instance of this runtime type.
	/// </summary>
	public override bool Equals (object obj) {
		if(object.ReferenceEquals(null,obj)) {
			GC.KeepAlive(this);
			return false;
		}
		// 检查传入的对象继承关系
		if(GetType().IsInstanceOfType(obj)) {
			GC.KeepAlive(this);

			KnotSplittingCurveHandleBase w=(KnotSplittingCurveHandleBase)obj;
			return(_NativeInstance==w._NativeInstance);
		} else {
			return false;
		}
	} // public override bool Equals (object obj)
	public override int GetHashCode() {
		// Pointer cast to int, consistent with Equals.
		return(int)_NativeInstance;
	}
	/// <summary>
	/// Overrides must free the concrete native type. This base throws instead.
	/// </summary>
	protected virtual void DeleteInstance() {
		throw new Exception("必须自己实现销毁内存!");
	} // protected virtual void DeleteInstance()
	/// <summary>
	/// Same release whether called from Dispose or from a finalizing path.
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
		// No finalization is needed once the instance has been released.
		GC.KeepAlive(this);
	}
	~KnotSplittingCurveHandleBase () {
		Dispose(false);
	}
}
} // NativeHandles
