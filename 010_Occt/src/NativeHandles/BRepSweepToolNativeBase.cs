using System;
using System.Linq;

namespace NativeHandles
{
    /// <summary>
    /// Owns a raw pointer to a native sweep tool and frees it on Dispose or finalization;
    /// subclasses must override DeleteInstance, because the base version throws.
    /// </summary>
    public abstract class BRepSweepToolNativeBase : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe BRepSweep_Tool* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// When deleteOnFinalize is false the wrapper only borrows the pointer, and releasing the
        /// wrapper leaves the native object alive.
        /// </summary>
        public unsafe BRepSweepToolNativeBase(BRepSweep_Tool* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;

        }

        /// <summary>
        /// The finalizer takes the same release path as Dispose, so a wrapper that is never
        /// disposed still frees its native object when collected.
        /// </summary>
        ~BRepSweepToolNativeBase()
        {
            this.FinalizeNative();

        }

        /// <summary>
        /// This overload always takes ownership: releasing the wrapper deletes the native object.
        /// </summary>
        public unsafe BRepSweepToolNativeBase(BRepSweep_Tool* instance)
        {
            this._NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private void FinalizeNative()
        {
            this.ReleaseNative();
        }

        /// <summary>
        /// IsDisposed guards against a second release. After the first pass the pointer is null, so
        /// a later Dispose or finalizer does nothing.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if(_DeleteOnFinalize)
                    this.DeleteInstance();
                // Clearing the flag and the pointer leaves the wrapper in the same state whether
                // or not it owned the object.
                _DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// 重新设置CPP指针地址.
        /// </summary>
        public unsafe void SetInstance(BRepSweep_Tool* instance)
        {
            // The current object is deleted only when this wrapper owns it and the new pointer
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
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot free the object during the read.
                GC.KeepAlive(this);

                return r;
            }
            set
            {
                // IntPtr.Zero becomes a null pointer, and the wrapper then reports itself as
                // disposed.
                BRepSweep_Tool* nativeValue;
                var tmp = value;
                if (tmp == IntPtr.Zero)
                    nativeValue = null;
                else
                    nativeValue = (BRepSweep_Tool*)tmp.ToPointer();
                // As in SetInstance, the old object is deleted only when this wrapper owns it
                // and the new pointer differs.
                if (this._DeleteOnFinalize && nativeValue != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = nativeValue;
                GC.KeepAlive(this);
            }
        }

        public static unsafe BRepSweep_Tool* To(System.IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (BRepSweep_Tool*)intPtr.ToPointer();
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
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // Disposed means only that the pointer is null; the "null == this" check is always
                // false in an instance member.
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
        /// Two wrappers are equal when they hold the same native address, even if they are separate
        /// managed objects.
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);

                return false;
            }

            // The type test runs on this object's runtime type, so a base-typed wrapper can equal
            // a derived one but not the other way round.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);

                return this._NativeInstance == ((BRepSweepToolNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// The address is truncated to 32 bits on 64-bit processes, which is enough for hashing.
        /// The hash changes once the pointer is reset or released, so a wrapper should not be kept
        /// in a hashed collection across Dispose.
        /// </summary>
        public override unsafe int GetHashCode()
        {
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
            // Both branches release the same way, because no other managed objects are touched
            // during release.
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

            // Once the native object is freed the finalizer has nothing left to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }
        public enum InitMode
        {
            Uninitialized
        }
    }
    public abstract partial class NativeSweepToolBase : NativeHandles.BRepSweepToolNativeBase
    {

        /// <summary>
        /// Frees the native tool in two steps: a call on it viewed as an indexed shape map, then a
        /// generic deallocation. Setting the pointer to null stops a later release from freeing it
        /// again.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            BRepSweep_Tool* ptr;
            var tmp = _NativeInstance;
            if (tmp != null)
            {
                ptr = (BRepSweep_Tool*)tmp;
                Module1.asgi((NativeIndexedMapOfShape*)ptr);
                Module1.bpiv((void*)ptr);
                _NativeInstance = null;
            }
        }
    }
}
