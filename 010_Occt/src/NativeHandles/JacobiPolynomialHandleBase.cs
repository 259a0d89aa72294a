/*
 * Wraps a pointer to a native PLib_DoubleJacobiPolynomial and controls when that object is
 * deleted. The constructors set the pointer and an ownership flag. ReleaseNativeInstance, reached
 * from Dispose and the finalizer, deletes an owned object through the virtual DeleteInstance. It
 * then clears both fields, so later calls do nothing. SetInstance and the NativeInstancePtr setter
 * delete an owned object before taking a different pointer. DeleteInstance must be overridden,
 * because the base version throws.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class JacobiPolynomialHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::PLib_DoubleJacobiPolynomial* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe JacobiPolynomialHandleBase(global::PLib_DoubleJacobiPolynomial* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default.
        /// </summary>
        public unsafe JacobiPolynomialHandleBase(global::PLib_DoubleJacobiPolynomial* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNativeInstance()
        {
            // The early return makes release idempotent across Dispose and the finalizer.
            if (IsDisposed)
                return;
            if (_DeleteOnFinalize)
                DeleteInstance();
            // Resetting both fields ensures the same address is never deleted twice through this
            // wrapper.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }

        public unsafe void SetInstance(global::PLib_DoubleJacobiPolynomial* instance)
        {
            // The old instance is released only when this wrapper owns it and the new pointer
            // differs, and ownership is not changed for the new one.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr pointer = new IntPtr(_NativeInstance);
                // Prevents finalization of the wrapper until the address has been read.
                GC.KeepAlive(this);
                return pointer;
            }
            set
            {
                // Zero is mapped to null before the comparison, so setting Zero on an empty
                // wrapper deletes nothing.
                global::PLib_DoubleJacobiPolynomial* instance = (value == IntPtr.Zero) ? null : (global::PLib_DoubleJacobiPolynomial*)value.ToPointer();
                // Assigning releases the current native instance first, only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::PLib_DoubleJacobiPolynomial* To(IntPtr intPtr)
        {
            // A static conversion with no ownership involved.
            return (intPtr == IntPtr.Zero) ? null : (global::PLib_DoubleJacobiPolynomial*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // The base returns null; a derived class provides a real copy.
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
            // Only the pointer is checked; ownership plays no part.
            get { return _NativeInstance == null; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            // Setting this to false before disposal leaves the native polynomial alive after the
            // wrapper is released.
            set { _DeleteOnFinalize = value; }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            // Accepts this wrapper's type or a subtype, then compares addresses, so equality is
            // not symmetric across types.
            if (GetType().IsInstanceOfType(obj))
                return _NativeInstance == ((JacobiPolynomialHandleBase)obj)._NativeInstance;
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The address cast to int matches the pointer equality used by Equals.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // The base throws, so owning derived types must override this.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is ignored; explicit and finalizer disposal release the same way.
            ReleaseNativeInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // The native object is already released, so the finalizer is skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~JacobiPolynomialHandleBase()
        {
            // Reached only when Dispose was never called, and it still deletes an owned
            // polynomial.
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
