/*
 * Wraps a raw pointer to a native SelectMgr_ViewClipRange together with a flag saying whether this
 * wrapper owns it. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter free an
 * owned pointer they release or replace through the virtual DeleteInstance, which subclasses must
 * override because the base version throws. A null pointer is the disposed state. GC.KeepAlive
 * calls keep the wrapper reachable until pointer work ends, so the finalizer cannot free the
 * instance in the middle of a call.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Base wrapper holding a native view clip range instance.
    /// </summary>
    public abstract class NativeClipRangeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Raw native pointer; null means disposed or never set.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::SelectMgr_ViewClipRange* _NativeInstance;
        /// <summary>
        /// True when this wrapper is responsible for freeing the instance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false makes a borrowing wrapper that never frees the pointer.
        /// </summary>
        public unsafe NativeClipRangeBase(global::SelectMgr_ViewClipRange* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default.
        /// </summary>
        public unsafe NativeClipRangeBase(global::SelectMgr_ViewClipRange* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNative()
        {
            // This guard makes a second Dispose, or the finalizer after Dispose, do nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are cleared after the delete so the same pointer can never be freed
                // twice.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current range through DeleteInstance before storing the new one, only
        /// when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::SelectMgr_ViewClipRange* instance)
        {
            // The pointer comparison keeps an owned instance from being freed when the same
            // pointer is set again; the ownership flag carries over unchanged to the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // Yields IntPtr.Zero once disposed.
                IntPtr ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // IntPtr.Zero maps to null, so assigning it frees an owned instance and leaves the
                // wrapper disposed.
                global::SelectMgr_ViewClipRange* instance = value == IntPtr.Zero ? null : (global::SelectMgr_ViewClipRange*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IntPtr.Zero maps to null; any other address is reinterpreted without checks.
        /// </summary>
        public static unsafe global::SelectMgr_ViewClipRange* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::SelectMgr_ViewClipRange*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base returns null; derived wrappers override it.
        /// </summary>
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
            // Accepts obj of this runtime type or a subclass of it and compares native addresses,
            // so two wrappers around one instance are equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeClipRangeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash comes from the pointer, so wrappers that are equal under Equals hash alike.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Throws unless overridden, so an owning subclass must supply the native free.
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
            // Suppressing finalization after the release keeps the finalizer from running the
            // release path again.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeClipRangeBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
