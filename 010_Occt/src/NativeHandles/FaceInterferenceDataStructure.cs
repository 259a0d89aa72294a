namespace NativeHandles {
	/// <summary>
	/// Base for the edges filler wrapper: it holds one native pointer and an ownership flag, and a
	/// null pointer means disposed.
	/// </summary>
	public abstract class EdgesFillerWrapperBase : global :: System.IDisposable,System.ICloneable{
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe global::TopOpeBRep_EdgesFiller* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Constructs <see cref="global::TopOpeBRep_EdgesFiller"/> instance from native pointer.
		/// </summary>
		/// <param name="instance">Native instance <see cref="global::TopOpeBRep_EdgesFiller"/> want to constructed from.</param>
		/// <param name="deleteOnFinalize">Is delete this object on finialize?</param>
		public unsafe EdgesFillerWrapperBase(global::TopOpeBRep_EdgesFiller* instance, 
					[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Constructs <see cref="global::TopOpeBRep_EdgesFiller"/> instance from native pointer, and delete the object on finialize.
		/// </summary>
		/// <param name="instance"></param>
		public unsafe EdgesFillerWrapperBase(global::TopOpeBRep_EdgesFiller* instance) {
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
    
		/// <summary>
		/// Runs at most once: after it the pointer is null and IsDisposed is true, so a second
		/// Dispose does nothing.
		/// </summary>
		private unsafe void ReleaseNativeInstance() {
			if (!this.IsDisposed) {
				if (this._DeleteOnFinalize) {
					// The native object is freed only when this wrapper owns it; otherwise it is
					// only detached.
					this.DeleteInstance();
				}
				// Clearing the flag and the pointer together keeps a later call from freeing the
				// same native object twice.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		/// <summary>
		/// Constructs <see cref="global::TopOpeBRep_EdgesFiller"/> instance from native pointer ,this method will release native instance first,
		/// when this wrapper owns it and the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(global::TopOpeBRep_EdgesFiller* instance) {
			// The current instance is freed only when owned and replaced; the ownership flag
			// is left unchanged for the new pointer.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) {
				this.DeleteInstance();
			}
			this._NativeInstance = instance;
		}
    
		/// <summary>
		/// Returns native instance object pointer.
		/// </summary>
		///<returns>Returns <see cref="global::System.IntPtr"/>.</returns>
		[global::System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public unsafe nint NativeInstancePtr {
			get {
				var ret = new global::System.IntPtr(this._NativeInstance);
				var ret_gen = ret;
				global::System.GC.KeepAlive(this);
				return ret_gen;
			}
			set {
				global::TopOpeBRep_EdgesFiller* managed = null;
				System.IntPtr ptr = value;
				if ((ptr == System.IntPtr.Zero)) {
					managed = null;
				} else {
					managed = ((global::TopOpeBRep_EdgesFiller*)(ptr.ToPointer()));
				}
				// Setting the pointer frees the current instance first when owned, the same as SetInstance;
				// zero leaves the wrapper disposed.
				if (this._DeleteOnFinalize && managed != this._NativeInstance) {
					this.DeleteInstance();
				}
				this._NativeInstance = managed;
				global::System.GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Returns native pointer from <see cref="global::System.IntPtr"/> instance
		/// </summary>
		public static unsafe global::TopOpeBRep_EdgesFiller* To(System.IntPtr intPtr) {
			if ((intPtr == System.IntPtr.Zero)) {
				return null;
			}
			return ((global::TopOpeBRep_EdgesFiller*)(intPtr.ToPointer()));
		}
		/// <summary>
		/// MUST be to override!
		/// </summary>
		public virtual object Clone() {
			// The base returns null, so each concrete wrapper must override Clone.
			return null;
		}
  
		/// <summary>
		/// Returns true if the native instance is released.
		/// </summary>
		/// <returns>IsNull = IsDisposed</returns>
		[System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL {
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				return this.IsDisposed;
			}
		}
		/// <summary>
		/// MUST be to override!
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed {
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				// IsDisposed is true exactly when the native pointer is null, whether it was
				// released or never set.
				return ((null 
							!= this) 
							&& (null == _NativeInstance));
			}
		}
		/// <summary>
		/// Release the native instance when finialize, default to set <code>true</code>.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize {
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				return this._DeleteOnFinalize;
			}
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			set {
				this._DeleteOnFinalize = value;
			}
		}
		/// <summary>
		/// Check native pointer is equal
		/// </summary>
		/// <returns>Is equals?</returns>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Equals(object obj) {
			if (object.ReferenceEquals(null, obj)) {
				global::System.GC.KeepAlive(this);
				return false;
			}
			// Two wrappers are equal when they hold the same native pointer, so separate wrappers
			// of one native object compare equal.
			if (this.GetType().IsInstanceOfType(obj)) {
				global::System.GC.KeepAlive(this);
				return (this._NativeInstance == ((EdgesFillerWrapperBase)(obj))._NativeInstance);
			}
			return false;
		}
		/// <summary>
		/// Get hash code for native pointer
		/// </summary>
		public override unsafe int GetHashCode() {
			// Hashes the pointer so that equal wrappers hash alike; on 64-bit the cast keeps only
			// the low 32 bits.
			return (int)this._NativeInstance;
		}
    
		protected virtual void DeleteInstance() {
			// The base has no way to free the native type, so a subclass must override this or any
			// release throws.
			throw new global::System.Exception("必须自己实现销毁内存!");
		}
    
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
			this.ReleaseNativeInstance();
		}
    
		/// <summary>
		/// 实现 IDisposable ,释放对象.
		/// </summary>
		public void Dispose() {
			this.Dispose(true);
			// Releasing is already done here, so finalization is suppressed.
			global::System.GC.SuppressFinalize(this);
			global::System.GC.KeepAlive(this);
		}

		~EdgesFillerWrapperBase() {
			this.Dispose(false);
		}
    
		public enum InitMode {
        
			Uninitialized = 0,
		}
	}

	public abstract partial class DeletableEdgesFillerBase : NativeHandles.EdgesFillerWrapperBase {
		/// <summary>
		/// Frees the edges filler with two native calls, then nulls the pointer so a repeated call
		/// does nothing.
		/// </summary>
		protected override unsafe void DeleteInstance() {
			global::TopOpeBRep_EdgesFiller* instance = this._NativeInstance;
			if ((instance != null)) {
				Module1.boce(instance);
				Module1.bpiv(instance);
				this._NativeInstance = null;
			}
		}
	}
}
