/*
 * Manages a pointer to a native TColStd_PackedMapOfInteger, and the _DeleteOnFinalize flag decides
 * whether releasing it calls DeleteInstance. Dispose and the finalizer share one release routine.
 * It frees an owned map, then clears both the flag and the pointer, after which the wrapper
 * reports IsDisposed and IsNULL. Replacing the pointer through SetInstance or NativeInstancePtr
 * frees the old owned map first.
 */
namespace NativeHandles {
	public abstract class PackedMapNativeBase: System.IDisposable, System.ICloneable {
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe TColStd_PackedMapOfInteger* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe PackedMapNativeBase(TColStd_PackedMapOfInteger* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Defaults to ownership, so this map is freed when the wrapper is disposed or collected.
		/// </summary>
		public unsafe PackedMapNativeBase(TColStd_PackedMapOfInteger* instance): this(instance, true) {
		}
		private unsafe void ReleaseNativeInstance() {
			if(!IsDisposed) {
				if(_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>
		/// Replacing the instance frees the previous map first, only when this wrapper owns
		/// it and the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(TColStd_PackedMapOfInteger* instance) {
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr { get {
			// KeepAlive holds the wrapper until the pointer is copied, so the finalizer cannot
			// free the map first.
			var __ret = new System.IntPtr(_NativeInstance);
			System.GC.KeepAlive(this);
			return __ret;
		}
		// Assigning frees the current map, only when this wrapper owns it and the new
		// pointer differs.
		set {
			TColStd_PackedMapOfInteger* v;
			System.IntPtr p = value;
			if(p == System.IntPtr.Zero) v = null; else v = (TColStd_PackedMapOfInteger*)p.ToPointer();
			if(_DeleteOnFinalize && v != _NativeInstance) DeleteInstance();
			_NativeInstance = v;
			System.GC.KeepAlive(this);
		}
		}
		public unsafe static TColStd_PackedMapOfInteger* To(System.IntPtr intPtr) {
			if(intPtr == System.IntPtr.Zero) return null;
			// Maps IntPtr.Zero to null; any other value is reinterpreted as a map pointer without
			// checks.
			return (TColStd_PackedMapOfInteger*)intPtr.ToPointer();
		}
		public virtual object Clone() {
			return null;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get {
			// Forwards to IsDisposed, so both report true for a wrapper created over a null
			// pointer.
			return IsDisposed;
		}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get {
			return (null == this || null == _NativeInstance);
		}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get {
			return _DeleteOnFinalize;
		}
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		set {
			_DeleteOnFinalize = value;
		}
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Equals(object obj) {
			if(object.ReferenceEquals(null, obj)) {
				System.GC.KeepAlive(this);
				return false;
			}
			if(this.GetType().IsInstanceOfType(obj)) {
				System.GC.KeepAlive(this);
				// Two wrappers are equal when they hold the same map pointer and obj is of this
				// runtime type or derived from it.
				return _NativeInstance == ((PackedMapNativeBase)obj)._NativeInstance;
			}
			return false;
		}
		public override unsafe int GetHashCode() {
			return (int)_NativeInstance;
		}
		public enum InitMode {
			Uninitialized=0,
		}
		protected virtual void DeleteInstance() {
			// The base version throws unconditionally, so an owning wrapper must come from a
			// subclass that overrides this.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
			// Both branches perform the same release, so explicit Dispose and the finalizer free
			// an owned map the same way.
			if(disposing) ReleaseNativeInstance();
			else ReleaseNativeInstance();
		}
		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
		~PackedMapNativeBase() {
			Dispose(false);
		}
	}
}
