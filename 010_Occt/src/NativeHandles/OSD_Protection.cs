/*
 * Wraps a raw pointer to a native OSD_Protection object in a managed handle, with an ownership
 * flag that decides whether disposal, finalization or pointer replacement frees it.
 * ProtectionHandleBase holds pointer and flag and sends Dispose and the finalizer through
 * realDispose. realDispose calls DeleteInstance only while the flag is set and then clears both
 * fields, so it acts at most once. ProtectionHandle frees the object with a single Module1.bpiv
 * call. Equality and hashing use the pointer value, not the wrapper's identity.
 */
using Occt;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace NativeHandles{
    /// <summary>
    /// 各种框架操作类的基类(只能在这些类中修改, 除非知道自己在做什么 )
    /// </summary>
    public abstract class ProtectionHandleBase : IDisposable, ICloneable {
        #region 变量

        /// <summary>
        /// 实例指针
        /// </summary>
        [XmlIgnore]
        protected unsafe OSD_Protection * _NativeInstance;

        /// <summary>
        /// 是否需要在Finalize时删除实例（此变量影响析构函数）
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        #endregion
        #region 构造函数

        /// <summary>
        /// 用实例构造，可以选择是否需要在Finalize时删除本身
        /// </summary>
        /// <param name="instance">指向实例的指针</param>
        /// <param name="deleteOnFinalize">析构时是否需要删除本身</param>
        public unsafe ProtectionHandleBase(OSD_Protection * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // 初始化
            _NativeInstance = instance;

            // 是否需要在Finalize时删除本身
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 用实例构造
        /// </summary>
        /// <param name="instance"></param>
        public unsafe ProtectionHandleBase(OSD_Protection * instance)
        {
            // 初始化
            _NativeInstance = instance;

            // 默认在Finalize时删除本身
            _DeleteOnFinalize = true;
        }

    #endregion

        #region 方法

        /// <summary>
        /// ProtectionHandleBase.Finalize()
        /// </summary>
        /// <return></return>
        ~ProtectionHandleBase()
        {
            // The finalizer uses the same path as Dispose, so an owned object is freed once by
            // whichever comes first.
            realFinalize();
        }

        private void realFinalize()
        {
            realDispose();
        }

        /// <summary>
        /// Later calls see a null pointer and skip the body. Without ownership, the pointer is
        /// dropped and the object is not touched.
        /// </summary>
        private unsafe void realDispose()
        {

            // 判断对象是否被释放
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    // This throws in the base class, so an owning wrapper needs ProtectionHandle's
                    // override.
                    DeleteInstance();
                }
                // After the flag is cleared, a pointer assigned later is not freed by this wrapper
                // unless DeleteOnFinalize is set to true.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// ProtectionHandleBase.SetInstance(OSD_Protection* instance)
        /// </summary>
        /// <param name="instance"></param>
        /// <return></return>
        public unsafe void SetInstance(OSD_Protection * instance)
        {
            // 删除原先对象
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            // 设置新的对象指针
            _NativeInstance = instance;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 实例指针
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var r = new IntPtr(_NativeInstance);
                
                // Keeps the wrapper reachable until the pointer is read, so the finalizer cannot
                // free the object during the getter.
                GC.KeepAlive( this );
                return r;
            }
            set
            {
                OSD_Protection * _v;
                IntPtr _t;

                _t = value;
                // Example: assigning IntPtr.Zero while owning frees the current object and stores
                // null, so IsNULL becomes true.
                if( _t==IntPtr.Zero ){
                    _v = null;
                }else{
                    _v = (OSD_Protection *)(_t.ToPointer());
                }

                // The old object is freed first only when this wrapper owns it and the new
                // pointer differs, and ownership carries over unchanged to the new pointer.
                if (_DeleteOnFinalize && _v != _NativeInstance) DeleteInstance();

                // 设置新的对象指针
                _NativeInstance = _v;

                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// ProtectionHandleBase.To(System.IntPtr intPtr)
        /// </summary>
        /// <param name="intPtr">intPtr</param>
        /// <return></return>
        public static unsafe OSD_Protection * To(IntPtr intPtr)
        {
            // Static cast: zero gives null, and any other value is treated as an OSD_Protection
            // pointer without checks.
            if( IntPtr.Zero == intPtr ){
                return null;
            }
            return (OSD_Protection *)(intPtr.ToPointer());
        }

        /// <summary>
        /// 克隆对象，实际要看子类重写后的方法
        /// </summary>
        /// <return></return>
        public virtual object Clone()
        {
            // The base returns null; a real clone comes from a subclass override.
            return null;
        }

        /// <summary>
        /// 判断对象是否为空
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get {
                return IsDisposed;
            }
        }

        /// <summary>
        /// 判断对象是否被释放
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get {
                // Only the pointer is tested, so a wrapper created over null counts as disposed
                // immediately.
                return null == this || IntPtr.Zero == (nint)_NativeInstance;
            }
        }

        /// <summary>
        /// 是否需要在Finalize时删除本身
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get {
                return _DeleteOnFinalize;
            }
            set {
                // Setting this to false before other code frees the object keeps this wrapper from
                // deleting it again; setting it to true makes this wrapper free the object on
                // Dispose, finalization or replacement.
                _DeleteOnFinalize = value;
            }
        }
    #endregion

        #region 枚举
            public enum InitMode
            {
                /// <summary>
                /// 对象未初始化
                /// </summary>
                Uninitialized = 0,
            }
        #endregion

        #region 重载操作符
        public unsafe override bool Equals(object obj)
        {
            if( Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
	            return false;
            }
            
            // The runtime-type test can let a base wrapper equal a derived one while the reverse
            // call is false.
            if (GetType().IsInstanceOfType(obj))
            {   
                GC.KeepAlive(this);
                return (nint)_NativeInstance == (nint)(((ProtectionHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        public unsafe override int GetHashCode()
        {
            // Only the low 32 bits of a 64-bit pointer are hashed; equal pointers still hash
            // equally.
            return (int)_NativeInstance;
        }
        #endregion

        #region 父类函数
        /// <summary>
        /// 释放实例
        /// </summary>
        /// <returns></returns>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument has no effect; both disposal routes do the same.
            realDispose();
        }

        /// <summary>
        /// 自己手动删除时使用，并阻止析构
        /// </summary>
        public void Dispose()
        {
            // 删除内存
            Dispose(true);
            // 标记析构时不再执行
            GC.SuppressFinalize(this);
            // Holds the wrapper until Dispose ends, so finalization cannot run while the object is
            // being freed.
            GC.KeepAlive( this );
        }


        #endregion
    }
   public abstract partial class ProtectionHandle : ProtectionHandleBase{
        #region 释放实例

        protected override unsafe void DeleteInstance()
        {
            OSD_Protection * _v = _NativeInstance;
            if (IntPtr.Zero != (nint)_v)
            {
                // Only Module1.bpiv is called, with the address as void*, and a null pointer is
                // skipped.
                Module1.bpiv((void*)_v);
                _NativeInstance = null;
            }
        }
        #endregion
        
    }
}
