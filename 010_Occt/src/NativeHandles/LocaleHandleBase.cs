/*
 * Wraps a raw Standard_CLocaleSentry pointer together with an ownership flag. The native object is
 * freed through the overridable DeleteInstance only when that flag is set. Replacing the pointer
 * through SetInstance or NativeInstancePtr, an explicit Dispose, and the finalizer all go through
 * the same ownership check. ReleaseInstance clears both the pointer and the flag, so a second
 * release does nothing. Any subclass that owns its pointer must override DeleteInstance, because
 * the base version throws.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
    /// <summary>
    /// Same ownership pattern as ShellSewingNativeBase, for a native locale sentry pointer.
    /// </summary>
    public unsafe abstract class LocaleHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected Standard_CLocaleSentry* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public LocaleHandleBase(Standard_CLocaleSentry* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public LocaleHandleBase(Standard_CLocaleSentry* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        void ReleaseInstance()
        {
            // This guard makes release idempotent: after the first call the pointer is null, so
            // repeated Dispose calls free the object only once.
            if (!IsDisposed)
            {
                if ( _DeleteOnFinalize )
                {
                    DeleteInstance();
                }
                // Clearing the flag along with the pointer means a later SetInstance on this
                // wrapper will not free the new pointer unless DeleteOnFinalize is set to true
                // again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the old instance, when this wrapper owns it and the new pointer differs, before
        /// taking the new pointer.
        /// </summary>
        public void SetInstance(Standard_CLocaleSentry* instance)
        {
            // Passing the pointer already held skips the free, so setting the same instance again
            // cannot delete an object that is still in use. The flag is left as it was, so the new
            // pointer is owned exactly when the old one was.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr retval = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot free the native object in the middle of this call.
                GC.KeepAlive(this);
                return retval;
            }
            set
            {
                // Zero maps to null; the previous instance is freed, when this wrapper owns
                // it and the new pointer differs, before the new pointer is stored.
                Standard_CLocaleSentry* v = value == System.IntPtr.Zero ? null : (Standard_CLocaleSentry*)value.ToPointer();
                if (_DeleteOnFinalize && v != _NativeInstance) DeleteInstance();
                _NativeInstance = v;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Static helper that maps IntPtr.Zero to null and any other value to a typed pointer; the
        /// result is not wrapped and takes no ownership.
        /// </summary>
        public static Standard_CLocaleSentry* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (Standard_CLocaleSentry*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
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
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((this == null) || (_NativeInstance == null));
            }
        }

        [Browsable(false)]
        [XmlIgnore]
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
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Equality is pointer identity: obj must be an instance of this wrapper's runtime type
            // or a type derived from it, and must hold the same address. The ownership flags are
            // not compared.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((LocaleHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The hash is taken from the pointer address, so wrappers that are equal under Equals
            // hash the same; a null pointer hashes to 0.
            return ((int)_NativeInstance);
        }

        /// <summary>
        /// ReleaseInstance calls this only while the pointer is set and this wrapper owns it. The
        /// base version throws, so owning subclasses override it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            // Both branches perform the same release, so an explicit Dispose and the finalizer
            // free the native object in the same way.
            if (bDisposing)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }

        ~LocaleHandleBase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer is suppressed, so the release above is the
            // only one that runs.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    
        public enum InitMode
        {
            Uninitialized,
        }
    }
}
