/*
 * Holds an IntTools_ShrunkRange pointer plus an ownership flag and manages when the native object
 * is deleted. Release runs from Dispose or from the finalizer, and deletion from SetInstance or
 * the NativeInstancePtr setter, each calling DeleteInstance only while the flag is set. A derived
 * class has to override DeleteInstance, because this version throws. Once released, the pointer
 * and flag are both cleared, so IsDisposed and IsNULL turn true and later releases do nothing.
 * Equals and GetHashCode work on the native address, so separate wrappers of one object compare
 * equal.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// IntTools_ShrunkRange的内部引用包装类！
    /// </summary>
    public unsafe abstract class ShrunkRangeNativeBase : IDisposable, ICloneable
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="instance">包含非托管IntTools_ShrunkRange开始地址</param>
        public ShrunkRangeNativeBase(global::IntTools_ShrunkRange* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Ownership defaults to true here, so this wrapper deletes the object unless
        /// DeleteOnFinalize is cleared later.
        /// </summary>
        public ShrunkRangeNativeBase(global::IntTools_ShrunkRange* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #endregion

        #region 析构函数

        /// <summary>
        /// 析构函数
        /// </summary>
        ~ShrunkRangeNativeBase()
        {
            // Goes through the same release as Dispose, so an owned object that was never disposed
            // is deleted on the finalizer thread.
            Dispose(false);
        }

        /// <summary>
        /// 非托管内存释放
        /// </summary>
        private void ReleaseNative()
        {
            // Clearing the flag and pointer below makes a second call skip everything, so the
            // object is deleted at most once.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // The disposing flag is not consulted, so explicit disposal and finalization release
            // identically.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // After the release the pointer is null and the finalizer would do nothing, so it is
            // suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion

        #region 字段

        /// <summary>
        /// 包含非托管指针
        /// </summary>
        [XmlIgnore]
        protected IntTools_ShrunkRange* _NativeInstance;

        /// <summary>
        /// 是否托管
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// 枚举
        /// </summary>
        public enum InitMode
        {
            Uninitialized
        }

        #endregion

        #region 方法

        /// <summary>
        /// Frees the current object only when this wrapper owns it and the new pointer differs,
        /// then adopts the new pointer under the old flag.
        /// </summary>
        public void SetInstance(global::IntTools_ShrunkRange* instance)
        {
            // Example: owning A, SetInstance(B) deletes A and keeps the flag, so B will be deleted
            // on dispose. Passing A again deletes nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 字段值，非托管IntTools_ShrunkRange的开始地址
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // Keeps the wrapper alive past the read, so the finalizer cannot free the object
                // while its address is taken.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                IntTools_ShrunkRange* pValue;
                if (value == IntPtr.Zero)
                {
                    pValue = null;
                }
                else
                {
                    pValue = (IntTools_ShrunkRange*)value.ToPointer();
                }
                // The old object is freed only when this wrapper owns it and the new pointer
                // differs, and the ownership flag is left unchanged.
                if (_DeleteOnFinalize && pValue != _NativeInstance) DeleteInstance();
                _NativeInstance = pValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 非托管IntTools_ShrunkRange开始地址
        /// </summary>
        /// <param name="intPtr">instance</param>
        /// <returns>非托管IntTools_ShrunkRange开始地址</returns>
        public static IntTools_ShrunkRange* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            // Only casts the address and changes no ownership.
            return (IntTools_ShrunkRange*)intPtr.ToPointer();
        }

        #endregion

        #region 虚方法

        /// <summary>
        /// 复制对象，默认返回NULL
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// 是否为NULL，
        /// 等同于IsDisposed
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        /// <summary>
        /// 是否已释放，释放返回真，
        /// 等同于IsNULL。
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return null == this || null == _NativeInstance; }
        }

        /// <summary>
        /// 是否需要析构时释放对象，释放返回真
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// 判断指针是否相等
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>指针相等则返回真</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            else
            {
                if (this.GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this);
                    // Only the addresses decide, so two wrappers around one native object are
                    // equal whatever their flags.
                    return _NativeInstance == ((ShrunkRangeNativeBase)obj)._NativeInstance;
                }
                return false;
            }
        }

        /// <summary>
        /// 对象哈希
        /// </summary>
        /// <returns>哈希值</returns>
        public override int GetHashCode()
        {
            // In a 64-bit process the int cast keeps only the low 32 bits of the address, and
            // equal wrappers still hash equally.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// 销毁内部对象
        /// 本类为抽象类，必须实现此方法。
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Reached whenever an owned pointer is released without an override, making the
            // release throw.
            throw new Exception("必须自己实现销毁内存!");
        }

        #endregion
    }
}
