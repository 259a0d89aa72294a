using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;


namespace NativeHandles
{
    /// <inheritdoc />
    public abstract class QualifiedCircNativeBase : IDisposable, ICloneable /// GccEnt_QualifiedCirc
    {
        /// <summary>
        /// 本机对象指针
        /// </summary>
        [XmlIgnore]
        protected unsafe global::GccEnt_QualifiedCirc* _NativeInstance;

        /// <summary>
        /// Dispose当前对象时是否释放本机对象
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        #region 构造 & 析构相关方法 

        /// <inheritdoc />
        public unsafe QualifiedCircNativeBase(global::GccEnt_QualifiedCirc * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The wrapper takes the pointer as given; ownership is decided only by
            // deleteOnFinalize.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <inheritdoc />
        public unsafe QualifiedCircNativeBase(global::GccEnt_QualifiedCirc * instance)
        {
            _NativeInstance = instance;
            // Without a flag the wrapper owns the native object and frees it on release.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// 终极函数
        /// </summary>
        ~QualifiedCircNativeBase()
        {
            // Runs only if Dispose was not called, because Dispose suppresses finalization.
            ReleaseOnFinalize();
        }


        /// <summary>
        /// 释放并置空对象
        /// </summary>
        private void ReleaseOnFinalize()
        {
            ReleaseInstance();
        }


        /// <summary>
        /// 释放并置空对象
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            // Skipped once the pointer is null, so a second Dispose or a later finalizer frees
            // nothing again.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing both fields leaves the wrapper marked disposed and non-owning after
                // release.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// 设置本机对象指针
        /// </summary>
        /// <param name="instance">本机对象指针</param>
        public unsafe void SetInstance(global::GccEnt_QualifiedCirc * instance)
        {
            // The current native object is freed, when this wrapper owns it and the new
            // pointer differs, before the new pointer is stored. The base DeleteInstance
            // throws, so this works only through a subclass that overrides it.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// 本机对象指针
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var res = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address is read, so the finalizer cannot
                // free the object during the read.
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                // The incoming pointer is converted first and the old native object is
                // freed, when this wrapper owns it and the new pointer differs, before the
                // new one is stored.
                var val = value == IntPtr.Zero ? null : (global::GccEnt_QualifiedCirc *)value.ToPointer();
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive(this);
            }
        }
        

        /// <summary>
        /// 内部指针转换为本结构指针
        /// </summary>
        /// <param name="intPtr">内部Ptr</param>
        /// <returns>本机对象指针</returns>
        public static unsafe global::GccEnt_QualifiedCirc * To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (global::GccEnt_QualifiedCirc *)intPtr.ToPointer();
        }

        #endregion ///<! IDispose


        #region ICloneable

        /// <summary>
        /// 默认克隆 返回Null
        /// </summary>
        /// <returns>object</returns>
        public virtual object Clone()
        {
            // Returns null here; subclasses that can wrap the pointer override this.
            return default;
        }

        #endregion ///<! ICloneable


        /// <summary>
        /// 原始对象是否为Null
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public virtual  bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => IsDisposed;
        }

        /// <summary>
        /// 本类对象是否被清理
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public virtual unsafe  bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => (null == this || null == _NativeInstance);
        }


        /// <summary>
        /// 设置或者获取Dispose当前对象时，是否释放包装对象在C++中申请的内存
        /// </summary>
        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _DeleteOnFinalize;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _DeleteOnFinalize = value;
        }


        #region Object

        /// <summary>
        /// Check this instance whether the same with an object.
        /// </summary>
        /// <returns>Standard_Boolean</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Two wrappers are equal only when they hold the same native address, and only if
                // obj is this runtime type or derived from it.
                return (_NativeInstance == ((QualifiedCircNativeBase)obj)._NativeInstance ? true : false);
            }

            return false;
        }

        /// <summary>
        /// Compute hasher value.
        /// </summary>
        /// <returns>Standard_Integer</returns>
        public override unsafe int GetHashCode()
        {
            // The hash comes from the native address, matching Equals. On a 64-bit process only
            // part of the address is kept.
            return (int)_NativeInstance;
        }

        #endregion


        /// <summary>
        /// 释放本机对象内存 继承类必须实现
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Each concrete wrapper must override this to free its own native type.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// 释放对象
        /// </summary>
        /// <param name="disposing">是否由Dispose方法调用</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is not used; Dispose and the finalizer follow the same release
            // path.
            ReleaseInstance();
        }

        /// <summary>
        /// 释放对象
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Release has already happened, so the finalizer is not needed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// C#类型的强制本机对象类型
        /// </summary>
        public enum InitMode

        {
            Uninitialized = 0,
        }
    }


    /// <inheritdoc />
    public abstract class NativeCircObjectBase : QualifiedCircNativeBase
    {
        /// <inheritdoc />
        public unsafe NativeCircObjectBase(global::GccEnt_QualifiedCirc * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
            : base(instance, deleteOnFinalize)
        {
        }

        /// <inheritdoc />
        public unsafe NativeCircObjectBase(global::GccEnt_QualifiedCirc * instance)
            : base(instance)
        {
        }

        /// <summary>
        /// 释放本机对象内存
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var instance = _NativeInstance;
            if (null != instance)
            {
                // The native object is freed here, and the field is cleared so this wrapper never
                // frees it twice.
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
