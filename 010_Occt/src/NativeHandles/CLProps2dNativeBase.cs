namespace NativeHandles
{
    using Occt;
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Security;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 非托管类 Geom2dLProp_CLProps2d 的托管包装基类
    /// 在二维几何中局部属性
    /// </summary>
    public abstract unsafe class CLProps2dNativeBase : IDisposable, ICloneable
    {
        public enum InitMode : int
        {
            Uninitialized = 0,
        }

        #region 字段
        /// <summary>
        /// 非托管类
        /// </summary>
        [XmlIgnore]
        protected global::Geom2dLProp_CLProps2d* _NativeInstance;
        /// <summary>
        /// 是否对非托管类进行析构
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="deleteOnFinalize"></param>
        public CLProps2dNativeBase(global::Geom2dLProp_CLProps2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The caller's flag decides whether releasing this wrapper deletes the native
            // properties object.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="instance"></param>
        public CLProps2dNativeBase(global::Geom2dLProp_CLProps2d* instance)
        {
            // This form always takes ownership.
            _NativeInstance = instance;
            //析构内存
            _DeleteOnFinalize = true;
        }
        #endregion

        #region 析构函数
        /// <summary>
        /// 对象销毁时调用
        /// </summary>
        ~CLProps2dNativeBase()
        {
            // The finalizer uses the same release path as Dispose.
            Dispose();
        }

        /// <summary>
        /// 控制资源释放
        /// </summary>
        private void DisposeRaii()
        {
            // Skipping the release when the pointer is already null makes repeated calls harmless.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // Both fields are cleared after deletion to prevent a second free.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        #endregion

        #region 函数
        /// <summary>
        /// 设置非托管对象的实例
        /// </summary>
        public void SetInstance(global::Geom2dLProp_CLProps2d* instance)
        {
            // The old instance is deleted only when this wrapper owns it and it differs from the
            // new one, and the flag is left unchanged.
            if (_DeleteOnFinalize && instance != _NativeInstance)
            {
                DeleteInstance();
            }
            _NativeInstance = instance;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 非托管对象指针属性
        /// </summary>
        [Browsable(false), XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                var __retval = (IntPtr)_NativeInstance;
                GC.KeepAlive(this);
                return __retval;
            }
            set
            {
                // The pointer is converted before the old one is deleted, which happens only when
                // this wrapper owns it and a different pointer is set.
                var val = value == IntPtr.Zero ? null : (global::Geom2dLProp_CLProps2d*)value.ToPointer();
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static global::Geom2dLProp_CLProps2d* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (global::Geom2dLProp_CLProps2d*)intPtr.ToPointer();
        }

        /// <summary>
        /// 克隆
        /// </summary>
        public virtual Object Clone()
        {
            // Returns null. The concrete wrapper overrides this.
            return null;
        }

        /// <summary>
        /// 是否为空
        /// </summary>
        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            get { return ((bool)(IsDisposed)); }
        }

        /// <summary>
        /// 是否被销毁或未初始化
        /// </summary>
        [Browsable(false), XmlIgnore]
        public virtual bool IsDisposed
        {
            // The null test on this is never true, so only the native pointer matters here.
            get { return (((null == ((CLProps2dNativeBase)(this))) || ((((IntPtr)_NativeInstance) == IntPtr.Zero)))); }
        }

        /// <summary>
        /// 是否自动清理非托管代码
        /// </summary>
        /// <value>
        /// 值为true，在被销毁是对非托管对象也进行销毁
        /// 值位false，销毁时不动非托管对象
        /// </value>
        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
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

        #region 重载操作符
        /// <summary>
        /// 判断两个实例是否为同一实例
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Equality depends on the runtime type of this object and on comparing native
            // addresses.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((CLProps2dNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        /// <summary>
        /// 获取指针地址
        /// </summary>
        /// <returns>C++对象的地址</returns>
        public override int GetHashCode()
        {
            // The address is truncated to int on 64-bit processes.
            return (int)((void*)this._NativeInstance);
        }
        #endregion

        #region 内部调用
        /// <summary>
        /// 释放非托管资源
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Subclasses must provide the native delete, or releasing an owned instance throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// 释放对象[必须]
        /// </summary>
        /// <param name="disposing"></param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the native object in the same way.
            if (disposing)
            {
                DisposeRaii();
            }
            else
            {
                DisposeRaii();
            }
        }

        /// <summary>
        /// 释放对象[必须]
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed only after the release has finished.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion

    }
}
