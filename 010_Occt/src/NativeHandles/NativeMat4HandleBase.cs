/*
 * Keeps a NativeMat4d pointer plus a flag telling whether this wrapper frees it, and sends every
 * release through the overridable DeleteInstance. Dispose() runs Dispose(true) and suppresses
 * finalization; the finalizer runs Dispose(false); both reach ReleaseNative, which deletes an
 * owned object once and then clears pointer and flag. Pointer replacement through SetInstance or
 * NativeInstancePtr frees the owned old object first. Equality compares pointer values only.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Base wrapper holding a native 4x4 double matrix instance.
    /// </summary>
    public abstract class NativeMat4HandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::NativeMat4d* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Unlike the one-argument overload, lets the caller keep ownership elsewhere by passing
        /// false for deleteOnFinalize.
        /// </summary>
        public unsafe NativeMat4HandleBase(global::NativeMat4d* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeMat4HandleBase(global::NativeMat4d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Guarded by IsDisposed, so with a null pointer nothing is deleted; after one run the
        /// pointer is null and later calls from Dispose or the finalizer return at once.
        /// </summary>
        private unsafe void ReleaseNative()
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
        /// Frees the current matrix through DeleteInstance before storing the new one, only
        /// when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::NativeMat4d* instance)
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
                IntPtr ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // Zero maps to null; if this wrapper owns the current object and the value
                // differs, that object is deleted, so assigning Zero both frees it and leaves
                // IsDisposed true.
                global::NativeMat4d* instance = value == IntPtr.Zero ? null : (global::NativeMat4d*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::NativeMat4d* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::NativeMat4d*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            // Disposed means only that the pointer is null; the ownership flag plays no part.
            get { return _NativeInstance == null; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeMat4HandleBase)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Casts the pointer address to int, so equal wrappers share a hash; the hash changes
        /// whenever the pointer is replaced.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Throws here; subclasses whose wrappers own their pointers override it with the actual
        /// release.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeMat4HandleBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
