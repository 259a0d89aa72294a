/*
 * Wraps a raw pointer to a native IntCurve_IConicTool object together with a flag that says
 * whether this wrapper owns it. The flag decides what happens on release. Dispose and the
 * finalizer both reach DisposeUnmanaged, and replacing the pointer through SetInstance or
 * NativeInstancePtr works the same way: each calls the virtual DeleteInstance only while the flag
 * is set. The base DeleteInstance throws, so a subclass whose handles own their objects must
 * override it with the real native release. A null pointer marks the handle as disposed, and
 * equality and hashing compare addresses, not wrapper objects.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using Occt;

namespace NativeHandles
{
    public abstract class ConicToolHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Address of the wrapped native object; it becomes null after disposal, which IsDisposed
        /// and IsNULL then report.
        /// </summary>
        [XmlIgnore()]
        protected unsafe IntCurve_IConicTool* _NativeInstance;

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
        /// Ownership is chosen by the caller; passing false makes a view that never frees the
        /// object, as the Clone overrides do.
        /// </summary>
        public unsafe ConicToolHandleBase(IntCurve_IConicTool* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so the object is freed when this handle is disposed or
        /// finalized.
        /// </summary>
        public unsafe ConicToolHandleBase(IntCurve_IConicTool* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Reached only when Dispose was not called, because Dispose suppresses finalization.
        /// </summary>
        ~ConicToolHandleBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// After freeing the object (if owned), this clears both the flag and the pointer, so a
        /// second Dispose or a later finalizer sees IsDisposed and does nothing.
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
        /// Deletes the current object only when it is owned and differs, then stores the new pointer.
        /// </summary>
        public unsafe void SetInstance(IntCurve_IConicTool* instance)
        {
            // The new pointer keeps the current ownership flag: for an owning handle holding p,
            // SetInstance(q) frees p and then owns q, while SetInstance(p) frees nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance)
            {
                this.DeleteInstance();
            }
            _NativeInstance = instance;
        }

        [XmlIgnore()]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // KeepAlive keeps this wrapper reachable until the address has been read, so the
                // finalizer cannot free the native object in the middle of the call.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                IntCurve_IConicTool* pNativeInstance;
                IntPtr pIntPtr = value;
                // IntPtr.Zero maps to a null pointer, which makes the handle count as disposed
                // from then on.
                if (pIntPtr == IntPtr.Zero)
                {
                    pNativeInstance = null;
                }
                else
                {
                    pNativeInstance = (IntCurve_IConicTool*)pIntPtr.ToPointer();
                }

                // Delete happens before the store, only when the old object is owned and a
                // different address is set.
                if (_DeleteOnFinalize && pNativeInstance != _NativeInstance) this.DeleteInstance();
                _NativeInstance = pNativeInstance;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Null-preserving conversion that turns an address into a typed pointer without building a
        /// wrapper.
        /// </summary>
        public static unsafe IntCurve_IConicTool* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (IntCurve_IConicTool*)intPtr.ToPointer();
            }

        }
        /// <summary>
        /// The base version returns null; the shown subclasses override it to return non-owning
        /// wrappers of the same pointer.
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
                // Same value as IsDisposed: true once the pointer is null.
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
                // A null pointer counts as disposed, whether disposal cleared it or it was set
                // through NativeInstancePtr or SetInstance.
                return ((null == this) || (IntPtr.Zero == new IntPtr(_NativeInstance)));
            }
        }

        /// <summary>
        /// Setting this moves ownership without touching the pointer; clearing it before Dispose
        /// leaves the native object alive for another owner.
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
                // obj must be an instance of this object's runtime type or a subclass of it; two
                // such wrappers are equal when they hold the same address, so a clone equals its
                // original.
                if (this.GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this);
                    return _NativeInstance == ((ConicToolHandleBase)obj)._NativeInstance;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Computed from the address alone, so wrappers that Equals treats as equal get the same
        /// code.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)(_NativeInstance);
        }
        /// <summary>
        /// Called only for an owning handle, and it throws unless a subclass overrides it, so
        /// disposing an owning handle of a type without an override raises an exception.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw (new Exception("必须自己实现销毁内存!"));
        }

        /// <summary>
        /// The disposing flag is not consulted; both paths release only the native object.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.DisposeUnmanaged();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after the release stops the finalizer from running
            // DisposeUnmanaged a second time.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
