/*
 * Couples the lifetime of a native GeomAPI_IntSS object to this managed wrapper through a pointer
 * field and an ownership flag. The flag comes from the constructor and can be changed through
 * DeleteOnFinalize. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter each
 * check it and call DeleteInstance only while it is set. Disposal nulls the pointer and clears the
 * flag, so IsDisposed becomes true and every later release attempt is skipped. Subclasses provide
 * the deletion by overriding DeleteInstance.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;

namespace NativeHandles
{
    /// <summary>
    /// 基类
    /// </summary>
    public abstract unsafe class IntSSBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized,
        }

        /// <summary>
        /// 实际指针
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected global::GeomAPI_IntSS* _NativeInstance;
        /// <summary>
        /// 释放时是否销毁内存
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Passing false makes the wrapper a non-owning view whose disposal leaves the native
        /// object alone.
        /// </summary>
        public IntSSBase(global::GeomAPI_IntSS* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Owns the instance unless told otherwise, so it is deleted when this wrapper is disposed
        /// or finalized.
        /// </summary>
        public IntSSBase(global::GeomAPI_IntSS* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// 显式析构函数,当无引用时用于释放C++实例内存
        /// </summary>
        ~IntSSBase()
        {
            // Runs only for wrappers that were never disposed, since Dispose suppresses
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
            // A null pointer means release already happened or never applied, so nothing is
            // deleted twice.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // The order matters: the instance is deleted first, then the flag and pointer are
                // cleared, leaving the wrapper disposed.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// 设置实例
        /// </summary>
        public void SetInstance(global::GeomAPI_IntSS* instance)
        {
            // Deletes the current instance only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Ownership is not changed here, so the new pointer inherits whatever the flag says.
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
                global::GeomAPI_IntSS* __pointer;
                var __value = value;
                // A zero IntPtr is stored as null, after which IsDisposed reports true.
                if (__value == IntPtr.Zero) __pointer = null;
                else __pointer = (global::GeomAPI_IntSS*)__value.ToPointer();
                // Setting this property deletes the current instance, when this wrapper owns
                // it and the new pointer differs, before the new pointer is stored.
                if (_DeleteOnFinalize && __pointer != _NativeInstance) DeleteInstance();
                _NativeInstance = __pointer;
            }
            get
            {
                // Returns IntPtr.Zero for a disposed wrapper.
                return new IntPtr(_NativeInstance);
            }
        }

        public static global::GeomAPI_IntSS* To(IntPtr intPtr)
        {
            // Zero maps to null; any other value is taken as a pointer without checks or
            // ownership.
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::GeomAPI_IntSS*)intPtr.ToPointer();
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
                // True exactly when the pointer is null, whether from disposal or from
                // construction with null.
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
                // Setting false hands the native object to another owner, and disposal then leaves
                // it in place.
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
            // A match requires this wrapper's runtime type or a subtype; the native addresses then
            // decide, so separate wrappers of one object are equal.
            if (GetType().IsInstanceOfType(obj))
                return _NativeInstance == ((IntSSBase)obj)._NativeInstance;
            return false;
        }
        /// <summary>
        /// 哈希值
        /// </summary>
        public override int GetHashCode()
        {
            // The native address cast to int, which keeps the hash consistent with Equals.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// 释放实例内存
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Overridden in subclasses with the real deletion; the callers reach it only while the
            // wrapper owns the instance.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Either branch runs the same release, so a call with false behaves like Dispose.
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
            // The native object is already released, so finalization is suppressed to keep the
            // finalizer from repeating the work.
            GC.SuppressFinalize(this);
        }
    }
}
