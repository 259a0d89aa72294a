/*
 * Wraps a pointer to a native gp_Ax2 object in a disposable managed class and records whether the
 * wrapper owns that object. The pointer comes in through a constructor, SetInstance or
 * NativeInstancePtr. When the wrapper owns it, the pointer is freed through the virtual
 * DeleteInstance. The base version throws, and DeletableAx2Object overrides it to pass the pointer
 * to Module1.bpiv and clear the field. Dispose and the finalizer both go through ReleaseInstance,
 * which clears the pointer and the flag so the object is freed at most once. Equality and hashing
 * use only the address, so two wrappers over one native object compare equal.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
    #region FFFFFF Class Definitions

    public abstract partial class DeletableAx2Object : Ax2NativeObject
    {
        #region Miscellaneous

        /// <summary>
        /// 删除底层对象.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            // The pointer is copied to a local and a null one is skipped, so calling this on an
            // empty wrapper does nothing; clearing the field afterwards leaves IsDisposed true
            // until a new pointer is stored.
            gp_Ax2* pstThis = _NativeInstance;
            if (0 != (nint)pstThis)
            {
                Module1.bpiv(pstThis);
                _NativeInstance = null;
            }
        }
        #endregion
    }

    /// <summary>
    /// Any subclass that may own its pointer must override DeleteInstance, because ReleaseInstance
    /// and both setters call it for owning wrappers and the base version throws.
    /// </summary>
    public abstract class Ax2NativeObject : IDisposable, ICloneable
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
        protected unsafe gp_Ax2* _NativeInstance;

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
        public unsafe Ax2NativeObject( gp_Ax2* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // The pointer is stored as given, null included; a null pointer makes the wrapper read
            // as disposed from the start.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 构造函数.
        /// </summary>
        /// <param name="instance">动态库所在对象地址.</param>
        public unsafe Ax2NativeObject(gp_Ax2* instance)
        {
            _NativeInstance = instance;
            // This overload always makes the wrapper the owner, so Dispose or the finalizer will
            // hand the pointer to DeleteInstance.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// 析构函数.
        /// </summary>
        ~Ax2NativeObject()
        {
            // The finalizer takes the same release path as Dispose(true), so an owned object that
            // was never disposed is still passed to DeleteInstance here.
            Dispose(false);
        }
        #endregion

        #region Miscellaneous

        /// <summary>
        /// 释放底层实例.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            // A null pointer counts as disposed, so a second Dispose, or a finalizer running after
            // Dispose, returns here without touching native memory.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are cleared after deletion, so a pointer stored later through
                // SetInstance or NativeInstancePtr is not owned unless DeleteOnFinalize is set
                // again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// 设置底层实例对象.
        /// </summary>
        /// <param name="instance">底层实例对象.</param>
        
        public unsafe void SetInstance( gp_Ax2* instance )
        {
            // Frees the current object only when this wrapper owns it and the new pointer
            // differs, then takes the new pointer. The flag is left unchanged.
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
                // Null becomes IntPtr.Zero. KeepAlive holds the wrapper until the address has been
                // read, so the finalizer cannot run before the read completes.
                IntPtr instance = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return instance;
            }
            set
            {
                gp_Ax2* pstThis = null;
                IntPtr intPtr = value;
                if (IntPtr.Zero != intPtr)
                {
                    // IntPtr.Zero stays a null pointer, which leaves the wrapper reading as
                    // disposed.
                    pstThis = (gp_Ax2* )intPtr.ToPointer();
                }

                // The old native object is freed before the new address is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && pstThis != _NativeInstance) DeleteInstance();
                _NativeInstance = pstThis;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Turns an address into a typed pointer, with IntPtr.Zero giving null; it creates no
        /// wrapper and changes no ownership.
        /// </summary>
        public static unsafe gp_Ax2* To(IntPtr intPtr)
        {
            gp_Ax2* pstThis = null;
            if (IntPtr.Zero != intPtr)
            {
                pstThis = (gp_Ax2* )intPtr.ToPointer();
            }
            return pstThis;
        }

        /// <summary>
        /// 克隆.
        /// </summary>
        public virtual object Clone()
        {
            // The base returns null; a derived type overrides this to produce its copy.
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
                // A wrapper counts as disposed exactly when its pointer is null, whether it was
                // released, built with null or assigned IntPtr.Zero; IsNULL reports the same
                // value.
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
                // Changing the flag affects only later frees; setting it to false before Dispose
                // leaves the native object in place for other holders of the address.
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

            // Matches when obj is of this wrapper's runtime type or a type derived from it, then
            // compares addresses rather than contents.
            if ((base.GetType()).IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((Ax2NativeObject)obj)._NativeInstance) ? true : false;
            }
            return false;
        }

        /// <summary>
        /// 获取哈希值.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            // The address is cut to 32 bits. Wrappers that are equal share an address, so they
            // also share a hash.
            return (int)(long)_NativeInstance;
        }
        #endregion

        #region DllImport

        /// <summary>
        /// 删除底层对象.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // This is reached whenever an owning wrapper is released or replaced and no subclass
            // has supplied the delete.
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
            // The finalizer is suppressed after the explicit release because it would find nothing
            // left to free.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }

    #endregion
}
