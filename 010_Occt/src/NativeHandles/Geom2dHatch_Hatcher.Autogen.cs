/*
 * Wraps a raw native hatcher pointer in a disposable managed object and tracks whether the wrapper
 * owns that pointer. The ownership flag decides whether Dispose, the finalizer, SetInstance or the
 * NativeInstancePtr setter free the current native object through DeleteInstance. The base
 * DeleteInstance only throws, and HatcherNativeObject overrides it with native release calls.
 * Equality and hashing follow pointer identity, and IsDisposed and IsNULL report a null pointer.
 * After Destroy runs, the pointer and the flag are both cleared, so any later disposal does
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
    public abstract class Geom2dHatcherNativeBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Raw pointer to the native hatcher. Null means the wrapper counts as disposed, as
        /// IsDisposed and IsNULL report.
        /// </summary>
        [XmlIgnore]
        protected unsafe Geom2dHatch_Hatcher* _NativeInstance;

        /// <summary>
        /// When true, the wrapper owns the pointer and frees it through DeleteInstance on Dispose,
        /// on finalization, or when the pointer is replaced with a different one.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe Geom2dHatcherNativeBase(Geom2dHatch_Hatcher* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This constructor takes ownership by default, so the pointer is freed when the wrapper is
        /// disposed or finalized.
        /// </summary>
        public unsafe Geom2dHatcherNativeBase(Geom2dHatch_Hatcher* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Does its work at most once per pointer. After the optional delete it clears both the
        /// flag and the pointer, so a later Dispose or the finalizer sees IsDisposed as true and
        /// skips. A non-owning wrapper just forgets its pointer.
        /// </summary>
        private unsafe void Destroy()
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
        /// The ownership flag is not changed, so the new pointer is owned exactly when the old one
        /// was.
        /// </summary>
        public unsafe void SetInstance(Geom2dHatch_Hatcher* instance)
        {
            // The current instance is deleted only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __retval = new System.IntPtr((void*)_NativeInstance);
                // KeepAlive holds the wrapper reachable until the pointer has been read, so the
                // finalizer cannot free the native object in between.
                GC.KeepAlive(this);
                return __retval;
            }

            set
            {
                Geom2dHatch_Hatcher* ptr;
                IntPtr pointer = value;
                // IntPtr.Zero maps to a null pointer, which leaves the wrapper in the disposed
                // state.
                if (pointer == System.IntPtr.Zero)
                    ptr = null;
                else
                    ptr = (Geom2dHatch_Hatcher*)pointer.ToPointer();
                // As in SetInstance, the old instance is deleted only when this wrapper owns it
                // and the new pointer differs before the new pointer is stored.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Plain conversion: no wrapper is created and ownership does not change. IntPtr.Zero
        /// yields null.
        /// </summary>
        public static unsafe Geom2dHatch_Hatcher* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            return (Geom2dHatch_Hatcher*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null at this level. Subclasses override it to return a non-owning wrapper around
        /// the same pointer.
        /// </summary>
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
                // The result is true exactly when the pointer is null, that is, after Destroy or
                // after a null pointer was set.
                bool __retval;
                int state;
                if (null != this && _NativeInstance != null)
                    state = 0;
                else
                    state = 1;
                __retval = ((byte)state != 0);
                return __retval;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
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
            // obj must be of this object's runtime type or derived from it. Two wrappers are equal
            // when they hold the same pointer, whatever their ownership flags.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((Geom2dHatcherNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash comes from the pointer value, so wrappers that Equals treats as equal get
            // the same hash.
            return ((int)this._NativeInstance);
        }

        /// <summary>
        /// The base version throws. A subclass must override it before any owning wrapper is
        /// disposed, finalized or has its pointer replaced.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Destroy();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed because Destroy has already run for this wrapper.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~Geom2dHatcherNativeBase()
        {
            this.Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }

    /// <summary>
    /// Hatching 在 2D 插件中的实现
    /// </summary>
    public abstract partial class HatcherNativeObject : Geom2dHatcherNativeBase
    {
        /// <summary>
        /// Calls two native routines on the pointer in this order, then nulls the field. A null
        /// pointer is skipped.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            Geom2dHatch_Hatcher* __this__ = _NativeInstance;
            if (__this__ != null)
            {
                Module1.atlv(__this__);
                Module1.bpiv(__this__);
                _NativeInstance = null;
            }
        }
    }
}
