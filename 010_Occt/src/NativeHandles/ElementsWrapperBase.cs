using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles {
	/// <summary>
	/// 原生实例包装基类
	/// </summary>
	public unsafe abstract class ElementsWrapperBase : IDisposable, ICloneable {
		/// <summary>
		/// Native pointer owned by this wrapper while _DeleteOnFinalize is true; null means empty
		/// or released.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected Geom2dHatch_Elements* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="instance">实例对象</param>
		/// <param name="deleteOnFinalize">在finalize时是否删除实例</param>
		public ElementsWrapperBase(Geom2dHatch_Elements* instance, bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="instance">实例对象</param>
		public ElementsWrapperBase(Geom2dHatch_Elements* instance) {
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// Runs once: after the first call the pointer is null, IsDisposed is true, and later calls
		/// do nothing. The native object is freed only if owned, and the wrapper is emptied either
		/// way.
		/// </summary>
		private void ReleaseInstance() {
			if (!IsDisposed) {
				if (_DeleteOnFinalize) {
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
		/// <summary>
		/// 设置实例
		/// </summary>
		/// <param name="instance">实例对象</param>
		public void SetInstance(Geom2dHatch_Elements* instance){
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		
		/// <summary>
		/// 实例指针
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public IntPtr NativeInstancePtr {
			get {
				// KeepAlive keeps the wrapper reachable until the address has been read.
				IntPtr retVal = new IntPtr(_NativeInstance); // 返回值 Return value Wert der Rückgabe
				GC.KeepAlive(this);
				return retVal;
			}
			set {
				var ptr = value;
				// Zero becomes null, which leaves the wrapper empty.
				var r = ptr == IntPtr.Zero ? null : (Geom2dHatch_Elements*)ptr.ToPointer();
				// The old instance is freed only when this wrapper owns
				// it and the new pointer differs.
				if (_DeleteOnFinalize && r != _NativeInstance) DeleteInstance();
				_NativeInstance = r;
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Zero yields null; there is no type check.
		/// </summary>
		new public static Geom2dHatch_Elements* To(IntPtr intPtr) {
			return intPtr == IntPtr.Zero ? null : (Geom2dHatch_Elements*)intPtr.ToPointer();
		}
		/// <summary>
		/// The base class has no copy behaviour; subclasses override this.
		/// </summary>
		public virtual object Clone(){
			return null;
		}
		
		/// <summary>
		/// 实例是否为空
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL {
			// Same as IsDisposed: a wrapper that was created with null counts as empty.
			get {
				return IsDisposed;
				}
		}
		
		/// <summary>
		/// 实例是否已释放
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDisposed {
			get {
				// True whenever the pointer is null, whether from the constructor, a release or a
				// setter.
				if (this == null || this._NativeInstance == null)
					return true;
				return false;
			}
		}
		
		/// <summary>
		/// 在finalize时是否删除实例
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize {
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}
		
		/// <summary>
		/// 是否相等
		/// </summary>
		/// <param name="obj">对象</param>
		/// <returns>是否</returns>
		public override bool Equals(object obj) {
			if (object.ReferenceEquals(null, obj)){
				GC.KeepAlive(this);
				return false;
			}
			// obj must be this wrapper's runtime type or derive from it, so a.Equals(b) and
			// b.Equals(a) can differ across subclasses. Wrappers match when they hold the same
			// address.
			if (GetType().IsInstanceOfType(obj)) {
				GC.KeepAlive(this);
				return _NativeInstance == ((ElementsWrapperBase)obj)._NativeInstance;
			}
			return false;
		}
		
		/// <summary>
		/// 获得HashCode
		/// </summary>
		public override int GetHashCode() {
			// Truncates the address to 32 bits; equal pointers give equal hashes, as Equals
			// requires.
			return (int)_NativeInstance;
		}
		
		/// <summary>
		/// 枚举 Enumeration Aufzählung
		/// </summary>
		public enum InitMode{
			/// <summary>
			/// 未初始化 Uninitialized
			/// </summary>
			Uninitialized
		}
		
		/// <summary>
		/// 销毁实例内存，由子类实现
		/// </summary>
		protected virtual void DeleteInstance() {
			// Subclasses must override this, or releasing an owned instance throws.
			throw new Exception("必须自己实现销毁内存!");
		}
		
		/// <summary>
		/// 释放非托管内存
		/// rewrite dispose
		/// </summary>
		/// <param name="disposing">释放</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
            // Both branches release the instance the same way; no managed state is handled
            // separately.
            if (disposing) {
				ReleaseInstance();
            } else {
				ReleaseInstance();
			}
		}
		
		/// <summary>
		/// 释放
		/// </summary>
		public void Dispose() {
			Dispose(true);
			// After a dispose, finalization does not run again.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>垃圾回收时释放</summary>
		~ElementsWrapperBase() {
			Dispose(false);
		}
	}
}
