/*
 * Holds two wrappers around the native Intf_Polygon2d. The Occt class converts addresses to typed
 * pointers or wrappers and exposes the bounding box as a non-owning view into the polygon's own
 * memory. The NativeHandles base pairs a raw pointer with an ownership flag. It routes releases
 * from the finalizer, Dispose, SetInstance and the pointer setter through DeleteInstance, which
 * throws unless overridden. Equality and hashing follow the native address, so several wrappers
 * may share one polygon.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Security;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using FieldOffsetAttribute = System.Runtime.InteropServices.FieldOffsetAttribute;

    /// <summary>
    /// OCCT多边形类
    /// </summary>
    public unsafe partial class Intf_Polygon2d : NativeHandles.IntfPolygon2dBase
    {
        #region 静态函数
        /// <summary>
        /// 类型转换
        /// </summary>
        public static new global::Intf_Polygon2d* To(IntPtr instancePtr)
        {
            // Hides the inherited static To so the result has this class's pointer type; zero
            // gives null.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::Intf_Polygon2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Intf_Polygon2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Returns null for a zero address rather than a wrapper around null, and the flag sets
            // whether the wrapper deletes the polygon.
            return instance == IntPtr.Zero ? null : new Intf_Polygon2d((global::Intf_Polygon2d*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Intf_Polygon2d Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Intf_Polygon2d((global::Intf_Polygon2d*)instance.ToPointer());
        }
        #endregion

        #region 属性
        /// <summary>
        /// 边界盒
        /// </summary>
        public Bnd_Box2d Bounding
        {
            get
            {
                // The box is read at the address 8 bytes past the start of the native polygon and
                // wrapped with deletion off. It is a view into the polygon's memory and stays
                // valid only while that polygon lives.
                var __retVal = new Bnd_Box2d((global::Bnd_Box2d*)((IntPtr)this.NativeInstance + 8).ToPointer(), false);
                // Keeps the polygon wrapper alive until the box wrapper is built, so its finalizer
                // cannot free the memory in between.
                GC.KeepAlive(this);
                return __retVal;
            }
        }
        #endregion
    }
}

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
    /// 非托管类 Intf_Polygon2d 的托管包装基类
    /// </summary>
    public abstract unsafe class IntfPolygon2dNativeBase : IDisposable, ICloneable
    {
        #region 字段
        /// <summary>
        /// 非托管类
        /// </summary>
        [XmlIgnore]
        protected global::Intf_Polygon2d* _NativeInstance;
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
        public IntfPolygon2dNativeBase(global::Intf_Polygon2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="instance"></param>
        public IntfPolygon2dNativeBase(global::Intf_Polygon2d* instance)
        {
            // A pointer-only construction takes ownership.
            _NativeInstance = instance;
            //析构内存
            _DeleteOnFinalize = true;
        }
        #endregion

        #region 析构函数
        /// <summary>
        /// 对象销毁时调用
        /// </summary>
        ~IntfPolygon2dNativeBase()
        {
            // Goes through the public Dispose, so finalization and explicit release share one
            // path.
            Dispose();
        }

        /// <summary>
        /// 控制资源释放
        /// </summary>
        private void DisposeRaii()
        {
            // Skipped when the pointer is already null, so repeated disposal deletes nothing more.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // Both fields are reset even without ownership, which detaches the wrapper and
                // leaves the polygon to its owner.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        #endregion

        #region 函数
        /// <summary>
        /// 设置非托管对象的实例
        /// </summary>
        public void SetInstance(global::Intf_Polygon2d* instance)
        {
            // The current instance is deleted only when this wrapper owns it and the new
            // pointer differs. The new pointer keeps the old ownership flag.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Setting null makes the wrapper report IsDisposed afterwards.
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
                // Keeps this wrapper reachable until the address is read, so the finalizer cannot
                // delete the polygon first.
                GC.KeepAlive(this);
                return __retval;
            }
            set
            {
                // The incoming pointer is converted before the old instance is deleted, only when
                // this wrapper owns it and the new pointer differs.
                var val = value == IntPtr.Zero ? null : (global::Intf_Polygon2d*)value.ToPointer();
                // Example: an owning wrapper given IntPtr.Zero deletes its polygon and becomes
                // empty, while given its own address it deletes nothing.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static global::Intf_Polygon2d* To(IntPtr intPtr)
        {
            // Zero becomes null, and any other value is taken as the address of a polygon.
            return intPtr == IntPtr.Zero ? null : (global::Intf_Polygon2d*)intPtr.ToPointer();
        }

        /// <summary>
        ///  克隆
        /// </summary>
        public virtual Object Clone()
        {
            // Returns null, so callers get no copy from this base.
            return null;
        }

        /// <summary>
        /// 是否为空
        /// </summary>
        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            // Mirrors IsDisposed: a wrapper holding null counts as null.
            get { return ((bool)(IsDisposed)); }
        }

        /// <summary>
        /// 是否被销毁或未初始化
        /// </summary>
        [Browsable(false), XmlIgnore]
        public virtual bool IsDisposed
        {
            // Decided by the stored pointer: zero, whether never set or cleared by disposal, reads
            // as disposed.
            get { return (((null == ((IntfPolygon2dNativeBase)(this))) || ((((IntPtr)_NativeInstance) == IntPtr.Zero)))); }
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

            // Accepts instances of this object's runtime type or types derived from it and
            // compares addresses, so an owner and its non-owning clone are equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((IntfPolygon2dNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        /// <summary>
        /// 获取指针地址
        /// </summary>
        /// <returns>C++对象的地址</returns>
        public override int GetHashCode()
        {
            // Hashes by the native address so that wrappers equal under Equals hash alike; null
            // hashes to 0.
            return (int)((void*)this._NativeInstance);
        }
        #endregion

        #region 内部调用
        /// <summary>
        /// 释放非托管资源
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Any owning wrapper whose class does not override this fails when released.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// 释放对象[必须]
        /// </summary>
        /// <param name="disposing"></param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same, so a release driven by the finalizer matches an explicit
            // one.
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
            // An explicit release makes the finalizer unnecessary.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion

        /// <summary>
        /// Holds one value, Uninitialized, equal to 0.
        /// </summary>
        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
