/*
 * Wraps a raw Quantity_Color pointer and ties its lifetime to IDisposable and a finalizer. A
 * constructor, SetInstance or NativeInstancePtr stores the pointer and an ownership flag. When the
 * wrapper owns the pointer, it calls the virtual DeleteInstance on Dispose, on finalization or
 * when a different pointer replaces it; a subclass supplies DeleteInstance. After release the
 * pointer is null and ownership is cleared. Equality and hashing use the pointer value, not the
 * colour contents.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract class NativeColorBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::Quantity_Color* _NativeInstance;
        /// <summary>
        /// Ownership flag: when true, release and replacement delete the held pointer through
        /// DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeColorBase(global::Quantity_Color* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so the colour is deleted on dispose, on
        /// finalization or when another pointer replaces it.
        /// </summary>
        public unsafe NativeColorBase(global::Quantity_Color* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only when Dispose was not called, because Dispose suppresses finalization; both
        /// paths end in ReleaseNativeInstance.
        /// </summary>
        ~NativeColorBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// The null-pointer test makes later calls do nothing, so repeated Dispose calls delete at
        /// most once. Ownership is cleared even when the pointer was never owned.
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
        /// The existing colour is deleted before replacement only when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::Quantity_Color* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag keeps its value, so an owning wrapper will also delete the new
            // pointer later.
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr((void*)_NativeInstance);
                // Keeps the wrapper reachable until the pointer is copied, so finalization cannot
                // delete the colour during the read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Quantity_Color* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::Quantity_Color*)value.ToPointer();
                }
                // The prior instance is deleted only when this wrapper owns it
                // and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::Quantity_Color* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Quantity_Color*)intPtr.ToPointer();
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
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _NativeInstance == null;
            }
        }

        /// <summary>
        /// Clearing this before Dispose or finalization leaves the native colour alive; the wrapper
        /// then only drops its pointer.
        /// </summary>
        [XmlIgnore]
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

        /// <summary>
        /// Compares native pointers, not colour values, so a non-owning copy and its owner compare
        /// equal; obj must be an instance of this wrapper's runtime type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeColorBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Uses the pointer value, as Equals does, so wrappers over one colour hash alike.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// The base version throws, so any subclass that may own a pointer must override it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNativeInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
