/*
 * Wraps a native Geom2dInt_GInter pointer and decides through an ownership flag whether this
 * wrapper frees it. Disposal runs from Dispose or the finalizer through Dispose(bool) into
 * ReleaseNativeInstance. That method calls the virtual DeleteInstance only when the flag is set
 * and then clears both the pointer and the flag. SetInstance and the NativeInstancePtr setter free
 * the old object under the same flag before storing a new address. The base DeleteInstance throws,
 * so owning wrappers depend on a subclass override.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Xml.Serialization;

    public abstract class GInterHandleBase :
        IDisposable,
        ICloneable
    {
        [XmlIgnore]
        protected unsafe Geom2dInt_GInter* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false lets this wrapper use an object owned elsewhere without ever freeing it.
        /// </summary>
        public unsafe GInterHandleBase(Geom2dInt_GInter* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe GInterHandleBase(Geom2dInt_GInter* instance)
        {
            _NativeInstance = instance;
            // The one-argument form always takes ownership.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Skips everything when the pointer is already null, so a second Dispose or a later
        /// finalizer does nothing. Example: an owning wrapper frees its object on the first
        /// Dispose, then holds null with the flag false.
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
        /// The old native object is freed here only when this wrapper owns it and the new
        /// pointer differs.
        /// </summary>
        public unsafe void SetInstance(Geom2dInt_GInter* instance)
        {
            // Example: an owning wrapper holding A that is given B frees A and keeps its flag, so
            // B is freed on Dispose; given A again, nothing is freed.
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
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot free the object during the read.
                GC.KeepAlive(this);
                return ptr1;
            }
            set
            {
                Geom2dInt_GInter* ptrPtr1;
                IntPtr ptr1 = value;
                if (ptr1 != IntPtr.Zero)
                {
                    ptrPtr1 = (Geom2dInt_GInter*) ptr1.ToPointer();
                }
                else
                {
                    ptrPtr1 = (Geom2dInt_GInter*) 0;
                }
                // Frees the current native object before taking the new pointer, only when this
                // wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && ptrPtr1 != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = ptrPtr1;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Only turns an address into a typed pointer; IntPtr.Zero gives null, and no wrapper or
        /// ownership is involved.
        /// </summary>
        public static unsafe Geom2dInt_GInter* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (Geom2dInt_GInter*) 0;
            }
            return (Geom2dInt_GInter*) intPtr.ToPointer();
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

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // num1 is 1 exactly when the pointer is null, so the byte comparison returns true
                // only for an empty wrapper.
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
            // obj must be this wrapper's runtime type or derive from it; equality then compares
            // native addresses.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((GInterHandleBase) obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The address converted to int, which keeps hashes consistent with the address-based
            // Equals.
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws in the base, so an owning wrapper must come from a subclass that overrides
            // this method.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same, so explicit disposal and finalization release alike.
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
            // Release has run, so the finalizer is suppressed and does not attempt it again.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~GInterHandleBase()
        {
            // Runs only when Dispose was never called, and takes the same release path.
            this.Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
