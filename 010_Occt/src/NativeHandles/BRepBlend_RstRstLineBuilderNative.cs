/*
 * Disposable managed holder for a raw native BRepBlend_RstRstLineBuilder pointer, with a flag that
 * says whether the holder frees it. Dispose and the finalizer share ReleaseNative, while
 * SetInstance and the NativeInstancePtr setter free an owned object before switching pointers. The
 * actual freeing lives in NativeRstRstLineBuilderDeletableBase.DeleteInstance. That method calls
 * Module1.DestroyRstRstLineBuilder and then Module1.bpiv, in that order, and nulls the field.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;

    public abstract class NativeRstRstLineBuilderBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Current native object. Null marks the holder as disposed, and Equals and GetHashCode
        /// compare or hash this address.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepBlend_RstRstLineBuilder* _NativeInstance;
        /// <summary>
        /// True when this holder is responsible for freeing the object. ReleaseNative clears it,
        /// and SetInstance leaves it unchanged, so it also covers any new pointer adopted.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeRstRstLineBuilderBase(global::BRepBlend_RstRstLineBuilder* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults ownership to true, so the holder frees the native builder on release.
        /// </summary>
        public unsafe NativeRstRstLineBuilderBase(global::BRepBlend_RstRstLineBuilder* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Releases at most once. An owned object is freed, then flag and pointer are cleared, so
        /// later Dispose or finalizer runs pass the IsDisposed check and return.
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
        /// Frees the current object only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::BRepBlend_RstRstLineBuilder* instance)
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
                // Copies the address out; KeepAlive holds the holder alive past the copy so a
                // finalizer cannot free the builder mid-read.
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            // The old object is freed before the new pointer is stored, only when this
            // wrapper owns it and the new pointer differs.
            set
            {
                global::BRepBlend_RstRstLineBuilder* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepBlend_RstRstLineBuilder*)value.ToPointer();
                }
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Typed view of an IntPtr: Zero gives null, anything else is cast directly.
        /// </summary>
        public static unsafe global::BRepBlend_RstRstLineBuilder* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBlend_RstRstLineBuilder*)intPtr.ToPointer();
        }

        /// <summary>
        /// No native copy exists at this level, so it returns null; derived classes override it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                return _NativeInstance == null;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Runtime-type check followed by pointer equality. Holders of the same builder compare
            // equal even if only one of them owns it.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeRstRstLineBuilderBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Hashes the address alone, which keeps it consistent with Equals.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// An owning derived class must override this; otherwise releasing with the flag set
        /// throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// ReleaseNative is reached the same way whether disposing is true or false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit release the finalizer is suppressed, so it does not run the
            // release path again.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeRstRstLineBuilderBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class NativeRstRstLineBuilderDeletableBase : NativeRstRstLineBuilderBase
    {
        /// <summary>
        /// For a non-null pointer it calls Module1.DestroyRstRstLineBuilder, then Module1.bpiv, on
        /// the same address, then clears the field. With a null field it does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::BRepBlend_RstRstLineBuilder* ptr = this._NativeInstance;
            if (!(null == ptr))
            {
                global::BRepBlend_RstRstLineBuilder* ptr2 = ptr;
                Module1.DestroyRstRstLineBuilder(ptr2);
                Module1.bpiv((void*)ptr2);
                this._NativeInstance = null;
            }
        }
    }

}
