/*
 * Wraps a raw pointer to a native array so managed code can hold it, swap it and release it, with
 * a flag deciding whether this wrapper owns and so deletes the native memory. The one-argument
 * constructor takes ownership. Release runs from Dispose or, if Dispose was never called, from the
 * finalizer, and goes through DeleteInstance, which throws in this base, so an owning subclass has
 * to supply it. After release the pointer is null, which is what IsDisposed and IsNULL report.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe class Array1OfHCurveNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected Array1Native* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public Array1OfHCurveNativeBase(Array1Native* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public Array1OfHCurveNativeBase(Array1Native* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~Array1OfHCurveNativeBase()
        {
            ReleaseUnmanagedResources();
        }

        /// <summary>
        /// Guarded by IsDisposed: it nulls the pointer and clears ownership together, so a later
        /// Dispose or finalizer finds nothing to do and never deletes twice. A non-owning wrapper
        /// only forgets the pointer.
        /// </summary>
        unsafe private void ReleaseUnmanagedResources()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the existing array only when this wrapper owns it and the
        /// new pointer differs.
        /// </summary>
        public void SetInstance(Array1Native* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive keeps the wrapper reachable until the address is copied, so the finalizer
            // cannot free the native array in between.
            get
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            // Replacing the pointer frees the previous array first, when this wrapper owns
            // it and the new pointer differs; Zero leaves the wrapper disposed.
            set
            {
                Array1Native* instance = value == IntPtr.Zero ? (Array1Native*)0 : (Array1Native*)value.ToPointer();

                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Pure conversion that touches no wrapper and no ownership; Zero maps to a null pointer.
        /// </summary>
        public static Array1Native* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? (Array1Native*)0 : (Array1Native*)(intPtr.ToPointer());
        }

        /// <summary>
        /// Returns null unless a subclass overrides it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return !((null != this && null != _NativeInstance));
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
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
        /// Two wrappers are equal when they hold the same native address, whatever their ownership
        /// flags; obj must be of this wrapper's runtime type or derived from it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((Array1OfHCurveNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        /// <summary>
        /// Built from the address, so wrappers that are Equal hash alike; every disposed wrapper
        /// hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception(@"必须自己实现销毁内存!");
        }

        /// <summary>
        /// A_0 is ignored: disposing and finalizing take the same release path.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            ReleaseUnmanagedResources();
        }

        /// <summary>
        /// Once release has run, SuppressFinalize removes the finalizer call, which would only find
        /// a null pointer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }
}
