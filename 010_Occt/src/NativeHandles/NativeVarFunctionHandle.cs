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
    public abstract unsafe class NativeVarFunctionHandle: IDisposable, ICloneable
    {
        /// <summary>
        /// Null marks a disposed or empty wrapper; the release and IsDisposed logic depend on it.
        /// </summary>
        [XmlIgnore]
        protected global::math_MultipleVarFunction* _NativeInstance;

        /// <summary>
        /// True means this wrapper owns the math_MultipleVarFunction and frees it on release.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// 构造函数,使用已实例化的对象
        /// </summary>
        /// <param name="instance">已实例化的对象.</param>
        /// <param name="deleteOnFinalize">自动释放内存</param>
        public NativeVarFunctionHandle(global::math_MultipleVarFunction* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Stores the pointer unchecked; a null instance leaves the wrapper already counted as
            // disposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to ownership, so this wrapper alone frees the pointer.
        /// </summary>
        public NativeVarFunctionHandle(global::math_MultipleVarFunction* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Guarded by IsDisposed so that disposing twice does nothing. Clearing the flag and the
        /// pointer stops a second free.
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
        public void SetInstance(global::math_MultipleVarFunction* instance)
        {
            // Deletes the previous instance only when this wrapper owns it and the new pointer
            // differs, and leaves the flag unchanged for the new pointer.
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
                // KeepAlive keeps the wrapper from being finalized before the pointer has been
                // copied out.
                var res = new System.IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                global::math_MultipleVarFunction* res;
                System.IntPtr intPtr = value;
                if (intPtr == System.IntPtr.Zero)
                {
                    res = null;
                }
                else
                    res = (global::math_MultipleVarFunction*)intPtr.ToPointer();
                // The previous instance is deleted only when this wrapper owns it and
                // the new pointer differs.
                if (_DeleteOnFinalize && res != _NativeInstance) DeleteInstance();

                _NativeInstance = res;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts a pointer to a native math_MultipleVarFunction pointer.
        /// </summary>
        /// <param name="intPtr">(PTR)</param>
        /// <returns>Native math_MultipleVarFunction pointer.</returns>
        public static unsafe global::math_MultipleVarFunction* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;

            return (global::math_MultipleVarFunction*)intPtr.ToPointer();
        }

        /// <summary>Clones object.</summary>
        /// <returns>A copy of the object.</returns>
        public virtual object Clone()
        {
            // The base gives null; subclasses supply a real clone.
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
                // The same as IsDisposed.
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
                // True for any zero pointer, whether it was released or never set.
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

            // Matches on native address, so separate wrappers over one object compare equal.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((System.IntPtr)_NativeInstance == (System.IntPtr)((NativeVarFunctionHandle)obj)._NativeInstance) ? true : false;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Truncates the address to int; on 64-bit, collisions between different objects are
            // possible.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Deletes the current instance
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Concrete subclasses must override this, or releasing an owned instance throws.
            throw new Exception(@"必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release in the same way.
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
            // The release is done, so finalization is suppressed to prevent running it again.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }
}
