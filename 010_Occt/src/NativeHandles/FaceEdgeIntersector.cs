namespace NativeHandles {
	/// <summary>
	/// Base for the face-edge intersector wrapper: it holds one native pointer and an ownership
	/// flag, and a null pointer means disposed.
	/// </summary>
	public abstract class IntersectorWrapperBase : global :: System.IDisposable,System.ICloneable{
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe global::TopOpeBRep_FaceEdgeIntersector* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Constructs <see cref="global::TopOpeBRep_FaceEdgeIntersector"/> instance from native pointer.
		/// </summary>
		/// <param name="instance">Native instance <see cref="global::TopOpeBRep_FaceEdgeIntersector"/> want to constructed from.</param>
		/// <param name="deleteOnFinalize">Is delete this object on finialize?</param>
		public unsafe IntersectorWrapperBase(global::TopOpeBRep_FaceEdgeIntersector* instance, 
					[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Constructs <see cref="global::TopOpeBRep_FaceEdgeIntersector"/> instance from native pointer, and delete the object on finialize.
		/// </summary>
		/// <param name="instance"></param>
		public unsafe IntersectorWrapperBase(global::TopOpeBRep_FaceEdgeIntersector* instance) {
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
    
		/// <summary>
		/// Runs at most once: afterwards the pointer is null, IsDisposed is true, and further
		/// Dispose calls do nothing.
		/// </summary>
		private unsafe void ReleaseNativeInstance() {
			if (!this.IsDisposed) {
				// Frees the native object only when this wrapper owns it; otherwise it is only
				// detached.
				if (this._DeleteOnFinalize) {
					this.DeleteInstance();
				}
				// Clearing both fields keeps a later call from freeing the same native object
				// twice.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		/// <summary>
		/// Constructs <see cref="global::TopOpeBRep_FaceEdgeIntersector"/> instance from native pointer ,this method will release native instance first,
		/// when this wrapper owns it and the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(global::TopOpeBRep_FaceEdgeIntersector* instance) {
			// The current instance is freed only when this wrapper owns it and the new pointer
			// differs, and the flag is kept for the new pointer.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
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
				global::TopOpeBRep_FaceEdgeIntersector* managed = null;
				System.IntPtr ptr = value;
				if ((ptr == System.IntPtr.Zero)) {
					managed = null;
				} else {
					managed = ((global::TopOpeBRep_FaceEdgeIntersector*)(ptr.ToPointer()));
				}
				// Assigning a pointer frees the held instance first, when this wrapper owns it
				// and the new pointer differs; assigning zero leaves the wrapper disposed.
				if (this._DeleteOnFinalize && managed != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = managed;
				global::System.GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Returns native pointer from <see cref="global::System.IntPtr"/> instance
		/// </summary>
		public static unsafe global::TopOpeBRep_FaceEdgeIntersector* To(System.IntPtr intPtr) {
			if ((intPtr == System.IntPtr.Zero)) {
				return null;
			}
			return ((global::TopOpeBRep_FaceEdgeIntersector*)(intPtr.ToPointer()));
		}
		/// <summary>
		/// MUST be to override!
		/// </summary>
		public virtual object Clone() {
			// The base returns null, so concrete wrappers override Clone.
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
				// IsDisposed is true exactly when the native pointer is null.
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
			// Equality is by native pointer, so distinct wrappers of one intersector are equal.
			if (this.GetType().IsInstanceOfType(obj)) {
				global::System.GC.KeepAlive(this);
				return (this._NativeInstance == ((IntersectorWrapperBase)(obj))._NativeInstance);
			}
			return false;
		}
		/// <summary>
		/// Get hash code for native pointer
		/// </summary>
		public override unsafe int GetHashCode() {
			// Hashes the pointer so equal wrappers hash alike; on 64-bit only the low 32 bits are
			// kept.
			return (int)this._NativeInstance;
		}
    
		protected virtual void DeleteInstance() {
			// A subclass must override this, or every release throws.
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
			// The native object is already released at this point, so the finalizer is skipped.
			global::System.GC.SuppressFinalize(this);
			global::System.GC.KeepAlive(this);
		}
    
		~IntersectorWrapperBase() {
			this.Dispose(false);
		}
    
		public enum InitMode {
        
			Uninitialized = 0,
		}
	}

	public abstract partial class DeletableFaceEdgeIntersectorBase : NativeHandles.IntersectorWrapperBase {
		/// <summary>
		/// Frees the intersector with two native calls, then nulls the pointer so a repeated call
		/// does nothing.
		/// </summary>
		protected override unsafe void DeleteInstance() {
			global::TopOpeBRep_FaceEdgeIntersector* instance = this._NativeInstance;
			if ((instance != null)) {
				Module1.bobs(instance);
				Module1.bpiv(instance);
				this._NativeInstance = null;
			}
		}
	}
}
