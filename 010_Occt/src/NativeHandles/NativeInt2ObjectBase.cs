/*
 * Manages the lifetime of a native NativeVec2iData block behind a managed, disposable wrapper. The
 * constructors set the pointer and an ownership flag. The pointer can later be replaced through
 * SetInstance or NativeInstancePtr, and an owned, different block is handed to DeleteInstance
 * before it is replaced. Dispose() and the finalizer both route through destruct, which frees an
 * owned block once and leaves the wrapper empty. IsNULL, IsDisposed and Equals all rest on the
 * pointer value, and derived types provide DeleteInstance and Clone.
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
    public abstract unsafe class NativeInt2ObjectBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected NativeVec2iData* _NativeInstance;
        [XmlIgnore]
        protected Boolean _DeleteOnFinalize;
        public enum InitMode
        {
            Uninitialized
        }
        /// <summary>
        /// ** Lifecycle **
        /// </summary>
        public NativeInt2ObjectBase(NativeVec2iData* instance, [MarshalAs(UnmanagedType.U1)] Boolean deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// This overload takes ownership, so the block is freed when the wrapper is released.
        /// </summary>
        public NativeInt2ObjectBase(NativeVec2iData* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Shared release step: it frees the block only if the wrapper owns it and the pointer is
        /// non-null, then clears the flag and the pointer. For example, calling Dispose twice frees
        /// the block once, because the second call finds IsDisposed true.
        /// </summary>
        private void destruct()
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
        /// DeleteInstance is called on the current block first, only when this wrapper owns it
        /// and the new pointer differs. The flag stays unchanged.
        /// </summary>
        public void SetInstance(NativeVec2iData* instance)
        {
            // Example: for an owning wrapper over block A, SetInstance(A) frees nothing, while
            // SetInstance(B) frees A and then holds B, which it will also free on release.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        #region memory address handle
        /// <summary>
        /// 实例内存地址
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Starts at null so that IntPtr.Zero leaves the wrapper empty.
                NativeVec2iData* instance = null;
                var intPtr = value;
                if (intPtr != IntPtr.Zero)
                {
                    instance = (NativeVec2iData*)intPtr.ToPointer();
                }
                // The old block is released through DeleteInstance, when this wrapper owns
                // it and the new pointer differs, before the new address is adopted.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }
        #endregion
        public static unsafe NativeVec2iData* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (NativeVec2iData*)intPtr.ToPointer();
        }
        /// <summary>
        /// Clone
        /// </summary>
        public virtual Object Clone()
        {
            // Returns null unless a derived type overrides it.
            return null;
        }
        #region Status
        [XmlIgnore]
        [Browsable(false)]
        public virtual Boolean IsNULL => IsDisposed;
        /// <summary>
        /// 是否是空对象
        /// 已释放或者实例指针为null
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual Boolean IsDisposed => ((null == this) || (_NativeInstance == null)) ? true : false;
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
            // Only a wrapper of this runtime type or a subtype can match. The comparison is by
            // address, so two empty wrappers are equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeInt2ObjectBase)obj)._NativeInstance;
            }
            else
            {
                return false;
            }
        }
        public override Int32 GetHashCode()
        {
            // Uses the address cast to Int32, so wrappers that are equal by address hash alike.
            return (Int32)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // Derived types must override this to release the block; the base throws.
            throw new Exception("必须自己实现销毁内存!");
        }
        #region IDisposable 成员
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // Both branches call destruct, so the outcome does not depend on disposing.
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
            // After an explicit release the finalizer is no longer needed, so it is suppressed.
            // KeepAlive holds the object until this point.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Runs only if Dispose was not called, and frees an owned block that is still held.
        /// </summary>
        ~NativeInt2ObjectBase()
        {
            Dispose(false);
        }
        #endregion
    }
}
