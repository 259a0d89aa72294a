/*
 * Holds a pointer to a native Hatch_Hatcher and a flag that says whether this wrapper owns it.
 * Owned objects are freed through the DeleteInstance override on dispose, on finalization, or when
 * the wrapper gets a different pointer. Dispose and the finalizer both go through ReleaseNative,
 * which frees first and then clears the flag and the pointer, so repeat calls do nothing. Pointer
 * reads and writes end with GC.KeepAlive so that the finalizer cannot release the object while a
 * property call is still using it.
 */
namespace NativeHandles
{
    public abstract class HatcherNativeBase : System.IDisposable, System.ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0
        }

		/// <summary>
		/// Null means empty or released. IsDisposed tests only this field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] protected unsafe Hatch_Hatcher* _NativeInstance;
		/// <summary>
		/// When true, this wrapper frees the native object when it is released or given a different
		/// pointer.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize;

        public unsafe HatcherNativeBase( Hatch_Hatcher* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize ) 
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This constructor defaults to owning, so the pointer is freed when the wrapper is
        /// released.
        /// </summary>
        public unsafe HatcherNativeBase( Hatch_Hatcher* instance )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNative()
		{
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize) 
                {
                    DeleteInstance();
                }

				// Because ownership is cleared here, a pointer assigned after disposal is treated
				// as borrowed until DeleteOnFinalize is set again.
				_DeleteOnFinalize = false;
                _NativeInstance = (Hatch_Hatcher *)0;
			}
		}

		/// <summary>
		/// The current native object is deleted only when this wrapper owns it and the new pointer
		/// differs.
		/// </summary>
		public unsafe void SetInstance( Hatch_Hatcher* instance )
		{
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr { 
            get 
            { 
                System.IntPtr temp = new System.IntPtr( _NativeInstance );
                System.IntPtr ret = temp;
                // Keeps the wrapper reachable until the pointer has been read, so a pending
                // finalizer cannot free the object during the call.
                System.GC.KeepAlive( this ); return ret; 
            }

            set 
            { 
				Hatch_Hatcher* newInstance;
                System.IntPtr val = value;
				// IntPtr.Zero becomes a null pointer, which leaves the wrapper reporting
				// IsDisposed.
				if (val == System.IntPtr.Zero) newInstance = (Hatch_Hatcher *)0;
				else newInstance = ( Hatch_Hatcher* )val.ToPointer();

				// As with SetInstance, the old native object is deleted before the new pointer is
				// stored, only when this wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = newInstance;
				System.GC.KeepAlive(this);
			} 
        }

        public unsafe static Hatch_Hatcher* To(System.IntPtr intPtr)
        {
            // Zero gives null. Any other value is reinterpreted without a check.
            if (intPtr == System.IntPtr.Zero) return (Hatch_Hatcher *)0;
            return (Hatch_Hatcher *)intPtr.ToPointer();
        }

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
                return null == this || ((Hatch_Hatcher *)0) == _NativeInstance;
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

            // The test uses this wrapper's runtime type, so obj matches when it is that type or
            // derives from it. A less derived obj does not match.
            if (base.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((HatcherNativeBase)(obj))._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The same pointer gives the same hash, which agrees with Equals. Only the low 32 bits
            // of the address are kept.
            return (int)_NativeInstance;
        }


        /// <summary>
        /// Subclasses must override this to free the object. If they don't, releasing an owned
        /// pointer throws.
        /// </summary>
        protected virtual void DeleteInstance() { throw new System.Exception("必须自己实现销毁内存!"); }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same thing, so a finalizer call frees an owned object just as
            // an explicit Dispose does.
            if (disposing)
            {
	           ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed after the release, so ReleaseNative is not run a second
            // time.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        ~HatcherNativeBase()
        {
            Dispose(false);
        }
    }
}
