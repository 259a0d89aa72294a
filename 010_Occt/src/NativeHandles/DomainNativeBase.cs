/*
 * Wraps a raw pointer to a native HatchGen_Domain in a disposable managed object and records
 * whether the wrapper owns it. Dispose, the finalizer, SetInstance and the NativeInstancePtr
 * setter free the native object through the virtual DeleteInstance, and only when the ownership
 * flag is set. After release the pointer is null, which IsDisposed and IsNULL then report.
 * Equality and hashing go by the pointer alone.
 */
namespace NativeHandles
{
    using System;
    using System.Security.Permissions;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class DomainNativeBase :
        IDisposable,
        ICloneable
    {
        /// <summary>
        /// Raw native pointer; null means nothing is held, and IsDisposed and IsNULL report that as
        /// true.
        /// </summary>
        [XmlIgnore]
        protected unsafe HatchGen_Domain* _NativeInstance;
        /// <summary>
        /// When true, this wrapper owns the native object and frees it through DeleteInstance on
        /// release; when false the pointer is only borrowed.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe DomainNativeBase(HatchGen_Domain* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe DomainNativeBase(HatchGen_Domain* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Frees the native object only when one is held and owned, then clears both fields, so a
        /// second Dispose, or the finalizer after Dispose, finds nothing to do.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The old object is freed, only when this wrapper owns it and the new
        /// pointer differs.
        /// </summary>
        public unsafe void SetInstance(HatchGen_Domain* instance)
        {
            // Example: an owning wrapper holding p and given q frees p, then owns q because the
            // flag stays set; given p again it frees nothing and keeps p.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr1 = new IntPtr(this._NativeInstance);
                // Keeps the wrapper reachable until the pointer is read, so the finalizer cannot
                // free the native object during the call.
                GC.KeepAlive(this);
                return ptr1;
            }
            set
            {
                HatchGen_Domain* ptrPtr1;
                IntPtr ptr1 = value;
                if (ptr1 != IntPtr.Zero)
                {
                    ptrPtr1 = (HatchGen_Domain*) ptr1.ToPointer();
                }
                else
                {
                    ptrPtr1 = (HatchGen_Domain*) 0;
                }
                // IntPtr.Zero arrives here as a null pointer; an owned old object is freed only
                // when the new pointer differs, as in SetInstance.
                if (this._DeleteOnFinalize && ptrPtr1 != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = ptrPtr1;
                GC.KeepAlive(this);
            }
        }

        public static unsafe HatchGen_Domain* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (HatchGen_Domain*) 0;
            }
            return (HatchGen_Domain*) intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int num1;
                if ((null != this) && this._NativeInstance != null)
                {
                    num1 = 0;
                }
                else
                {
                    num1 = 1;
                }
                return (((byte) num1) != 0);
            }
        }

        /// <summary>
        /// Changing this moves ownership: false lets the native object outlive the wrapper, and
        /// true makes this wrapper free it on release.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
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
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must have this object's runtime type or derive from it; then only the pointers
            // are compared, so a wrapper and a non-owning clone of it are equal.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((DomainNativeBase) obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Taken from the pointer, so wrappers that Equals reports equal share a hash.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int) this._NativeInstance;
        }

        /// <summary>
        /// Called whenever an owned pointer is released or replaced, so a subclass that owns
        /// pointers must override it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both paths release the same way; only the ownership flag decides whether native memory
        /// is freed.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNativeInstance();
            }
            else
            {
                this.ReleaseNativeInstance();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~DomainNativeBase()
        {
            this.Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
