/*
 * Holds a raw pointer to a native HatchGen_IntersectionPoint in a disposable managed object,
 * together with a flag saying whether the wrapper owns it. Dispose, SetInstance and the
 * NativeInstancePtr setter free an owned object only through the virtual DeleteInstance, which
 * subclasses supply. This class declares no finalizer, so Dispose is its release path. After
 * release the pointer is null, and IsDisposed and IsNULL report true.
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

    public abstract class IntersectionPointNativeBase :
        IDisposable,
        ICloneable
    {
        /// <summary>
        /// Raw native pointer; a null value is what marks the wrapper as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe HatchGen_IntersectionPoint* _NativeInstance;
        /// <summary>
        /// True means DeleteInstance runs when the pointer is released or replaced; false means the
        /// native object belongs to someone else.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe IntersectionPointNativeBase(HatchGen_IntersectionPoint* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so Dispose frees the native object.
        /// </summary>
        public unsafe IntersectionPointNativeBase(HatchGen_IntersectionPoint* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Acts only while a pointer is held. It frees the pointer only if it is owned, and then
        /// clears both fields, so a repeated Dispose does nothing.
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
        /// Frees the old object first, only when this wrapper owns it and the new
        /// pointer differs.
        /// </summary>
        public unsafe void SetInstance(HatchGen_IntersectionPoint* instance)
        {
            // Example: an owning wrapper holding p and given q frees p and then owns q, since the
            // flag is unchanged; given p again it frees nothing.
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
                // Keeps the wrapper alive until the address is taken, so its native object cannot
                // be released during the read.
                GC.KeepAlive(this);
                return ptr1;
            }
            set
            {
                HatchGen_IntersectionPoint* ptrPtr1;
                IntPtr ptr1 = value;
                if (ptr1 != IntPtr.Zero)
                {
                    ptrPtr1 = (HatchGen_IntersectionPoint*) ptr1.ToPointer();
                }
                else
                {
                    ptrPtr1 = (HatchGen_IntersectionPoint*) 0;
                }
                // Zero has become a null pointer above; an owned old object is freed only when the
                // new pointer differs.
                if (this._DeleteOnFinalize && ptrPtr1 != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = ptrPtr1;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an address to a typed pointer without wrapping it or taking ownership; zero
        /// gives null.
        /// </summary>
        public static unsafe HatchGen_IntersectionPoint* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (HatchGen_IntersectionPoint*) 0;
            }
            return (HatchGen_IntersectionPoint*) intPtr.ToPointer();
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
                int num1;
                // True when no native pointer is held, whether it was never set or was already
                // released.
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
        /// Setting this false hands ownership away so Dispose keeps the native object; setting it
        /// true makes this wrapper free it.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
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
            // obj must have this object's runtime type or derive from it; then only pointers are
            // compared, so two wrappers of one native object are equal.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((IntersectionPointNativeBase) obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Taken from the pointer, so wrappers that Equals reports equal also share a hash.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int) this._NativeInstance;
        }

        /// <summary>
        /// Reached on every owned release or replacement, so a subclass that owns pointers must
        /// override it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the same way; the ownership flag alone decides whether native
            // memory is freed.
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
            // Release is already done, so finalization is not needed for this wrapper.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
