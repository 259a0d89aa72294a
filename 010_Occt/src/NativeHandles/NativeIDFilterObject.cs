/*
 * Holds a raw TDF_IDFilter pointer for managed code and uses the owning flag to decide whether
 * this wrapper frees the native object. The constructors set the pointer and the flag. SetInstance
 * and NativeInstancePtr replace the pointer after an owned, different one has gone through
 * DeleteInstance, and To converts an IntPtr without touching any wrapper. Explicit Dispose and the
 * finalizer both end in TDF_IDFilter_Dispose_, which frees an owned pointer and empties the
 * wrapper, so later releases do nothing. DeleteInstance and Clone are the points that derived
 * types fill in.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices ;
using System.Xml.Serialization ;

namespace NativeHandles
{
    public abstract unsafe class NativeIDFilterObject : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0
        }

        [XmlIgnore]
        protected global::TDF_IDFilter* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// 从C++类型实例构造
        /// </summary>
        public NativeIDFilterObject(global::TDF_IDFilter* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without the flag argument the wrapper takes ownership, so the filter is freed on Dispose
        /// or finalization.
        /// </summary>
        public NativeIDFilterObject(global::TDF_IDFilter* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Frees only when the wrapper owns the filter and is not yet empty, then clears the flag
        /// and the pointer. After that IsDisposed is true and a repeated Dispose skips everything.
        /// </summary>
        private void TDF_IDFilter_Dispose_()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                    this.DeleteInstance();

                this._DeleteOnFinalize = false;
                this._NativeInstance = (global::TDF_IDFilter*)0;
            }
        }

        /// <summary>
        /// 设置内手头C++类型实例
        /// </summary>
        public void SetInstance(global::TDF_IDFilter* instance)
        {
            // The previous instance is freed through DeleteInstance before being replaced,
            // only when this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// 底层本地实例指针封装
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                var t = new IntPtr(_NativeInstance);

                // KeepAlive after reading the field keeps the wrapper, and so its finalizer, from
                // running before the caller has the address.
                GC.KeepAlive(this);

                return t;
            }
            set
            {
                global::TDF_IDFilter* t;
                if (value == IntPtr.Zero)
                    t = (global::TDF_IDFilter*)0;
                else
                    t = (global::TDF_IDFilter*)value.ToPointer();

                // Assigning frees the old instance first, when this wrapper owns it and the new
                // pointer differs; IntPtr.Zero leaves the wrapper empty and therefore disposed.
                if (_DeleteOnFinalize && t != _NativeInstance) DeleteInstance();
                _NativeInstance = t;

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 本地指针到C++类型实例
        /// </summary>
        public static global::TDF_IDFilter* To(IntPtr valuePtr)
        {
            // IntPtr.Zero maps to null; any other value is reinterpreted as a filter pointer as it
            // is.
            if (valuePtr == System.IntPtr.Zero)
                return null;

            return (global::TDF_IDFilter*)valuePtr.ToPointer();
        }

        /// <summary>
        /// Returns null unless a derived type overrides it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// 本指针为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL => IsDisposed;

        /// <summary>
        /// 托管对象是否已经销毁，一般为底层本地实例指针为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed => !(null != this && this._NativeInstance != null) ? true : false;

        /// <summary>
        /// 是否应该尝试销毁本地实例
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get { return this._DeleteOnFinalize; }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set { this._DeleteOnFinalize = value; }
        }

        /// <summary>
        /// 相等比较
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);

                return false;
            }
            // Accepts obj only if it has this object's runtime type or a subtype. Equality is by
            // native address, so two wrappers over the same filter with different ownership flags
            // compare equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);

                return ((IntPtr)this._NativeInstance == (IntPtr)((NativeIDFilterObject)obj)._NativeInstance) ? true : false;
            }
            return false;
        }

        /// <summary>
        /// 获取哈希码
        /// </summary>
        public override int GetHashCode()
        {
            // Built from the address alone, consistent with Equals.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// 销毁函数<para/>
        /// delete a instance
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Derived types must override this to free the filter. The base throws, so an owning
            // wrapper without an override fails when it is released or when its pointer is
            // replaced.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// 销毁本机和托管对象
        /// 程序退出时销毁机制不定，不要使用～析构函数
        /// </summary> 
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches run the same release, so disposal and finalization behave alike.
            if (A_0)
            {
                TDF_IDFilter_Dispose_();
            }
            else
            {
                TDF_IDFilter_Dispose_();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after the release avoids a second pass through the
            // finalizer.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeIDFilterObject()
        {
            Dispose(false);
        }
    }
}
