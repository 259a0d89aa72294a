/*
 * Wraps a raw gp_GTrsf pointer together with a flag that says whether this wrapper owns and frees
 * it. Both Dispose() and the finalizer call the virtual Dispose(bool), which a subclass may
 * override. The base version runs ReleaseNative, which calls DeleteInstance only when the wrapper
 * owns the pointer, then clears the flag and nulls the pointer. Because of this, only the first
 * release does any work. The base DeleteInstance throws, so any subclass that owns its pointer
 * must supply the real delete.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Base wrapper holding a native gp_GTrsf instance.
    /// </summary>
    public abstract class NativeTrsfObjectBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::gp_GTrsf* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false makes this a borrowing view: release only nulls the pointer and never
        /// calls DeleteInstance.
        /// </summary>
        public unsafe NativeTrsfObjectBase(global::gp_GTrsf* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeTrsfObjectBase(global::gp_GTrsf* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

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
        /// Frees the current instance through DeleteInstance before storing the new one, only
        /// when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::gp_GTrsf* instance)
        {
            // Example: an owning wrapper holding A that is given B deletes A, then stores B; given
            // A again, it frees nothing. The flag is left as it is, so B becomes owned too.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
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
                // An IntPtr of zero becomes a null pointer; storing null while owning still frees
                // the current object first.
                global::gp_GTrsf* instance = value == IntPtr.Zero ? null : (global::gp_GTrsf*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::gp_GTrsf* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::gp_GTrsf*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            // Only the pointer is checked, so a wrapper built around null reports IsNULL, and
            // ReleaseNative on it does nothing.
            get { return _NativeInstance == null; }
        }

        [Browsable(false)]
        [XmlIgnore]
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
                // Compares native addresses, not transform contents; obj must be of this wrapper's
                // runtime type or derived from it.
                return _NativeInstance == ((NativeTrsfObjectBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached from ReleaseNative, SetInstance and the pointer setter whenever the wrapper
            // owns a non-null pointer.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing argument is ignored, so explicit disposal and finalization release in
            // the same way.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeTrsfObjectBase()
        {
            // Runs only when Dispose() was never called, because Dispose() suppresses
            // finalization.
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
