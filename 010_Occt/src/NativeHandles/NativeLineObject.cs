/*
 * Wraps a raw Hatch_Line pointer in a disposable object that may or may not own it. When the
 * ownership flag is set, DeleteInstance, which subclasses must override, frees the old object on
 * SetInstance, on NativeInstancePtr assignment, on Dispose or on finalization. Release clears both
 * the pointer and the flag, so a null pointer marks the wrapper as disposed. Equality and hashing
 * use the pointer address.
 */
namespace NativeHandles
{
    public abstract class NativeLineObject : System.IDisposable, System.ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0
        }

		/// <summary>
		/// A null pointer means no native object is held, which IsDisposed and IsNULL report as
		/// true.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] protected unsafe Hatch_Line* _NativeInstance;
		/// <summary>
		/// True when this wrapper owns the native object and must delete it on release or on
		/// replacement by a different pointer.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize;

        public unsafe NativeLineObject( Hatch_Line* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize ) 
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning the pointer, so Dispose or the finalizer will delete it.
        /// </summary>
        public unsafe NativeLineObject( Hatch_Line* instance )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Deletes only an owned, non-null pointer, then leaves the wrapper holding and owning
        /// nothing, so a repeated call does nothing.
        /// </summary>
        private unsafe void ReleaseNative()
		{
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize) 
                {
                    DeleteInstance();
                }

				_DeleteOnFinalize = false;
                _NativeInstance = (Hatch_Line *)0;
			}
		}

		/// <summary>
		/// The current native object is deleted only when this wrapper owns it and the new pointer
		/// differs.
		/// </summary>
		public unsafe void SetInstance( Hatch_Line* instance )
		{
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr { 
            get 
            { 
                // KeepAlive keeps this wrapper reachable until the pointer is read, so its
                // finalizer cannot free the native object first.
                System.IntPtr temp = new System.IntPtr( _NativeInstance );
                System.IntPtr ret = temp;
                System.GC.KeepAlive( this ); return ret; 
            }

            set 
            { 
				Hatch_Line* newInstance;
                System.IntPtr val = value;
				if (val == System.IntPtr.Zero) newInstance = (Hatch_Line *)0;
				else newInstance = ( Hatch_Line* )val.ToPointer();

				// The previous native object is deleted, when this wrapper owns it and the new
				// pointer differs, before the new pointer is stored, even when the value is
				// zero.
				if (_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = newInstance;
				System.GC.KeepAlive(this);
			} 
        }

        public unsafe static Hatch_Line* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero) return (Hatch_Line *)0;
            return (Hatch_Line *)intPtr.ToPointer();
        }

        /// <summary>
        /// Hatch_Line overrides this; the base version returns null.
        /// </summary>
        public virtual object Clone() { return null; }
		
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return null == this || ((Hatch_Line *)0) == _NativeInstance;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get { return _DeleteOnFinalize; }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
			set { _DeleteOnFinalize = value; }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }

            // Equal only when obj is of this wrapper's runtime type or a type derived from it and
            // holds the same address, so a base-typed obj does not match a derived this.
            if (base.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((NativeLineObject)(obj))._NativeInstance;
            }

            return false;
        }

        /// <summary>
        /// Hashes the pointer address cast to int, so wrappers that are Equal share a hash code.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }


        /// <summary>
        /// Subclasses such as LineBase override this with the real native delete; reaching the base
        /// version throws.
        /// </summary>
        protected virtual void DeleteInstance() { throw new System.Exception("必须自己实现销毁内存!"); }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
	           ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }
        }

        /// <summary>
        /// SuppressFinalize after release keeps the finalizer from running Dispose(false) later.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs only if Dispose was not called, and deletes the native object only when the wrapper
        /// still owns it.
        /// </summary>
        ~NativeLineObject()
        {
            Dispose(false);
        }
    }
}
