/*
 * Wraps a raw TopOpeBRepDS_DataStructure pointer in a disposable managed object, and its
 * _DeleteOnFinalize flag decides whether the wrapper frees that pointer. Dispose and the finalizer
 * both end in ReleaseNativeInstance. That method calls the overridable DeleteInstance only when
 * the flag is set, then clears both the flag and the pointer. SetInstance and the
 * NativeInstancePtr setter swap the pointer under the same ownership rule. Equals and GetHashCode
 * compare wrappers by the address they hold, not by object identity.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Abstract because DeleteInstance throws here, so an owning wrapper needs a subclass that
    /// overrides it.
    /// </summary>
    public abstract unsafe class DataStructureHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::TopOpeBRepDS_DataStructure* _NativeInstance;

        /// <summary>
        /// When true, the pointer is freed through DeleteInstance at disposal or when a different
        /// pointer replaces it; when false, the wrapper only borrows it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public DataStructureHandleBase(global::TopOpeBRepDS_DataStructure* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public DataStructureHandleBase(global::TopOpeBRepDS_DataStructure* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private void ReleaseNativeInstance()
        {
            // A null pointer means nothing is held, so a second Dispose, or the finalizer after a
            // Dispose, does nothing.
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
        /// Any current instance is freed only when this wrapper owns it and the new pointer
        /// differs, before the new pointer is stored.
        /// </summary>
        public void SetInstance(global::TopOpeBRepDS_DataStructure* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag is not touched, so with it set the new pointer will itself be
            // freed at disposal or on the next swap.
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr pointer = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so its finalizer
                // cannot free the block while this getter runs.
                GC.KeepAlive(this);
                return pointer;
            }
            set
            {
                global::TopOpeBRepDS_DataStructure* instance = value == IntPtr.Zero ? null : (global::TopOpeBRepDS_DataStructure*)value.ToPointer();
                // As with SetInstance, the old instance is freed only when this wrapper owns it
                // and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static global::TopOpeBRepDS_DataStructure* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::TopOpeBRepDS_DataStructure*)intPtr.ToPointer();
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
            get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _NativeInstance == null; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be of this wrapper's runtime type or a type derived from it; two wrappers
            // around the same address are then equal whatever their ownership flags.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((DataStructureHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return (int)_NativeInstance;
        }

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
            // After an explicit Dispose the pointer is already released or dropped, so the
            // finalizer is no longer needed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~DataStructureHandleBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
