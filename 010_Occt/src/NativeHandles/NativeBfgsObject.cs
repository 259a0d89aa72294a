using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// 本机实例包装的基类
    /// </summary>
    public abstract unsafe class NativeBfgsObject: IDisposable, ICloneable
    {
        /// <summary>
        /// Null marks a disposed or empty wrapper; IsDisposed and ReleaseNativeInstance rely on
        /// that.
        /// </summary>
        [XmlIgnore]
        protected global::math_BFGS* _NativeInstance;

        /// <summary>
        /// True means this wrapper owns the native object and must free it when released.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// 构造函数,使用已实例化的对象
        /// </summary>
        /// <param name="instance">已实例化的对象.</param>
        /// <param name="deleteOnFinalize">自动释放内存</param>
        public NativeBfgsObject(global::math_BFGS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Stores the pointer as given; a null instance leaves the wrapper already counted as
            // disposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to ownership, so the pointer must not be freed anywhere else.
        /// </summary>
        public NativeBfgsObject(global::math_BFGS* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only while a pointer is held, so a second Dispose does nothing. Ownership and
        /// pointer are both cleared so later calls cannot free the same memory again.
        /// </summary>
        private void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();//释放本机内存

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// 设置要包装的私有实例.
        /// </summary>
        public void SetInstance(global::math_BFGS* instance)
        {
            // The old instance is deleted only when this wrapper owns it and the new pointer
            // differs, and the flag is left as it was for the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            _NativeInstance = instance;
        }

        /// <summary>本地实例.</summary>
        [XmlIgnore]
        [Browsable(false)]
        public System.IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive after reading keeps the wrapper from being finalized while the raw
                // pointer is still in use.
                var res = new System.IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                global::math_BFGS* res;
                System.IntPtr intPtr = value;
                if (intPtr == System.IntPtr.Zero)
                {
                    res = null;
                }
                else
                    res = (global::math_BFGS*)intPtr.ToPointer();
                // Like SetInstance, this deletes the old instance only when this wrapper
                // owns it and the new pointer differs before storing the new pointer.
                if (_DeleteOnFinalize && res != _NativeInstance) DeleteInstance();

                _NativeInstance = res;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts a pointer to a native math_BFGS pointer.
        /// </summary>
        /// <param name="intPtr">(PTR)</param>
        /// <returns>Native math_BFGS pointer.</returns>
        public static unsafe global::math_BFGS* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;

            return (global::math_BFGS*)intPtr.ToPointer();
        }

        /// <summary>Clones object.</summary>
        /// <returns>A copy of the object.</returns>
        public virtual object Clone()
        {
            // Returns null here; only derived wrappers produce a copy.
            return null;
        }

        /// <summary>Checks whether any members are NULL.</summary>
        /// <returns>True if any members are NULL.</returns>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The same as IsDisposed: a wrapper counts as NULL once its pointer is null.
                return IsDisposed ? true : false;
            }
        }

        /// <summary>Checks whether the object disposed.</summary>
        /// <returns>True if all members are disposed.</returns>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True whenever the pointer is zero, including a wrapper built over a null pointer
                // that was never disposed.
                return (null != this) && (System.IntPtr.Zero != (System.IntPtr)_NativeInstance) ? false : true;
            }
        }

        /// <summary>
        /// Auto delete.
        /// </summary>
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
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Two wrappers are equal when they hold the same native address, even if they are
            // different managed objects.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((System.IntPtr)_NativeInstance == (System.IntPtr)((NativeBfgsObject)obj)._NativeInstance) ? true : false;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The address is truncated to int, so on 64-bit two instances can share a hash code;
            // equal wrappers still hash alike.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Deletes the current instance
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Every concrete wrapper must override this, or releasing an owned instance throws.
            throw new Exception(@"必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the same way, so a finalizer call and an explicit Dispose
            // behave alike.
            if (disposing)
            {
                ReleaseNativeInstance();// Deletes unmanaged resources allocated
            }
            else
            {
                ReleaseNativeInstance();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // The native memory is already released, so finalization is suppressed to avoid a
            // second release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }
}
