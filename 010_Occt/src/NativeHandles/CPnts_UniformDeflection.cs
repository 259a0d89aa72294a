/*
 * Wraps a raw pointer to a native CPnts_UniformDeflection object and decides whether the wrapper
 * frees it. The pointer and the ownership flag are the only state. The constructors, SetInstance
 * and the NativeInstancePtr setter change them. Dispose and the finalizer both release through
 * _ReleaseInternal, which calls the virtual DeleteInstance only while the wrapper owns a non-null
 * pointer, then clears both fields. The base DeleteInstance throws, so freeing only works through
 * an override such as the one in CPntsUniformDeflectionOwningHandle. Equality and hashing go by
 * native address, not by wrapper identity.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Reflection;

namespace NativeHandles
{
    public unsafe abstract class CPntsUniformDeflectionNativeBase : IDisposable, ICloneable
    {
        #region 成员
        /// <summary>
        /// Address of the wrapped native object. Null means the wrapper is empty or already
        /// released, which is exactly what IsDisposed tests.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        protected global::CPnts_UniformDeflection* _NativeInstance;

        /// <summary>
        /// When true, releasing the wrapper also frees the native object through DeleteInstance.
        /// When false, the native object is left alone and only the pointer is dropped.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion

        #region 构造和析构
        public CPntsUniformDeflectionNativeBase(global::CPnts_UniformDeflection* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning the pointer, so releasing this wrapper will free the native object.
        /// </summary>
        public CPntsUniformDeflectionNativeBase(global::CPnts_UniformDeflection* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        #endregion

        #region 内部方法

        /// <summary>
        /// Runs only when Dispose was not called, because Dispose suppresses finalization; it goes
        /// through the same release path.
        /// </summary>
        ~CPntsUniformDeflectionNativeBase()
        {
            _Release();
        }
        /// <summary>
        /// 释放对象。
        /// </summary>
        private void _Release()
        {
            _ReleaseInternal();
        }

        /// <summary>
        /// Calling this more than once is harmless: after the first pass the pointer is null,
        /// IsDisposed is true and later calls do nothing. A wrapper built around a null pointer
        /// never reaches DeleteInstance.
        /// </summary>
        private void _ReleaseInternal()
        {
            if (!IsDisposed)
            {
                // 判断是否销毁指针
                if (_DeleteOnFinalize)
                {
                    // Freeing comes before the fields are cleared because DeleteInstance reads
                    // _NativeInstance to know what to free.
                    DeleteInstance();
                }

                // Both fields are reset even when the wrapper did not own the pointer, so a
                // non-owning wrapper also reports IsDisposed afterwards.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        #endregion


        #region 公共方法

        /// <summary>
        /// The current object is freed before the new pointer is stored, only when DeleteOnFinalize
        /// is true and the pointer differs.
        /// </summary>
        public void SetInstance(global::CPnts_UniformDeflection* instance)
        {
            // Passing the current pointer again keeps it alive. The ownership flag is not touched,
            // so the new pointer inherits whatever ownership the wrapper already had.
            if (_DeleteOnFinalize && instance != _NativeInstance)
            {
                DeleteInstance();
            }
            _NativeInstance = instance;
        }
        #endregion




        #region 属性
        /// <summary>
        /// 本地实例的地址。
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public System.IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new System.IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address has been copied out, so the
                // finalizer cannot free the native object during the read.
                global::System.GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // Zero becomes null so IsDisposed reports true. The previous instance, when owned
                // and different, is freed before the new one is stored.
                global::CPnts_UniformDeflection* p = value == System.IntPtr.Zero ? null : (global::CPnts_UniformDeflection*)(value.ToPointer());
                if (_DeleteOnFinalize && p != _NativeInstance)
                {
                    DeleteInstance();
                }
                _NativeInstance = p;
                global::System.GC.KeepAlive(this);
            }
        }


        #endregion

        #region 静态方法
        /// <summary>
        /// 转换。
        /// </summary>
        public static global::CPnts_UniformDeflection* To(System.IntPtr intPtr)
        {
            // A zero handle maps to a null pointer; any other value is reinterpreted without
            // checks.
            if (intPtr == System.IntPtr.Zero) return null;
            return (global::CPnts_UniformDeflection*)(intPtr.ToPointer());
        }
        #endregion

        #region IClonable接口方法

        /// <summary>
        /// 生成当前实例的拷贝。
        /// </summary>
        public virtual Object Clone()
        {
            return null;
        }
        #endregion

        #region IDisposable接口方法
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return (null == this || this._NativeInstance == null); }
        }

        /// <summary>
        /// 断定是否撤销原生资源
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }
        #endregion

        #region 重写基类方法

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Accepts obj when it has this wrapper's runtime type or a type derived from it. A
            // base wrapper can therefore equal a derived wrapper with the same address, while the
            // reverse call returns false.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Two wrappers around one native object are equal even when only one of them owns
                // it.
                return this._NativeInstance == ((CPntsUniformDeflectionNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The hash follows the current address, so it changes after SetInstance, after the
            // NativeInstancePtr setter or after release. A released wrapper hashes like
            // IntPtr.Zero.
            return new IntPtr(_NativeInstance).GetHashCode();
        }
        #endregion

        #region 析构和虚方法

        /// <summary>
        /// Subclasses that may own their pointer must override this: releasing an owning wrapper
        /// through this base version throws instead of freeing.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                _ReleaseInternal();
            }
            else
            {
                _ReleaseInternal();
            }
        }

        /// <summary>
        /// 析构。
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The native side has already been released, so the finalizer would only repeat a pass
            // that does nothing.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }


        public enum InitMode { Uninitialized }

        #endregion
    }

    public unsafe abstract partial class CPntsUniformDeflectionOwningHandle : CPntsUniformDeflectionNativeBase
    {
        /// <summary>
        /// Clears the field after handing the pointer to Module1.bpiv, so a later release or
        /// SetInstance does not pass the same address a second time.
        /// </summary>
        protected override void DeleteInstance()
        {
            // 回收原生资源
            global::CPnts_UniformDeflection* pInstance = _NativeInstance;
            if (pInstance != null)
            {
                Module1.bpiv(pInstance);
                _NativeInstance = null;
            }
        }
    }
}
