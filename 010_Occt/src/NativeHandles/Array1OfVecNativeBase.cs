/*
 * Wraps a pointer to a native vector array and ties that array's lifetime to this managed wrapper
 * through an ownership flag. The flag is set at construction and can be changed through
 * DeleteOnFinalize. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter consult
 * it, and each calls DeleteInstance only when it is set. Disposal takes effect once: afterwards
 * the pointer is null, the flag is false and IsDisposed is true, so a later Dispose or finalizer
 * run does nothing. Subclasses supply the real deletion in DeleteInstance.
 */
using System;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    /// <summary>
    /// 基类
    /// </summary>
    public abstract unsafe class Array1OfVecNativeBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized,
        }

        /// <summary>
        /// 实际指针
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected global::NativeArray1VecPtr* _NativeInstance;
        /// <summary>
        /// 释放时是否销毁内存
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// The caller chooses ownership here; with deleteOnFinalize false the wrapper only views
        /// the array and never deletes it.
        /// </summary>
        public Array1OfVecNativeBase(global::NativeArray1VecPtr* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership by default, so disposing or finalizing this wrapper deletes the array
        /// unless DeleteOnFinalize is cleared first.
        /// </summary>
        public Array1OfVecNativeBase(global::NativeArray1VecPtr* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// 显式析构函数,当无引用时用于释放C++实例内存
        /// </summary>
        ~Array1OfVecNativeBase()
        {
            // Runs only when Dispose was never called, because Dispose suppresses finalization; an
            // owned array is deleted on the finalizer thread.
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
            // The IsDisposed guard makes repeated disposal a no-op, so DeleteInstance is never
            // reached from here with a null pointer.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Clearing both fields after deletion puts the wrapper into the disposed state,
                // which IsDisposed then reports.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// 设置实例
        /// </summary>
        public void SetInstance(global::NativeArray1VecPtr* instance)
        {
            // The current array is deleted only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag is left unchanged, so the new pointer is owned exactly when the
            // old one was.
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
                global::NativeArray1VecPtr* __pointer;
                var __value = value;
                // IntPtr.Zero becomes a null pointer, which IsDisposed then reports as disposed.
                if (__value == IntPtr.Zero) __pointer = null;
                else __pointer = (global::NativeArray1VecPtr*)__value.ToPointer();
                // Setting this property deletes the current array, when this wrapper owns it and
                // the new pointer differs, before storing the new pointer.
                if (_DeleteOnFinalize && __pointer != _NativeInstance) DeleteInstance();
                _NativeInstance = __pointer;
            }
            get
            {
                // A disposed wrapper, or one built around null, yields IntPtr.Zero.
                return new IntPtr(_NativeInstance);
            }
        }

        public static global::NativeArray1VecPtr* To(IntPtr intPtr)
        {
            // IntPtr.Zero maps to null; any other value is reinterpreted as is, with no check and
            // no change of ownership.
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::NativeArray1VecPtr*)intPtr.ToPointer();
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
                // True whenever the pointer is null, which covers a wrapper built around null as
                // well as one that has been disposed.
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
                // Changing this moves ownership; clearing it before disposal leaves the native
                // array alive for whoever else holds it.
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
            // obj must have this wrapper's runtime type or a subtype of it; if it does, the native
            // addresses are compared, so two wrappers of one array are equal, though the type test
            // can give a different answer depending on which side Equals is called on.
            if (GetType().IsInstanceOfType(obj))
                return _NativeInstance == ((Array1OfVecNativeBase)obj)._NativeInstance;
            return false;
        }
        /// <summary>
        /// 哈希值
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes the native address converted to int, so wrappers that Equals treats as equal
            // get the same hash.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// 释放实例内存
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Subclasses override this with the actual deletion; every deleting path calls it only
            // while the wrapper owns the array.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches do the same work, so disposal through Dispose and through the
            // finalizer releases the array in the same way.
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
            // The native array has already been released, so suppressing finalization keeps the
            // finalizer from running afterwards.
            GC.SuppressFinalize(this);
        }
    }
}
