/*
 * Wraps a raw pointer to a native Graphic3d_BSDF and tracks whether this wrapper owns it. Dispose,
 * the finalizer, SetInstance and the NativeInstancePtr setter all route freeing through
 * DeleteInstance, and only while _DeleteOnFinalize is set; the actual freeing is left to a
 * subclass override. After release the pointer is null, which is what IsDisposed and IsNULL
 * report. Equals and GetHashCode work on the pointer address, not on native contents.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract class BSDFNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::Graphic3d_BSDF* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false lets the wrapper borrow a pointer owned elsewhere; the one-argument
        /// constructor below always takes ownership.
        /// </summary>
        public unsafe BSDFNativeBase(global::Graphic3d_BSDF* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe BSDFNativeBase(global::Graphic3d_BSDF* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only when Dispose() was never called, because Dispose suppresses finalization.
        /// </summary>
        ~BSDFNativeBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Runs its body at most once: the first call frees the object if owned and nulls the
        /// pointer, so any later call sees IsDisposed and does nothing.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing ownership here means a later SetInstance or setter call will not free
                // anything through this wrapper.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current instance goes through DeleteInstance only when this wrapper owns it and the
        /// new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::Graphic3d_BSDF* instance)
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
                IntPtr result = new IntPtr((void*)_NativeInstance);
                // Keeps the wrapper reachable until the address is read, so the finalizer cannot
                // free the native object during this call.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Graphic3d_BSDF* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::Graphic3d_BSDF*)value.ToPointer();
                }
                // As in SetInstance, the old instance is deleted only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Only converts the address, mapping IntPtr.Zero to null; no wrapper or ownership flag is
        /// involved.
        /// </summary>
        public static unsafe global::Graphic3d_BSDF* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Graphic3d_BSDF*)intPtr.ToPointer();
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
                // A null pointer is the only disposed signal, so a wrapper built with null counts
                // as disposed from the start.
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
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // True only when obj is this object's runtime type or a subtype and wraps the same
            // address.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((BSDFNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Subclasses that own their pointer must override this; the base version throws whenever
        /// release or replacement reaches it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored; both paths release the same way.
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
