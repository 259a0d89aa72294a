namespace NativeHandles
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Root class for every un/managed type.
	/// </summary>
	public abstract class NativeShapeDefinitionObject: global::System.IDisposable, global::System.ICloneable
	{
		/// <summary>
		/// Native instance held by this managed object.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		protected unsafe StepRepr_ShapeDefinition* _NativeInstance;

		/// <summary>
		/// Indicates if the native instance is deleted when this managed object is released.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Constructor taking unmanaged pointer to native instance and optional boolean delete on finalize flagFor set to true to delete instance.
		/// </summary>
		public unsafe NativeShapeDefinitionObject(StepRepr_ShapeDefinition* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
			// The pointer is stored as given; ownership follows deleteOnFinalize.
			_NativeInstance =  instance;
			_DeleteOnFinalize =  deleteOnFinalize;
 		}

		/// <summary>
		/// Constructor taking unmanaged pointer to native instance.
		/// </summary>
		public unsafe NativeShapeDefinitionObject(StepRepr_ShapeDefinition* instance) {
			_NativeInstance =  instance;
			// This overload always takes ownership, so release will call DeleteInstance.
			_DeleteOnFinalize =  true;
 		}

		/// <summary>
		/// Destructor releasing resources before garbage collector gets to reclaim resources.
		/// </summary>
		~NativeShapeDefinitionObject() { 
			// Finalizer path passes false; release does not depend on the flag.
			Dispose(false); 
		}

		private unsafe void ReleaseUnmanagedResources() { 
			// Repeated Dispose calls or a finalizer after Dispose do nothing once the pointer is
			// null.
			if(!this.IsDisposed) { 
				// The native object is deleted only when this wrapper owns it.
				if(this._DeleteOnFinalize) this.DeleteInstance(); 
				// Clearing ownership before nulling the pointer keeps a second release from
				// deleting again.
				this._DeleteOnFinalize = false;

                _NativeInstance = null;
			}
		}

        public unsafe void SetInstance(StepRepr_ShapeDefinition* instance)
        {
            // The previous instance is deleted before replacing it, only when this wrapper owns
            // it and the new pointer differs.
            if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// Returns native instance pointer held by this managed object.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                var instance = new System.IntPtr(_NativeInstance);
                // KeepAlive keeps the wrapper from being finalized, and the pointer deleted, while
                // the caller still reads it.
                var result = instance; global::System.GC.KeepAlive(this); return result;
            }
            set
            {
                StepRepr_ShapeDefinition* instance = (StepRepr_ShapeDefinition*) value;
                // Assigning a new pointer deletes the old one first, when this wrapper
                // owns it and the new pointer differs, with the same rule as SetInstance.
                if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;

                global::System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Casts IntPtr intPtr to StepRepr_ShapeDefinition* and returns void*.
        /// </summary>
        public static unsafe StepRepr_ShapeDefinition* To(global::System.IntPtr intPtr) {
			// Zero maps to a null native pointer.
			if (intPtr == global::System.IntPtr.Zero) return null;
				return (StepRepr_ShapeDefinition*) intPtr.ToPointer();
		}

		/// <summary>
		/// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
		/// </summary>
		public virtual object Clone() { 
		    // Base implementation returns null; wrapper types override this to produce a copy.
		    return null; 
		}

        /// <summary>
        /// Returns if this instance is null meaning held native pointer is null or this managed object has been disposed.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL {
			[return: MarshalAs(UnmanagedType.U1)]
		    get { return this.IsDisposed; }
		}

        /// <summary>
        /// Returns if native pointer held by this managed object is null and this managed object has been disposed.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed {
			[return: MarshalAs(UnmanagedType.U1)]
            get { return (this == null) || (((StepRepr_ShapeDefinition*)this._NativeInstance) == null); }
		}

        /// <summary>
        /// Indicates if this instance is to be deleted during finalization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize 
        { 
			[return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; } 
			[param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

		/// <summary>
		/// Returns if object equals this one meant to be overriden by specific types.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj) { 
			if(object.ReferenceEquals(null, obj)) { global::System.GC.KeepAlive(this); return false; }
			// Two wrappers are equal when they hold the same native pointer, regardless of
			// ownership.
			if(base.GetType().IsInstanceOfType(obj)) { var result = this._NativeInstance != (((NativeShapeDefinitionObject) obj)._NativeInstance)? false : true; global::System.GC.KeepAlive(this); return result; }

			return false;
 		}

		/// <summary>
		/// Returns hash code for this native instance held within.
		/// </summary>
		public override unsafe int GetHashCode() {
		    // On a 64-bit process the pointer is truncated to 32 bits, so distinct instances can
		    // share a hash code; Equals still compares full pointers.
		    return (int) this._NativeInstance;
		}

		/// <summary>
		/// Used internally by this type to delete the underlying native instance when required.
		/// </summary>
		protected virtual void DeleteInstance() {
			// Throws unless a derived type overrides it, so any release with ownership set needs
			// an override.
			throw new global::System.Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		/// Releases the native instance held by this managed object.
		/// </summary>
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		    // Both the disposing and finalizer paths run the same release of the native instance.
		    ReleaseUnmanagedResources();
		}

        /// <summary>
        /// IDisposable implementation meant to dispose of unmanaged resources held by native instance pointed to by NativeInstancePtr.
        /// </summary>
		public void Dispose() { 
			this.Dispose(true); 
            // After an explicit Dispose the finalizer is no longer needed.
            global::System.GC.SuppressFinalize(this); 

            global::System.GC.KeepAlive(this); }

		/// <summary>
		/// Initialization mode enumeration.
		/// </summary>
		public enum InitMode {
			/// <summary>
			/// The single value marks a wrapper created without a native instance.
			/// </summary>
			Uninitialized = 0,
		}
	}
}
