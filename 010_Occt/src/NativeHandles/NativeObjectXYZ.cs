/*
 * Wraps a raw pointer to a native NCollection_CellFilter_InspectorXYZ and tracks whether the
 * wrapper owns it. Pointer and ownership flag are set at construction and can be swapped through
 * SetInstance or NativeInstancePtr, which delete an owned old object first. Dispose and the
 * finalizer share one release path that calls the virtual DeleteInstance only for owned objects,
 * then nulls the pointer and the flag. Derived classes provide DeleteInstance. Equality and
 * hashing compare the pointer alone.
 */
namespace NativeHandles
{
    using Occt;
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract unsafe class NativeObjectXYZ : IDisposable, ICloneable
    {
        // Fields
        [XmlIgnore]
        protected global::NCollection_CellFilter_InspectorXYZ* _NativeInstance;
        /// <summary>
        /// When true, the current native object is deleted on release or when a different pointer
        /// replaces it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        // Methods
        public NativeObjectXYZ(global::NCollection_CellFilter_InspectorXYZ* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Ownership is chosen by the caller; false gives a view onto a native object that some
            // other wrapper frees.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public NativeObjectXYZ(global::NCollection_CellFilter_InspectorXYZ* instance)
        {
            this._NativeInstance = instance;
            // Without an explicit flag the wrapper takes ownership of the pointer.
            this._DeleteOnFinalize = true;
        }

        private void ReleaseNative()
        {
            // Skipped when the pointer is already null, which makes repeated Dispose calls and a
            // later finalizer harmless.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Clearing both fields after the delete leaves IsDisposed true, so the object
                // cannot be deleted a second time through this wrapper.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// This deletes the current native object only when this wrapper owns it and the new
        /// pointer differs.
        /// </summary>
        public void SetInstance(global::NCollection_CellFilter_InspectorXYZ* instance)
        {
            // Setting the pointer it already holds changes nothing. A different pointer, including
            // null, first frees an owned old object. Ownership then carries over to the new
            // pointer.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*)this._NativeInstance);
                IntPtr ptr2 = ptr;
                GC.KeepAlive(this);
                return ptr2;
            }
            set
            {
                global::NCollection_CellFilter_InspectorXYZ* se;
                IntPtr ptr = value;
                // IntPtr.Zero maps to a null pointer, as To does, so assigning IntPtr.Zero to an
                // owning wrapper frees its object and leaves it disposed.
                if (ptr == IntPtr.Zero)
                {
                    se = null;
                }
                else
                {
                    se = (global::NCollection_CellFilter_InspectorXYZ*)ptr.ToPointer();
                }
                // The old instance is deleted before the new pointer is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && se != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = se;
                GC.KeepAlive(this);
            }
        }

        public static global::NCollection_CellFilter_InspectorXYZ* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::NCollection_CellFilter_InspectorXYZ*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True only when the pointer is null, so a wrapper constructed with a null pointer
                // counts as disposed from the start.
                return (((this == null) || (this._NativeInstance == null)) ? 1 : 0) != 0;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Setting false before Dispose leaves the native object alive for another owner;
                // setting true makes this wrapper delete it on release.
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Only the pointers are compared, so an owning wrapper and a non-owning clone of
                // it are equal.
                return (this._NativeInstance == ((NativeObjectXYZ)obj)._NativeInstance);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Any release of an owned object in a class that does not override this method ends in
            // this exception.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative();
        }

        /// <summary>
        /// Finalization is suppressed after release.
        /// </summary>
        public void Dispose()
        {
            // The disposing argument is not consulted in the base release, so explicit disposal
            // and finalization free native memory the same way.
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeObjectXYZ()
        {
            // Runs only when Dispose was never called, and releases an owned native object on the
            // finalizer thread.
            this.Dispose(false);
        }
        // Nested Types
        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
