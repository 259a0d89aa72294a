using System;
using System.Linq;

namespace NativeHandles
{
    /// <summary>
    /// Owns a raw native modifier pointer with the same release rules as the sweep tool wrapper;
    /// subclasses must supply DeleteInstance.
    /// </summary>
    public abstract class NativeModifierBase : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe BRepTools_Modifier* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// When deleteOnFinalize is false the wrapper only borrows the pointer and never frees it
        /// on release.
        /// </summary>
        public unsafe NativeModifierBase(BRepTools_Modifier* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;

        }

        /// <summary>
        /// The finalizer frees the native object when the wrapper is collected without being
        /// disposed.
        /// </summary>
        ~NativeModifierBase()
        {
            this.FinalizeNative();

        }

        /// <summary>
        /// This overload always takes ownership of the pointer.
        /// </summary>
        public unsafe NativeModifierBase(BRepTools_Modifier* instance)
        {
            this._NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private void FinalizeNative()
        {
            this.ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            // The null-pointer guard makes a repeated release do nothing.
            if (!IsDisposed)
            {
                if(_DeleteOnFinalize)
                    this.DeleteInstance();
                _DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// 重新设置CPP指针地址.
        /// </summary>
        public unsafe void SetInstance(BRepTools_Modifier* instance)
        {
            // The old object is deleted only when this wrapper owns it and the new pointer
            // differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var r = new IntPtr(_NativeInstance);
                // Keeps the wrapper alive until the address has been read, so finalization cannot
                // run in the middle.
                GC.KeepAlive(this);

                return r;
            }
            set
            {
                BRepTools_Modifier* nativeValue;
                var tmp = value;
                if (tmp == IntPtr.Zero)
                    nativeValue = null;
                else
                    nativeValue = (BRepTools_Modifier*)tmp.ToPointer();
                // The previous object is deleted before the new address is stored, only
                // when this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && nativeValue != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = nativeValue;
                GC.KeepAlive(this);
            }
        }

        public static unsafe BRepTools_Modifier* To(System.IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (BRepTools_Modifier*)intPtr.ToPointer();
        }

        /// <summary>
        /// Creates a new object, which is a copy of this object.
        /// </summary>
        /// <returns>A new copy of this object.</returns>
        public virtual object Clone()
        {
            // Is abstract and cannot be instantiated.
            return null;
        }

        /// <summary>
        /// Gets whether this object is null.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
                return this.IsDisposed;
            }
        }

        /// <summary>
        /// Gets an indication if the object has been disposed
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // Disposed just means the pointer is null; the null check on this never fires.
                return null == this || 0 == (nint)_NativeInstance;
            }
        }

        /// <summary>
        /// Gets or sets whether the unmanaged memory will be deleted when this object is garbage collected.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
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

        /// <summary>
        /// Equality compares native addresses, so different wrappers around the same modifier are
        /// equal.
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);

                return false;
            }

            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);

                return this._NativeInstance == ((NativeModifierBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The address is truncated to int, and the hash changes after release.
            return (int)(nint)_NativeInstance;
        }
        /// <summary>
        /// Deallocates the unmanaged object.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// This method handles the disposals of the native object. It needs to be overridden in all child classes.
        /// It is called when the object is finalized or when one of the Dispose methods are called.
        /// </summary>
        /// <param name="disposing">Disposing is false when called from the finalizer, thus it is not safe to access other managed objects.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both paths release identically, since release touches no other managed objects.
            if (disposing)
                this.ReleaseNative();
            else
            {
                this.ReleaseNative();
            }
        }
        /// <summary>
        /// Disposes the object releasing all resources. After this operation the object is no longer useful.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            // The native side has already been freed, so finalization is skipped.
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }
        public enum InitMode
        {
            Uninitialized
        }
    }
    public abstract partial class NativeModifierHandle : NativeHandles.NativeModifierBase
    {

        /// <summary>
        /// Runs the native cleanup on the modifier, then deallocates it generically, and nulls the
        /// pointer so it cannot be freed twice.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            BRepTools_Modifier* ptr;
            var tmp = _NativeInstance;
            if (tmp != null)
            {
                ptr = (BRepTools_Modifier*)tmp;
                Module1.avcz(ptr);
                Module1.bpiv((void*)ptr);
                _NativeInstance = null;
            }
        }
    }
}
