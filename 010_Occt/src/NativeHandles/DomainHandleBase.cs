/*
 * Wraps a raw pointer to a native IntRes2d_Domain object together with an ownership flag. Dispose,
 * the finalizer and any pointer replacement through SetInstance or NativeInstancePtr call the
 * virtual DeleteInstance only while that flag is set. The base DeleteInstance throws, so a
 * subclass whose handles own their objects has to override it. Once the pointer is null, the
 * handle reports itself as disposed. Equals and GetHashCode compare addresses, so separate
 * wrappers of one native object behave as equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using Occt;

namespace NativeHandles
{
    public abstract class DomainHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Address of the wrapped native object; it becomes null after disposal, which IsDisposed
        /// and IsNULL report.
        /// </summary>
        [XmlIgnore()]
        protected unsafe IntRes2d_Domain* _NativeInstance;

        /// <summary>
        /// When true, disposal, finalization and pointer replacement free the current native object
        /// through DeleteInstance.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;

        public enum InitMode
        {
            Uninitialized = 0
        }

        /// <summary>
        /// Ownership is chosen by the caller; false yields a wrapper that never frees the object,
        /// which is how the Clone overrides build theirs.
        /// </summary>
        public unsafe DomainHandleBase(IntRes2d_Domain* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so disposing or finalizing this handle frees the object.
        /// </summary>
        public unsafe DomainHandleBase(IntRes2d_Domain* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Reached only when Dispose was skipped, because Dispose suppresses finalization.
        /// </summary>
        ~DomainHandleBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// After freeing the object (if owned), this clears both the flag and the pointer, so
        /// repeated calls find IsDisposed true and do nothing.
        /// </summary>
        private unsafe void DisposeUnmanaged()
        {
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current object only when this wrapper owns it and the new pointer
        /// differs before storing the new one.
        /// </summary>
        public unsafe void SetInstance(IntRes2d_Domain* instance)
        {
            // The ownership flag is kept for the new pointer: an owning handle holding p frees p
            // on SetInstance(q) and then owns q, while SetInstance(p) frees nothing.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore()]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // KeepAlive holds the wrapper until the address is read, so the finalizer cannot
                // free the object during the call.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                IntRes2d_Domain* pNativeInstance;
                IntPtr pIntPtr = value;
                // IntPtr.Zero maps to a null pointer, which makes the handle count as disposed
                // afterwards.
                if (pIntPtr == IntPtr.Zero)
                {
                    pNativeInstance = null;
                }
                else
                {
                    pNativeInstance = (IntRes2d_Domain*)pIntPtr.ToPointer();
                }

                // The old instance is freed first, only when this wrapper owns it and the new
                // pointer differs.
                if (this._DeleteOnFinalize && pNativeInstance != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = pNativeInstance;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Null-preserving conversion from an address to a typed pointer, without creating a
        /// wrapper.
        /// </summary>
        public static unsafe IntRes2d_Domain* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (IntRes2d_Domain*)intPtr.ToPointer();
            }

        }
        /// <summary>
        /// Returns null here; the shown subclasses override it with non-owning wrappers of the same
        /// pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore()]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Same value as IsDisposed.
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore()]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Any null pointer counts as disposed, including one set directly through
                // NativeInstancePtr or SetInstance.
                return ((null == this) || (IntPtr.Zero == new IntPtr(_NativeInstance)));
            }
        }

        /// <summary>
        /// Changing this moves ownership without touching the pointer; clearing it before Dispose
        /// leaves the native object alive.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            else
            {
                // obj must be an instance of this object's runtime type or a subclass; then
                // equality is decided by the address alone, so a clone equals its original.
                if (this.GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this);
                    return _NativeInstance == ((DomainHandleBase)obj)._NativeInstance;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Based only on the address, which keeps it consistent with Equals.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)(_NativeInstance);
        }
        /// <summary>
        /// Called only for owning handles; without an override, disposing an owning handle throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw (new Exception("必须自己实现销毁内存!"));
        }

        /// <summary>
        /// The disposing flag is ignored; both paths release only the native object.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.DisposeUnmanaged();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after the release prevents a second pass through
            // DisposeUnmanaged.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
