/*
 * Holds a native IntRes2d_IntersectionPoint pointer for managed code, with a flag saying whether
 * the wrapper owns it. The constructors and DeleteOnFinalize set ownership, and SetInstance and
 * the NativeInstancePtr setter check it before replacing an old pointer. DestroyInstance acts on
 * it by calling the subclass's DeleteInstance and then clearing both fields. Dispose reaches
 * DestroyInstance through the virtual Dispose(bool), while the finalizer reaches it through
 * FinalizeInstance. Wrappers compare and hash by address.
 */
namespace NativeHandles
{
    public abstract class IntRes2dIntersectionPointNativeBase : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::IntRes2d_IntersectionPoint* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing deleteOnFinalize false leaves freeing to the owner elsewhere, and release then
        /// only forgets the pointer.
        /// </summary>
        public unsafe IntRes2dIntersectionPointNativeBase(global::IntRes2d_IntersectionPoint* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owns the pointer by default, so release will pass it to DeleteInstance.
        /// </summary>
        public unsafe IntRes2dIntersectionPointNativeBase(global::IntRes2d_IntersectionPoint* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }

        /// <summary>
        /// Calls DestroyInstance through FinalizeInstance rather than Dispose(false), so a subclass
        /// override of Dispose(bool) does not run during finalization.
        /// </summary>
        ~IntRes2dIntersectionPointNativeBase()
        {
            this.FinalizeInstance();
        }
        private void FinalizeInstance()
        {
            this.DestroyInstance();
        }

        /// <summary>
        /// The body runs once per pointer: the zeroed field makes IsDisposed true, so a repeated
        /// Dispose or a later finalizer does nothing. Because the flag is cleared, a pointer stored
        /// afterwards is unowned unless DeleteOnFinalize is set again.
        /// </summary>
        private unsafe void DestroyInstance()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = (global::IntRes2d_IntersectionPoint*)0;
            }
        }

        /// <summary>
        /// Frees the current native object only when this wrapper owns it and the new pointer
        /// differs, then takes the new pointer without changing the ownership flag.
        /// </summary>
        public unsafe void SetInstance(global::IntRes2d_IntersectionPoint* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe nint NativeInstancePtr
        {
            get
            {
                nint result;
                var pointer = new System.IntPtr(this._NativeInstance);
                result = pointer;
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot free the object first.
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::IntRes2d_IntersectionPoint* instance;
                System.IntPtr pointer = value;
                if (pointer == System.IntPtr.Zero)
                {
                    instance = (global::IntRes2d_IntersectionPoint*)0;
                }
                else
                {
                    instance = ((global::IntRes2d_IntersectionPoint*)pointer.ToPointer());
                }
                // As in SetInstance, the old object is freed before the new pointer is stored,
                // only when this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Zero maps to a null pointer and other values are reinterpreted as is, with no wrapper
        /// created and no change to ownership.
        /// </summary>
        public static unsafe global::IntRes2d_IntersectionPoint* To(System.IntPtr intPtr)
        {
            global::IntRes2d_IntersectionPoint* result;
            if (intPtr == System.IntPtr.Zero)
            {
                result = ((global::IntRes2d_IntersectionPoint*)0);
            }
            else
            {
                result = ((global::IntRes2d_IntersectionPoint*)intPtr.ToPointer());
            }
            return result;
        }

        public virtual object Clone()
        {
            // The base makes no copy and returns null.
            return null;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                int result;
                // Disposed means the stored pointer is null, which is also true of a wrapper built
                // around null.
                if (null != this && !(this._NativeInstance == (global::IntRes2d_IntersectionPoint*)0))
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }
                return ((byte)result) != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                // Setting false before Dispose hands the object over, so release then clears the
                // pointer without freeing it.
                this._DeleteOnFinalize = value;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            bool result;
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                result = false;
            }
            else
            {
                // IsInstanceOfType passes for this runtime type or a subclass, so a base wrapper
                // may equal a derived one while the derived side returns false.
                if (base.GetType().IsInstanceOfType(obj))
                {
                    System.GC.KeepAlive(this);
                    // Compares only the addresses, not the native contents.
                    result = this._NativeInstance == ((IntRes2dIntersectionPointNativeBase)obj)._NativeInstance;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        public override unsafe int GetHashCode()
        {
            // Narrows the address to int, so equal addresses give equal hashes, as Equals
            // requires.
            return (int)(nint)this._NativeInstance;
        }

        /// <summary>
        /// Release reaches this only for owned pointers, and the base throws, so subclasses must
        /// override it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same release.
            if (disposing)
            {
                this.DestroyInstance();
            }
            else
            {
                this.DestroyInstance();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The finalizer is no longer needed once the pointer has been cleared.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
