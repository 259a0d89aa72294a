using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using Occt;

namespace NativeHandles {
	/// <summary>
	/// 原生实例包装基类
	/// </summary>
	public unsafe abstract class HatchingWrapper : IDisposable, ICloneable {
		/// <summary>
		/// Native pointer owned by this wrapper while _DeleteOnFinalize is true; null means empty
		/// or released.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected Geom2dHatch_Hatching* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="instance">实例对象</param>
		/// <param name="deleteOnFinalize">在finalize时是否删除实例</param>
		public HatchingWrapper(Geom2dHatch_Hatching* instance, bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="instance">实例对象</param>
		public HatchingWrapper(Geom2dHatch_Hatching* instance) {
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// Idempotent: the pointer is cleared after the first call. Deletion happens only if owned.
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
		public void SetInstance(Geom2dHatch_Hatching* instance){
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
				// Zero maps to null, which empties the wrapper.
				var r = ptr == IntPtr.Zero ? null : (Geom2dHatch_Hatching*)ptr.ToPointer();
				// Frees the previous instance only when this wrapper
				// owns it and the new pointer differs.
				if (_DeleteOnFinalize && r != _NativeInstance) DeleteInstance();
				_NativeInstance = r;
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Zero yields null; there is no type check.
		/// </summary>
		new public static Geom2dHatch_Hatching* To(IntPtr intPtr) {
			return intPtr == IntPtr.Zero ? null : (Geom2dHatch_Hatching*)intPtr.ToPointer();
		}
		/// <summary>
		/// Returns null here; subclasses override this.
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
			// Same as IsDisposed.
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
				// Empty and disposed look the same: both mean the pointer is null.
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
			// The check uses this object's runtime type, so a base and a derived wrapper can
			// disagree on equality. Otherwise it compares addresses.
			if (GetType().IsInstanceOfType(obj)) {
				GC.KeepAlive(this);
				return _NativeInstance == ((HatchingWrapper)obj)._NativeInstance;
			}
			return false;
		}
		
		/// <summary>
		/// 获得HashCode
		/// </summary>
		public override int GetHashCode() {
			// The address is truncated to an int; it stays consistent with Equals.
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
			// Throws if an owning subclass does not override this.
			throw new Exception("必须自己实现销毁内存!");
		}
		
		/// <summary>
		/// 释放非托管内存
		/// rewrite dispose
		/// </summary>
		/// <param name="disposing">释放</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
            // Disposal and finalization take the same path.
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
			// Stops the finalizer from running again after an explicit dispose.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// 终结器，未调用Dispose时释放原生实例
		/// </summary>
		~HatchingWrapper() {
			Dispose(false);
		}
	}
}
