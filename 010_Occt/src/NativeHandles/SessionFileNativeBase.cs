/*
 * Wraps a native IFSelect_SessionFile pointer together with a flag that says whether the wrapper
 * owns it. SetInstance and the NativeInstancePtr setter free an owned pointer through
 * DeleteInstance before storing a different one. Dispose and the finalizer both pass through
 * Dispose(bool) to ReleaseInstance. ReleaseInstance calls DeleteInstance only for an owned,
 * non-null pointer, then clears both fields. DeleteInstance throws in this class, so a derived
 * class has to supply the actual freeing.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Equality, hashing and disposed state all depend only on the stored native address.
    /// </summary>
    public abstract class SessionFileNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::IFSelect_SessionFile* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe SessionFileNativeBase(global::IFSelect_SessionFile* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe SessionFileNativeBase(global::IFSelect_SessionFile* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Skips an already cleared pointer, so a Dispose followed by finalization, or two Dispose
        /// calls, frees at most once.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // The flag is reset even for a pointer that was not owned, so the wrapper ends in
                // a consistent disposed state.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current native object only when this wrapper owns it and the new pointer
        /// differs before adopting the new one.
        /// </summary>
        public unsafe void SetInstance(global::IFSelect_SessionFile* instance)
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
                // The wrapper is kept alive past the read of the address, so a concurrent
                // finalizer cannot null it first.
                IntPtr ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::IFSelect_SessionFile* instance;
                if (value == IntPtr.Zero)
                    instance = null;
                else
                    instance = (global::IFSelect_SessionFile*)value.ToPointer();
                // The old instance is deleted before replacement, only when this wrapper owns
                // it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Zero becomes null. Other addresses are reinterpreted without creating a wrapper.
        /// </summary>
        public static unsafe global::IFSelect_SessionFile* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;

            return (global::IFSelect_SessionFile*)intPtr.ToPointer();
        }

        /// <summary>
        /// This base class has no copy, so it returns null.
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

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            // Only the pointer is checked. Setting NativeInstancePtr to IntPtr.Zero therefore
            // marks the wrapper as disposed.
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
            // Matches obj of this runtime type, or of a type derived from it, and compares only
            // the native addresses.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((SessionFileNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The pointer is truncated to int, so equal addresses give equal hashes.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Any release of an owned pointer reaches this method. Without an override, it throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // The disposing flag is ignored. Both the explicit and the finalizer paths use the
            // same release.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs only when Dispose was skipped, because Dispose suppresses finalization.
        /// </summary>
        ~SessionFileNativeBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
