/*
 * Holds a pointer to a native GeomAPI_Interpolate object and a flag saying whether this wrapper
 * owns it. Ownership is set by the constructor and can be changed through DeleteOnFinalize.
 * Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all consult the flag, and
 * only an owning wrapper calls DeleteInstance. Release happens once: afterwards the pointer is
 * null and the flag false, so IsDisposed is true and repeated Dispose or finalization does
 * nothing. The concrete deletion comes from a subclass override of DeleteInstance.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;

namespace NativeHandles
{
    /// <summary>
    /// 基类
    /// </summary>
    public abstract unsafe class InterpolateBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized,
        }

        /// <summary>
        /// 实际指针
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected global::GeomAPI_Interpolate* _NativeInstance;
        /// <summary>
        /// 释放时是否销毁内存
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// With false the wrapper merely observes the interpolator, and disposing it never deletes
        /// the native object.
        /// </summary>
        public InterpolateBase(global::GeomAPI_Interpolate* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Ownership is the default, so disposal or finalization deletes the interpolator unless
        /// DeleteOnFinalize is cleared.
        /// </summary>
        public InterpolateBase(global::GeomAPI_Interpolate* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// 显式析构函数,当无引用时用于释放C++实例内存
        /// </summary>
        ~InterpolateBase()
        {
            // Only wrappers that were never disposed get here, because Dispose suppresses
            // finalization.
            DisposeUnmanaged();
        }
        /// <summary>
        /// 释放非托管内存C++实例内存
        /// </summary>
        private void DisposeUnmanaged()
        {
            DisposeMcUnmanaged();
        }

        private void DisposeMcUnmanaged()
        {
            // Skips everything when the pointer is already null, so release cannot happen twice.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Clearing the flag and the pointer after deletion leaves the wrapper in the state
                // IsDisposed checks for.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// 设置实例
        /// </summary>
        public void SetInstance(global::GeomAPI_Interpolate* instance)
        {
            // The existing interpolator is deleted only when this wrapper owns it and the new
            // pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The flag is not touched, so the new pointer is owned exactly when the previous one
            // was.
            _NativeInstance = instance;
        }
        /// <summary>
        /// 可使用IntPtr代替实际对象指针的情况,用于其它.NET类型
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            set
            {
                global::GeomAPI_Interpolate* __pointer;
                var __value = value;
                // IntPtr.Zero becomes null, which marks the wrapper as disposed.
                if (__value == IntPtr.Zero) __pointer = null;
                else __pointer = (global::GeomAPI_Interpolate*)__value.ToPointer();
                // Setting this property deletes the current instance first, when this
                // wrapper owns it and the new pointer differs, the same as SetInstance.
                if (_DeleteOnFinalize && __pointer != _NativeInstance) DeleteInstance();
                _NativeInstance = __pointer;
            }
            get
            {
                // Gives IntPtr.Zero after disposal or when the wrapper was built around null.
                return new IntPtr(_NativeInstance);
            }
        }

        public static global::GeomAPI_Interpolate* To(IntPtr intPtr)
        {
            // Zero gives null; other values are reinterpreted directly, with nothing checked or
            // owned.
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::GeomAPI_Interpolate*)intPtr.ToPointer();
        }

        /// <summary>
        /// 浅层副本
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        /// <summary>
        /// 为null或为IsDisposed
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        { 
            get
            {
                return IsDisposed;
            }
        }
        /// <summary>
        /// 实例是否已经释放
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed
        {
            get
            {
                // Decided by the pointer alone, so a wrapper made from null is disposed from the
                // outset.
                return (this == null || _NativeInstance == null);
            }
        }
        /// <summary>
        /// 是否在类型释放时销毁C++实例
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            set
            {
                // Clearing this before disposal passes the interpolator to another owner and keeps
                // it alive.
                _DeleteOnFinalize = value;
            }
            get
            {
                return _DeleteOnFinalize;
            }
        }
        /// <summary>
        /// 相等
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            // Requires this wrapper's runtime type or a subtype, then compares native addresses,
            // so two wrappers of one interpolator are equal.
            if (GetType().IsInstanceOfType(obj))
                return _NativeInstance == ((InterpolateBase)obj)._NativeInstance;
            return false;
        }
        /// <summary>
        /// 哈希值
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes the native address as an int, matching the address comparison in Equals.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// 释放实例内存
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Subclasses override this with the real deletion; it is reached only while the
            // wrapper owns the interpolator.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both paths run the same release, so the disposing argument has no effect on the
            // result.
            if (disposing)
            {
                DisposeUnmanaged();
            }
            else
            {
                DisposeUnmanaged();
            }
        }
        /// <summary>
        /// 可以显式调用如下函数销毁
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After the release there is nothing left for the finalizer, so it is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
