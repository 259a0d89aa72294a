/*
 * Holds a native BRepExtrema_ExtPF pointer and an ownership flag. It frees the object through the
 * overridable DeleteInstance when the wrapper is disposed or finalized, or when it is pointed
 * elsewhere while it owns the old object. In this class, ownership is set at construction (true by
 * default) and changes only through DeleteOnFinalize or release, which clears it. IsDisposed and
 * IsNULL test the pointer for null, and Equals and GetHashCode compare it.
 */
namespace NativeHandles {
	public abstract class ExtPFNativeBase: System.IDisposable, System.ICloneable {
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe BRepExtrema_ExtPF* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe ExtPFNativeBase(BRepExtrema_ExtPF* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe ExtPFNativeBase(BRepExtrema_ExtPF* instance): this(instance, true) {
		}
		private unsafe void ReleaseNativeInstance() {
			// Skipped when the pointer is already null, so a repeated Dispose is a no-op.
			if(!IsDisposed) {
				if(_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>
		/// Deletes only when this wrapper owns it and the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(BRepExtrema_ExtPF* instance) {
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr { get {
			var __ret = new System.IntPtr(_NativeInstance);
			System.GC.KeepAlive(this);
			return __ret;
		}
		set {
			BRepExtrema_ExtPF* v;
			System.IntPtr p = value;
			// A zero IntPtr becomes a null pointer. Because deletion runs before assignment,
			// assigning zero to an owning wrapper frees the object and leaves the wrapper
			// disposed.
			if(p == System.IntPtr.Zero) v = null; else v = (BRepExtrema_ExtPF*)p.ToPointer();
			if(_DeleteOnFinalize && v != _NativeInstance) DeleteInstance();
			_NativeInstance = v;
			System.GC.KeepAlive(this);
		}
		}
		public unsafe static BRepExtrema_ExtPF* To(System.IntPtr intPtr) {
			if(intPtr == System.IntPtr.Zero) return null;
			return (BRepExtrema_ExtPF*)intPtr.ToPointer();
		}
		public virtual object Clone() {
			return null;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get {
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
			// Turning this off before Dispose leaves the native object alive, and its release
			// becomes the job of whoever else holds the pointer.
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
				return _NativeInstance == ((ExtPFNativeBase)obj)._NativeInstance;
			}
			return false;
		}
		public override unsafe int GetHashCode() {
			// Equal pointers give equal hashes, matching Equals.
			return (int)_NativeInstance;
		}
		public enum InitMode {
			Uninitialized=0,
		}
		protected virtual void DeleteInstance() {
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
			if(disposing) ReleaseNativeInstance();
			else ReleaseNativeInstance();
		}
		public void Dispose() {
			Dispose(true);
			// SuppressFinalize stops the finalizer from running Dispose(false) again after the
			// pointer is released.
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
		~ExtPFNativeBase() {
			// Runs on the finalizer thread and still frees an owned object, since Dispose(false)
			// takes the same release path.
			Dispose(false);
		}
	}
}
