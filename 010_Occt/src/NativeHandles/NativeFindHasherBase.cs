/*
 * Wraps a raw Transfer_FindHasher pointer in a disposable object with an ownership flag. The flag
 * is set by the constructors or by DeleteOnFinalize and decides when DeleteInstance runs.
 * DisposeCore is reached from both Dispose and the finalizer. It calls DeleteInstance only for an
 * owning wrapper and then nulls the pointer, so a second call does nothing. The base
 * DeleteInstance throws, so NativeFindHasherHandle supplies the override that passes the pointer
 * to Module1.delete.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    /// <summary>
    /// Same ownership pattern as DataInfoHandleBase, applied to Transfer_FindHasher pointers.
    /// Release is delegated to DeleteInstance.
    /// </summary>
    public abstract class NativeFindHasherBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized,
        }

        [XmlIgnore]
		protected unsafe Transfer_FindHasher* _NativeInstance;

        /// <summary>
        /// Controls whether the underlying native resource is freed when this object is
        /// discarded by the garbage collector
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeFindHasherBase(Transfer_FindHasher* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Without a flag the wrapper owns the pointer and will pass it to DeleteInstance when
        /// disposed or finalized.
        /// </summary>
        public unsafe NativeFindHasherBase(Transfer_FindHasher* instance)
        {
            this._NativeInstance = instance;
            _DeleteOnFinalize = true;
        }


		~NativeFindHasherBase()
        {
            __Finalize__();
        }
		private void __Finalize__()
        {
            DisposeCore();
        }

        /// <summary>
        /// The IsDisposed check makes repeated Dispose or finalizer calls harmless. After the first
        /// pass the pointer is null and ownership is false, so a pointer set later stays unowned
        /// unless DeleteOnFinalize is turned back on.
        /// </summary>
        private unsafe void DisposeCore()
        {
            if (IsDisposed == false)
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
        /// Frees the old pointer first, only when this wrapper owns it and the
        /// new pointer differs.
        /// </summary>
        public unsafe void SetInstance (Transfer_FindHasher* instance)
        {
            // Setting the pointer already held does not call DeleteInstance, which keeps a
            // self-assignment from releasing the live object.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                nint r = new IntPtr(this._NativeInstance);
                // Holding the wrapper alive across the read stops the finalizer from nulling or
                // releasing the pointer while it is being copied out.
                GC.KeepAlive(this);
                return r;
            }
            set
            {
				IntPtr intPtr = (IntPtr)value;
				// IntPtr.Zero becomes a null pointer, after which IsDisposed and IsNULL report
				// true.
				Transfer_FindHasher* cVaue = intPtr == IntPtr.Zero ? null : (Transfer_FindHasher*)intPtr.ToPointer();
                // Any assignment releases the current instance, when this wrapper owns it and the
                // new pointer differs, before storing the new one.
                if (_DeleteOnFinalize && cVaue != _NativeInstance) DeleteInstance();
				this._NativeInstance = cVaue;
				GC.KeepAlive(this);
            }
        }

        public static unsafe Transfer_FindHasher* To(IntPtr intPtr)
        {
			return intPtr == IntPtr.Zero ? null : (Transfer_FindHasher*) intPtr.ToPointer();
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
                return IsDisposed==true;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return null == this || null == _NativeInstance; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // The type test is one-directional: a base-typed wrapper accepts a derived one, but a
            // derived wrapper rejects a base one. A match compares only the pointers.
            if (this.GetType().IsInstanceOfType(obj))
            {
                var other = (NativeFindHasherBase) obj;
                GC.KeepAlive(this);
                var res = ((IntPtr)this._NativeInstance == (IntPtr)other._NativeInstance);
                return res;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // This is the pointer truncated to int, so pointer-equal wrappers hash alike and a
            // null pointer hashes to 0.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.DisposeCore();
            }
            else
            {
                this.DisposeCore();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // This cancels the pending finalizer, whose DisposeCore call would now find a null
            // pointer.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
	}

    public abstract partial class NativeFindHasherHandle : NativeFindHasherBase
    {
        protected override unsafe void DeleteInstance()
        {
            Transfer_FindHasher* _this = _NativeInstance;
            // A null pointer is skipped. Clearing the field afterwards keeps the pointer from
            // reaching Module1.delete a second time.
            if (0 != (nint)_this)
            {
                Module1.delete((void*)_this, 1u);
                _NativeInstance = null;
            }
        }
    }
}
