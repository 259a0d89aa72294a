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
    public abstract unsafe class NativeBSplineHandle: IDisposable, ICloneable
    {
        /// <summary>
        /// Null marks a disposed or empty wrapper; IsDisposed and ReleaseNativeInstance test for
        /// it.
        /// </summary>
        [XmlIgnore]
        protected global::AppDef_BSplineCompute* _NativeInstance;

        /// <summary>
        /// True means this wrapper owns the AppDef_BSplineCompute and frees it on release.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// 构造函数,使用已实例化的对象
        /// </summary>
        /// <param name="instance">已实例化的对象.</param>
        /// <param name="deleteOnFinalize">自动释放内存</param>
        public NativeBSplineHandle(global::AppDef_BSplineCompute* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Stores the pointer as given; a null instance leaves the wrapper already counted as
            // disposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to ownership, so nothing else should free this pointer.
        /// </summary>
        public NativeBSplineHandle(global::AppDef_BSplineCompute* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Skipped once the pointer is null, which makes repeated disposal harmless. Clearing both
        /// fields stops a later double free.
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
        public void SetInstance(global::AppDef_BSplineCompute* instance)
        {
            // Deletes the current instance only when this wrapper owns it and the new pointer
            // differs, and keeps the old ownership flag for the new pointer.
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
                // KeepAlive keeps the wrapper reachable until the raw pointer has been read.
                var res = new System.IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                global::AppDef_BSplineCompute* res;
                System.IntPtr intPtr = value;
                if (intPtr == System.IntPtr.Zero)
                {
                    res = null;
                }
                else
                    res = (global::AppDef_BSplineCompute*)intPtr.ToPointer();
                // Deletes the old instance only when this wrapper owns it and the new pointer
                // differs before storing the new one.
                if (_DeleteOnFinalize && res != _NativeInstance) DeleteInstance();

                _NativeInstance = res;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts a pointer to a native AppDef_BSplineCompute pointer.
        /// </summary>
        /// <param name="intPtr">(PTR)</param>
        /// <returns>Native AppDef_BSplineCompute pointer.</returns>
        public static unsafe global::AppDef_BSplineCompute* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;

            return (global::AppDef_BSplineCompute*)intPtr.ToPointer();
        }

        /// <summary>Clones object.</summary>
        /// <returns>A copy of the object.</returns>
        public virtual object Clone()
        {
            // The base returns null; derived wrappers override it.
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
                // The same as IsDisposed: a null pointer counts as NULL.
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
                // True whenever the pointer is zero, also for a wrapper created over null.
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

            // Equality means the same native address, not the same managed reference.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((System.IntPtr)_NativeInstance == (System.IntPtr)((NativeBSplineHandle)obj)._NativeInstance) ? true : false;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The pointer is truncated to int, so distinct 64-bit addresses can collide while
            // equal ones still match.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Deletes the current instance
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Derived classes must override this, or releasing an owned instance throws.
            throw new Exception(@"必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both paths release the same way.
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
            // Native memory is already gone, so the finalizer must not run a second release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeBSplineHandle()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }
}
