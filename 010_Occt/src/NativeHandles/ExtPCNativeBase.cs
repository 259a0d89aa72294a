/*
 * Wraps a raw pointer to a native BRepExtrema_ExtPC object together with a flag saying whether
 * this wrapper frees it. SetInstance, the NativeInstancePtr setter and disposal call
 * DeleteInstance when they drop an owned pointer. The base DeleteInstance throws, so an owning
 * subclass must override it. A null pointer is the disposed state, and equality and hashing go by
 * pointer identity.
 */
namespace NativeHandles {
	public abstract class ExtPCNativeBase: System.IDisposable, System.ICloneable {
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe BRepExtrema_ExtPC* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe ExtPCNativeBase(BRepExtrema_ExtPC* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// The single-argument form makes the wrapper own the pointer, so disposal or finalization
		/// will pass it to DeleteInstance.
		/// </summary>
		public unsafe ExtPCNativeBase(BRepExtrema_ExtPC* instance): this(instance, true) {
		}
		private unsafe void ReleaseNativeInstance() {
			// Acts at most once per pointer: once the field is null, IsDisposed is true, so a
			// second Dispose or the later finalizer does nothing.
			if(!IsDisposed) {
				if(_DeleteOnFinalize)
					DeleteInstance();
				// Ownership is cleared here, so a pointer later given to SetInstance is adopted
				// but not freed by this wrapper unless DeleteOnFinalize is set again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>
		/// Frees the current object only when this wrapper owns it and the new pointer
		/// differs before adopting the new pointer.
		/// </summary>
		public unsafe void SetInstance(BRepExtrema_ExtPC* instance) {
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// The ownership flag is kept, so an owning wrapper also owns the new pointer. When
			// owning, passing null frees the old object and leaves the wrapper disposed.
			_NativeInstance = instance;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr { get {
			var __ret = new System.IntPtr(_NativeInstance);
			// KeepAlive stops the finalizer from freeing the native object before the pointer
			// value has been read.
			System.GC.KeepAlive(this);
			return __ret;
		}
		// Setting this property frees the old native object only when this wrapper owns it and the
		// new pointer differs.
		set {
			BRepExtrema_ExtPC* v;
			System.IntPtr p = value;
			if(p == System.IntPtr.Zero) v = null; else v = (BRepExtrema_ExtPC*)p.ToPointer();
			if(_DeleteOnFinalize && v != _NativeInstance) DeleteInstance();
			_NativeInstance = v;
			System.GC.KeepAlive(this);
		}
		}
		public unsafe static BRepExtrema_ExtPC* To(System.IntPtr intPtr) {
			if(intPtr == System.IntPtr.Zero) return null;
			return (BRepExtrema_ExtPC*)intPtr.ToPointer();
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
			// A wrapper built over a null pointer already counts as disposed.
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
			// Returns true only when obj is of this runtime type or derived from it, and holds the
			// same native pointer.
			if(this.GetType().IsInstanceOfType(obj)) {
				System.GC.KeepAlive(this);
				return _NativeInstance == ((ExtPCNativeBase)obj)._NativeInstance;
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
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
			if(disposing) ReleaseNativeInstance();
			else ReleaseNativeInstance();
		}
		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
		~ExtPCNativeBase() {
			Dispose(false);
		}
	}
}
