/*
 * Holds a pointer to a native GeomInt_WLApprox together with an ownership flag that decides
 * whether releasing the wrapper deletes it. Dispose and the finalizer both go through
 * ReleaseInstance. For an owned, non-null pointer it calls the overridable DeleteInstance, then
 * nulls the pointer and clears the flag. SetInstance and the NativeInstancePtr setter swap the
 * pointer in place, freeing the old one when it is owned. Subclasses must override DeleteInstance,
 * because the base version throws.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class WLApproxNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::GeomInt_WLApprox* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe WLApproxNativeBase(global::GeomInt_WLApprox* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without the flag the wrapper owns the pointer, so Dispose or the finalizer will delete
        /// it.
        /// </summary>
        public unsafe WLApproxNativeBase(global::GeomInt_WLApprox* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~WLApproxNativeBase()
        {
            // On the finalizer path the native object is released even when Dispose was never
            // called, as long as the wrapper still owns it.
            Dispose(false);
        }

        private unsafe void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag and the pointer here makes IsDisposed true, so any later
                // release, by Dispose or finalizer, skips deletion.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current object through DeleteInstance, only when this wrapper owns it and the
        /// new pointer differs, before taking the new pointer. The ownership flag stays unchanged.
        /// </summary>
        public unsafe void SetInstance(global::GeomInt_WLApprox* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::GeomInt_WLApprox* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::GeomInt_WLApprox*)value.ToPointer();
                }
                // The old object is freed before the new pointer is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Turns a raw handle back into a typed pointer; IntPtr.Zero maps to null.
        /// </summary>
        public static unsafe global::GeomInt_WLApprox* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GeomInt_WLApprox*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // The base wrapper copies nothing and returns null; a subclass can override this.
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // A wrapper whose pointer was never set, or was set to null, reads as NULL just
                // like a disposed one.
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _NativeInstance == null;
            }
        }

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

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be of this wrapper's runtime type or derived from it. Two such wrappers are
            // equal when they hold the same native pointer, even if only one of them owns it.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((WLApproxNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Any subclass that ever owns a pointer must override this, or releasing that pointer
            // throws here.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer is suppressed, so the release happens once,
            // through this path.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
