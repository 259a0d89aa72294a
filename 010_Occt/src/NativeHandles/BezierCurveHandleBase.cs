using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;
namespace NativeHandles {
/// <summary>
/// 表示基于<see cref="GeomConvert_BSplineCurveToBezierCurve"/>封装的类
/// </summary>
public unsafe abstract class BezierCurveHandleBase : object, IDisposable, ICloneable {

	public enum InitMode {
		Uninitialized=0
	}

	/// <summary>
	/// 拥有内部实例指针的所有权
	/// </summary>
	[XmlIgnore]
	protected GeomConvert_BSplineCurveToBezierCurve* _NativeInstance;
	/// <summary>
	/// 释放时销毁对象
	/// </summary>
	[XmlIgnore]
	protected bool _DeleteOnFinalize;
	/// <summary>
	/// Ownership is explicit. False means dispose only forgets the pointer.
	/// </summary>
	public BezierCurveHandleBase (GeomConvert_BSplineCurveToBezierCurve* instance,bool deleteOnFinalize) : base() {
		_NativeInstance=instance;
		_DeleteOnFinalize=deleteOnFinalize;
	} // public BezierCurveHandleBase (GeomConvert_BSplineCurveToBezierCurve* instance,bool deleteOnFinalize) : base()
	/// <summary>
	/// This form always takes ownership of the instance.
	/// </summary>
	public BezierCurveHandleBase (GeomConvert_BSplineCurveToBezierCurve* instance) : base() {
		_NativeInstance=instance;
		_DeleteOnFinalize=true;
	} // public BezierCurveHandleBase (GeomConvert_BSplineCurveToBezierCurve* instance) : base()
	/// <summary>
	/// Idempotent: zeroing the pointer makes later calls skip everything. The flag is cleared
	/// either way.
	/// </summary>
	private void ReleaseInstance () {
		if(!IsDisposed) {
			if(_DeleteOnFinalize) {
				DeleteInstance();
			}
			_DeleteOnFinalize=false;
			_NativeInstance=(GeomConvert_BSplineCurveToBezierCurve*)0;
		}
	}
	/// <summary>
	/// Frees the held instance only when this wrapper owns it and the new pointer differs, then
	/// adopts the new pointer with the flag unchanged.
	/// </summary>
	public void SetInstance (GeomConvert_BSplineCurveToBezierCurve* instance) {
		if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		_NativeInstance=instance;
	} // public void SetInstance (GeomConvert_BSplineCurveToBezierCurve* instance)
	/// <summary>
	/// <see cref="GeomConvert_BSplineCurveToBezierCurve"/>指针 
	/// </summary>
	[XmlIgnore()]
	[Browsable(false)]
	public IntPtr NativeInstancePtr {
		get {
			// The wrapper stays reachable until the pointer has been copied out.
			IntPtr instanceFromManagedObject=(IntPtr)((IntPtr)_NativeInstance);
			GC.KeepAlive(this);

			return instanceFromManagedObject;
		}
		set {
			GeomConvert_BSplineCurveToBezierCurve* instance;
			System.IntPtr intPtr=value;
			if(intPtr==System.IntPtr.Zero) {
				instance=(GeomConvert_BSplineCurveToBezierCurve*)0;
			} else {
				instance=(GeomConvert_BSplineCurveToBezierCurve*)intPtr.ToPointer();
			}
			// Free first when owned and different, then store. Zero leaves the wrapper disposed.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance=instance;
			GC.KeepAlive(this);
		}
	}
	public static GeomConvert_BSplineCurveToBezierCurve* To (IntPtr intPtr) {
		if(intPtr==IntPtr.Zero) {
			return(GeomConvert_BSplineCurveToBezierCurve*)0;
		}

		return (GeomConvert_BSplineCurveToBezierCurve*)intPtr.ToPointer();
	}
	/// <summary>
	/// Base returns null. Subclasses override.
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
			// A zero pointer is treated as disposed.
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
	/// Same native pointer means equal. Obj must be an instance of this wrapper's runtime type.
	/// </summary>
	public override bool Equals (object obj) {
		if(object.ReferenceEquals(null,obj)) {
			GC.KeepAlive(this);
			return false;
		}
		// 检查传入的对象继承关系
		if(GetType().IsInstanceOfType(obj)) {
			GC.KeepAlive(this);

			BezierCurveHandleBase w=(BezierCurveHandleBase)obj;
			return(_NativeInstance==w._NativeInstance);
		} else {
			return false;
		}
	} // public override bool Equals (object obj)
	public override int GetHashCode() {
		// Pointer cast to int, so equal wrappers hash alike.
		return(int)_NativeInstance;
	}
	/// <summary>
	/// Overrides must free the concrete native type. The base throws.
	/// </summary>
	protected virtual void DeleteInstance() {
		throw new Exception("必须自己实现销毁内存!");
	} // protected virtual void DeleteInstance()
	/// <summary>
	/// Identical release on both paths.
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
		// Finalization is suppressed once the instance has been released.
		GC.KeepAlive(this);
	}
	~BezierCurveHandleBase () {
		Dispose(false);
	}
}
} // NativeHandles
