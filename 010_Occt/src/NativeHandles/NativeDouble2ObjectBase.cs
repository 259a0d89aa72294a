/*
 * Wraps a pointer to a native NativeVec2dData block in a disposable managed class and records
 * whether the wrapper owns it. Swapping the pointer with SetInstance or the NativeInstancePtr
 * setter runs DeleteInstance on an owned old block first. Dispose() and the finalizer both call
 * destruct, which deletes an owned block once and then clears both the pointer and the flag.
 * Equality and hashing use the address, so two wrappers around one block are equal. A subclass
 * must override DeleteInstance, because the base version throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.ComponentModel;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Reflection;

namespace NativeHandles
{
    public abstract unsafe class NativeDouble2ObjectBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected NativeVec2dData* _NativeInstance;
        [XmlIgnore]
        protected Boolean _DeleteOnFinalize;
        public enum InitMode
        {
            Uninitialized
        }
        /// <summary>
        /// ** Lifecycle **
        /// </summary>
        public NativeDouble2ObjectBase(NativeVec2dData* instance, [MarshalAs(UnmanagedType.U1)] Boolean deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public NativeDouble2ObjectBase(NativeVec2dData* instance)
        {
            _NativeInstance = instance;
            // Ownership defaults to true here, so this wrapper frees the block on Dispose or
            // collection.
            _DeleteOnFinalize = true;
        }
        private void destruct()
        {
            // A null pointer means nothing is left to free, which makes repeated destruct calls
            // harmless.
            if (IsDisposed == false)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing ownership as well means a later SetInstance on this wrapper will not
                // delete anything.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// DeleteInstance is called on the current block before the new pointer is taken, only
        /// when this wrapper owns it and the new pointer differs. The flag itself is left as it
        /// was.
        /// </summary>
        public void SetInstance(NativeVec2dData* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        #region memory address handle
        /// <summary>
        /// 实例内存地址
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                // Keeps this wrapper alive until the address has been copied, so the finalizer
                // cannot free the block during the call.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                NativeVec2dData* instance = null;
                var intPtr = value;
                // Zero leaves instance null. For example, setting IntPtr.Zero on a wrapper that
                // owns a block deletes that block and leaves IsDisposed true.
                if (intPtr != IntPtr.Zero)
                {
                    instance = (NativeVec2dData*)intPtr.ToPointer();
                }
                // The old block goes through DeleteInstance, when this wrapper owns it and the new
                // pointer differs, before the new address is adopted. The ownership flag is not
                // changed.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }
        #endregion
        public static unsafe NativeVec2dData* To(IntPtr intPtr)
        {
            // No wrapper is involved here: this only turns an IntPtr into a typed pointer, with
            // zero becoming null.
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (NativeVec2dData*)intPtr.ToPointer();
        }
        /// <summary>
        /// Clone
        /// </summary>
        public virtual Object Clone()
        {
            // Returns null unless a subclass overrides it.
            return null;
        }
        #region Status
        [Browsable(false)]
        [XmlIgnore]
        public virtual Boolean IsNULL => IsDisposed;
        /// <summary>
        /// 是否是空对象
        /// 已释放或者实例指针为null
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual Boolean IsDisposed => ((null == this) || (_NativeInstance == null)) ? true : false;
        /// <summary>
        /// Decides whether destruct, SetInstance and the setter delete the current block; once it
        /// is set to false, they leave the block alone.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public Boolean DeleteOnFinalize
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
        #endregion
        public override Boolean Equals(Object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be of this object's runtime type or a subclass of it, and then only the
            // addresses are compared.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeDouble2ObjectBase)obj)._NativeInstance;
            }
            else
            {
                return false;
            }
        }
        public override Int32 GetHashCode()
        {
            // The address alone gives the hash, so equal wrappers hash alike.
            return (Int32)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // Any release or replacement of an owned block lands here unless a subclass overrides
            // it.
            throw new Exception("必须自己实现销毁内存!");
        }
        #region IDisposable 成员
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // Both branches call destruct, so the finalizer also frees an owned block.
            if (disposing)
            {
                // 释放托管资源
                destruct();
            }
            else
            {
                // 释放非托管资源 
                destruct();
            }
        }
        /// <summary>
        /// 对象被手动/显示销毁
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // With the block already released, the finalizer is no longer needed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        ~NativeDouble2ObjectBase()
        {
            Dispose(false);
        }
        #endregion
    }
}
