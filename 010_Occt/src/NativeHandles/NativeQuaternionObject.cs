/*
 * Holds a pointer to a native gp_Quaternion object behind a disposable managed wrapper, with a
 * flag that says whether the wrapper owns it. Constructors, SetInstance and NativeInstancePtr
 * store the pointer. When the flag is set, releasing or replacing the pointer goes through the
 * virtual DeleteInstance. That method throws in this base, and DeletableNativeQuaternionObject
 * overrides it to pass the pointer to Module1.bpiv. Dispose and the finalizer share
 * ReleaseInstance, which nulls the pointer and the flag so the native object is freed no more than
 * once. Equals and GetHashCode work on the address alone.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
    #region FFFFFF Class Definitions

    /// <summary>
    /// Subclasses that can own a pointer need a DeleteInstance override; otherwise releasing or
    /// replacing an owning wrapper ends in the base method's exception.
    /// </summary>
    public abstract class NativeQuaternionObject : IDisposable, ICloneable
    {
        #region 基础信息

        /// <summary>
        /// 实例枚举信息.
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// 初始化
            /// </summary>
            Uninitialized = 0
        }

        /// <summary>
        /// 底层实例对象.
        /// </summary>
        [XmlIgnore]
        protected unsafe gp_Quaternion* _NativeInstance;

        /// <summary>
        /// 底层对象析构时是否删除底层实例.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion

        #region Constructor

        /// <summary>
        /// 构造函数.
        /// </summary>
        /// <param name="instance">动态库所在对象地址.</param>
        /// <param name="deleteOnFinalize">指定在类析构时是否删除底层实例.</param>
        public unsafe NativeQuaternionObject(gp_Quaternion* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // A null instance is accepted, and the wrapper then counts as disposed from the start.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 构造函数.
        /// </summary>
        /// <param name="instance">动态库所在对象地址.</param>
        public unsafe NativeQuaternionObject(gp_Quaternion* instance)
        {
            _NativeInstance = instance;
            // Ownership is set to true here, so the native object is deleted when this wrapper is
            // disposed or finalized.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// 析构函数.
        /// </summary>
        ~NativeQuaternionObject()
        {
            // Runs the same release as explicit disposal, so an owning wrapper that was never
            // disposed still deletes its object here.
            Dispose(false);
        }
        #endregion

        #region Miscellaneous

        /// <summary>
        /// 释放底层实例.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            // Returns at once when the pointer is already null, which makes repeated Dispose
            // calls, or a finalizer after Dispose, do nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are reset even when nothing was deleted, so a non-owning wrapper
                // also ends up empty.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// 设置底层实例对象.
        /// </summary>
        /// <param name="instance">底层实例对象.</param>
        
        public unsafe void SetInstance(gp_Quaternion* instance)
        {
            // Frees the current object only when this wrapper owns it and the new pointer
            // differs, then stores the new pointer. The flag is left as it was.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// 获取或设置非托管实例的地址
        /// </summary>

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // Null maps to IntPtr.Zero; the KeepAlive call keeps the finalizer from running
                // before the address is captured.
                IntPtr instance = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return instance;
            }
            set
            {
                gp_Quaternion* pstThis = null;
                IntPtr intPtr = value;
                if (IntPtr.Zero != intPtr)
                {
                    // A non-zero address is cast straight to the native type; zero stays null and
                    // leaves the wrapper disposed.
                    pstThis = (gp_Quaternion*)intPtr.ToPointer();
                }

                // The old object is freed before the new address is stored, only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && pstThis != _NativeInstance) DeleteInstance();
                _NativeInstance = pstThis;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts an address to a typed pointer without wrapping it or changing ownership; zero
        /// yields null.
        /// </summary>
        public static unsafe gp_Quaternion* To(IntPtr intPtr)
        {
            gp_Quaternion* pstThis = null;
            if (IntPtr.Zero != intPtr)
            {
                pstThis = (gp_Quaternion*)intPtr.ToPointer();
            }
            return pstThis;
        }

        /// <summary>
        /// 克隆.
        /// </summary>
        public virtual object Clone()
        {
            // The base clone yields null, so a derived type must override this for Clone to return
            // a copy.
            return null;
        }

        /// <summary>
        /// 返回实例是否是空对象.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]get
            {
                return IsDisposed;
            }
        }

        /// <summary>
        /// 获取实例是否使用.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]get
            {
                // A null pointer is the only state this class treats as disposed, and IsNULL
                // reports the same value.
                return (null == this) || (0 == (nint)_NativeInstance);
            }
        }

        /// <summary>
        /// 设置或获取对象是否删除底层实例.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]set
            {
                // Affects only frees that happen after the change, including the ones in
                // ReleaseInstance and in both setters.
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// 比较两个类型是否相同.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals( null, obj ))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Accepts obj of the same runtime type or a subclass of it, then compares native
            // addresses, so two wrappers over one object are equal.
            if ((base.GetType()).IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((NativeQuaternionObject)obj)._NativeInstance) ? true : false;
            }
            return false;
        }

        /// <summary>
        /// 获取哈希值.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            // The hash is the address cut to 32 bits, which stays consistent with the
            // address-based Equals.
            return (int)(long)_NativeInstance;
        }
        #endregion

        #region DllImport

        /// <summary>
        /// 删除底层对象.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Thrown when an owning wrapper is released or replaced and no subclass has supplied
            // the delete.
            throw new Exception("必须自己实现销毁内存!");
        }
        #endregion

        #region Dispose

        /// <summary>
        /// 释放类的资源.
        /// </summary>
        /// <param name="Disposing">是否释放资源.</param>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool Disposing)
        {
            if (Disposing)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }

        /// <summary>
        /// 回收所有的实例资源.
        /// </summary>
        public void Dispose()
        {
            // 参考：http://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx
            Dispose(true);
            // Finalization is suppressed after the explicit release because nothing remains for it
            // to free.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }

    public abstract partial class DeletableNativeQuaternionObject : NativeQuaternionObject
    {
        #region Miscellaneous

        /// <summary>
        /// 删除底层对象.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            // A null pointer is skipped. After bpiv the field is cleared, so the wrapper reads as
            // disposed until a new pointer is set.
            gp_Quaternion* pstThis = _NativeInstance;
            if (0 != (nint)pstThis)
            {
                Module1.bpiv(pstThis);
                _NativeInstance = null;
            }
        }
        #endregion
    }

    #endregion
}
