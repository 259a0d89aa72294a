/*
 * Wraps a raw Transfer_DataInfo pointer in a disposable managed object that records whether it
 * owns that pointer. The ownership flag is set at construction and can be changed through
 * DeleteOnFinalize. That flag decides whether DisposeCore, SetInstance or the NativeInstancePtr
 * setter calls DeleteInstance. Dispose and the finalizer both end in DisposeCore, which clears the
 * pointer so that later calls do nothing. The base DeleteInstance throws, so NativeDataInfoHandle
 * overrides it to hand the pointer to Module1.bpiv.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract class DataInfoHandleBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized,
        }

        [XmlIgnore]
		protected unsafe Transfer_DataInfo* _NativeInstance;

        /// <summary>
        /// Controls whether the underlying native resource is freed when this object is
        /// discarded by the garbage collector
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe DataInfoHandleBase(Transfer_DataInfo* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// The one-argument form takes ownership, so disposing or finalizing the wrapper reaches
        /// DeleteInstance.
        /// </summary>
        public unsafe DataInfoHandleBase(Transfer_DataInfo* instance)
        {
            this._NativeInstance = instance;
            _DeleteOnFinalize = true;
        }


		~DataInfoHandleBase()
        {
            __Finalize__();
        }
		private void __Finalize__()
        {
            DisposeCore();
        }

        /// <summary>
        /// This runs once per pointer, because it clears _NativeInstance and IsDisposed then
        /// becomes true. It also clears ownership, so a pointer adopted later through SetInstance
        /// is never passed to DeleteInstance unless DeleteOnFinalize is set again.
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
        /// Frees the current pointer before adopting the new one, only when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance (Transfer_DataInfo* instance)
        {
            // Passing the pointer already held skips DeleteInstance, so re-setting the same
            // pointer cannot release it out from under the wrapper.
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
                // KeepAlive keeps the wrapper reachable until the pointer has been read, so the
                // finalizer cannot run DisposeCore in the middle of this call.
                GC.KeepAlive(this);
                return r;
            }
            set
            {
				IntPtr intPtr = (IntPtr)value;
				Transfer_DataInfo* cVaue = intPtr == IntPtr.Zero ? null : (Transfer_DataInfo*)intPtr.ToPointer();
                // Assigning a value frees the old instance first, only when this wrapper owns it
                // and the new pointer differs.
                if (_DeleteOnFinalize && cVaue != _NativeInstance) DeleteInstance();
				this._NativeInstance = cVaue;
				GC.KeepAlive(this);
            }
        }

        public static unsafe Transfer_DataInfo* To(IntPtr intPtr)
        {
			return intPtr == IntPtr.Zero ? null : (Transfer_DataInfo*) intPtr.ToPointer();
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

        [XmlIgnore]
        [Browsable(false)]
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
            // Accepts obj when it has this wrapper's runtime type or a subtype, so a base wrapper
            // can equal a derived one but not the reverse. Equality is pointer identity and
            // ignores ownership, so two wrappers with null pointers are also equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
                var other = (DataInfoHandleBase) obj;
                GC.KeepAlive(this);
                var res = ((IntPtr)this._NativeInstance == (IntPtr)other._NativeInstance);
                return res;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Casts the pointer to int, which drops the high half on 64-bit. Equal wrappers share
            // a pointer and so share a hash, and every wrapper with a null pointer hashes to 0.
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
            // DisposeCore would do nothing on a second call anyway, but this removes the
            // finalizer's pending run.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
	}

    public abstract partial class NativeDataInfoHandle : DataInfoHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Skips a null pointer and clears the field after the call, so the same pointer is
            // never handed to Module1.bpiv twice.
            Transfer_DataInfo* _this = _NativeInstance;
            if (0 != (nint)_this)
            {
                Module1.bpiv((void*)_this);
                _NativeInstance = null;
            }
        }
    }
}
