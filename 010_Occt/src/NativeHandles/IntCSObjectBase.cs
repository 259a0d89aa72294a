/*
 * Wraps a pointer to a native GeomAPI_IntCS object together with an ownership flag, so the managed
 * wrapper controls when that object is deleted. The flag is fixed at construction and can be
 * changed through DeleteOnFinalize. Dispose, the finalizer, SetInstance and the NativeInstancePtr
 * setter consult it before calling DeleteInstance. After disposal the pointer is null and the flag
 * false, so IsDisposed is true and further Dispose calls or the finalizer do nothing. The deletion
 * itself lives in a subclass override of DeleteInstance.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;

namespace NativeHandles
{
    /// <summary>
    /// 基类
    /// </summary>
    public abstract unsafe class IntCSObjectBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized,
        }

        /// <summary>
        /// 实际指针
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected global::GeomAPI_IntCS* _NativeInstance;
        /// <summary>
        /// 释放时是否销毁内存
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// With deleteOnFinalize false the wrapper is a non-owning view and never deletes the
        /// native object.
        /// </summary>
        public IntCSObjectBase(global::GeomAPI_IntCS* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Owns the instance by default, so disposing or finalizing this wrapper deletes it unless
        /// DeleteOnFinalize is cleared.
        /// </summary>
        public IntCSObjectBase(global::GeomAPI_IntCS* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// 显式析构函数,当无引用时用于释放C++实例内存
        /// </summary>
        ~IntCSObjectBase()
        {
            // Reached only when Dispose was never called; an owned instance is then deleted on the
            // finalizer thread.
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
            // Because of this guard a second Dispose or a later finalizer run finds a null pointer
            // and does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Resetting the flag and the pointer after deletion is what makes IsDisposed
                // report true.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// 设置实例
        /// </summary>
        public void SetInstance(global::GeomAPI_IntCS* instance)
        {
            // The previous instance is deleted only when this wrapper owns it and the new
            // pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag carries over unchanged, so the new pointer is owned exactly when
            // the old one was.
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
                global::GeomAPI_IntCS* __pointer;
                var __value = value;
                // IntPtr.Zero is stored as null, which leaves the wrapper reporting IsDisposed.
                if (__value == IntPtr.Zero) __pointer = null;
                else __pointer = (global::GeomAPI_IntCS*)__value.ToPointer();
                // Setting this property also deletes the current instance, when this wrapper
                // owns it and the new pointer differs, before storing the new pointer, just like
                // SetInstance.
                if (_DeleteOnFinalize && __pointer != _NativeInstance) DeleteInstance();
                _NativeInstance = __pointer;
            }
            get
            {
                // Yields IntPtr.Zero once the wrapper is disposed or if it was built around null.
                return new IntPtr(_NativeInstance);
            }
        }

        public static global::GeomAPI_IntCS* To(IntPtr intPtr)
        {
            // Zero becomes null; other values are cast directly, with no validation and no
            // ownership attached.
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::GeomAPI_IntCS*)intPtr.ToPointer();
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
                // The pointer alone decides this, so a wrapper constructed with null counts as
                // disposed from the start.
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
                // Clearing this before disposal hands the native object off, and it is then left
                // alive.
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
            // Accepts only objects of this wrapper's runtime type or a subtype, then compares
            // native addresses, so two wrappers of one object are equal.
            if (GetType().IsInstanceOfType(obj))
                return _NativeInstance == ((IntCSObjectBase)obj)._NativeInstance;
            return false;
        }
        /// <summary>
        /// 哈希值
        /// </summary>
        public override int GetHashCode()
        {
            // Uses the native address as an int, so objects that are equal under Equals share a
            // hash.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// 释放实例内存
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Subclasses replace this with the real deletion; it is only reached while the wrapper
            // owns the instance.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches call the same release routine, so the disposing argument does not
            // change the outcome.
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
            // The native object has already been released, so the finalizer is suppressed to avoid
            // another pass.
            GC.SuppressFinalize(this);
        }
    }
}
