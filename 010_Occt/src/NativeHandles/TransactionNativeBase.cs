/*
 * Wraps a raw pointer to a native TDF_Transaction and uses an ownership flag to decide whether the
 * wrapper frees it. The pointer enters through a constructor, SetInstance or the NativeInstancePtr
 * setter. Each later replacement first frees the old object when it is owned and differs, and
 * Dispose or the finalizer free it through ReleaseNative. ReleaseNative clears the pointer and the
 * flag after freeing, so every later release does nothing. DeleteInstance does the freeing and
 * must be overridden, since the base version throws.
 */
#pragma warning disable 1591

namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;


    /// <summary>
    /// Owner of a native transaction instance.
    /// </summary>
    public abstract class TransactionNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::TDF_Transaction* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe TransactionNativeBase(global::TDF_Transaction* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe TransactionNativeBase(global::TDF_Transaction* instance)
        {
            _NativeInstance = instance;
            // The single-argument form takes ownership.
            _DeleteOnFinalize = true;
        }

        ~TransactionNativeBase()
        {
            // Reached only when Dispose was never called, since Dispose suppresses finalization.
            Dispose(false);
        }

        private unsafe void ReleaseNative()
        {
            // Skips the release when the pointer is already null, so freeing happens at most once.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag as well means a later SetInstance frees nothing, and the
                // wrapper does not own the new pointer until DeleteOnFinalize is set again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current instance before adoption only when this wrapper owns it and
        /// the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::TDF_Transaction* instance)
        {
            // Example: a wrapper owning A frees nothing on SetInstance(A). SetInstance(B) frees A
            // and leaves the wrapper owning B.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr pointer = new IntPtr((void*)_NativeInstance);
                // Keeps the wrapper reachable until the address is read, so the finalizer cannot
                // free the object during the call.
                GC.KeepAlive(this);
                return pointer;
            }
            set
            {
                global::TDF_Transaction* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::TDF_Transaction*)value.ToPointer();
                }
                // The same replacement rule as SetInstance: the previous instance is deleted
                // only when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::TDF_Transaction* To(IntPtr intPtr)
        {
            // Zero maps to null; no wrapper is built and no ownership changes.
            if (intPtr == IntPtr.Zero)
                return null;

            return (global::TDF_Transaction*)intPtr.ToPointer();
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
                // A wrapper whose pointer was set to null counts as disposed even when nothing was
                // freed, for example when it did not own the object.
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
                // Setting the flag later hands ownership to or away from this wrapper.
                _DeleteOnFinalize = value;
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
            // Accepts an obj of this runtime type or a subtype, and compares the native addresses.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((TransactionNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the address, so wrappers that are equal under Equals hash alike.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // The base version throws; a subclass that owns its pointer must override it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is not consulted; the same release runs from Dispose and from
            // the finalizer.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from running a second, no-op release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            /// <summary>
            /// Only member of the enum; no code in this class reads it.
            /// </summary>
            Uninitialized = 0,
        }
    }
}

#pragma warning restore 1591
