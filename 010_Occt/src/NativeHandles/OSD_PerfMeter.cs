/*
 * Holds a raw pointer to a native OSD_PerfMeter object in a managed handle, with an ownership flag
 * deciding whether disposal, finalization or pointer replacement frees it. PerfMeterHandleBase
 * stores pointer and flag and sends Dispose and the finalizer through realDispose. realDispose
 * calls DeleteInstance only while the flag is set and then clears both fields. PerfMeterHandle's
 * deletion first reads a meter index from the object and, if that index is not negative, stops the
 * meter before freeing the object. Equality and hashing follow the pointer value.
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
    public abstract class PerfMeterHandleBase : IDisposable, ICloneable {
        #region 变量

        /// <summary>
        /// 实例指针
        /// </summary>
        [XmlIgnore]
        protected unsafe OSD_PerfMeter * _NativeInstance;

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
        public unsafe PerfMeterHandleBase(OSD_PerfMeter * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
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
        public unsafe PerfMeterHandleBase(OSD_PerfMeter * instance)
        {
            // 初始化
            _NativeInstance = instance;

            // 默认在Finalize时删除本身
            _DeleteOnFinalize = true;
        }

    #endregion

        #region 方法

        /// <summary>
        /// PerfMeterHandleBase.Finalize()
        /// </summary>
        /// <return></return>
        ~PerfMeterHandleBase()
        {
            // The finalizer and Dispose share realDispose, so an owned meter is stopped and freed
            // once at most.
            realFinalize();
        }

        private void realFinalize()
        {
            realDispose();
        }

        /// <summary>
        /// After the first run the pointer is null and IsDisposed is true, so later calls skip
        /// everything. Without ownership the pointer is simply dropped.
        /// </summary>
        private unsafe void realDispose()
        {

            // 判断对象是否被释放
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    // The base version throws, so an owning wrapper relies on PerfMeterHandle's
                    // override here.
                    DeleteInstance();
                }
                // Once the flag is cleared, a pointer assigned to this disposed wrapper is not
                // freed by it unless DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// PerfMeterHandleBase.SetInstance(OSD_PerfMeter* instance)
        /// </summary>
        /// <param name="instance"></param>
        /// <return></return>
        public unsafe void SetInstance(OSD_PerfMeter * instance)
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
                // free the meter before the getter returns.
                GC.KeepAlive( this );
                return r;
            }
            set
            {
                OSD_PerfMeter * _v;
                IntPtr _t;

                _t = value;
                // Example: assigning IntPtr.Zero to an owning wrapper stops and frees the current
                // meter, then stores null.
                if( _t==IntPtr.Zero ){
                    _v = null;
                }else{
                    _v = (OSD_PerfMeter *)(_t.ToPointer());
                }

                // The old meter is stopped and freed before the new pointer is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && _v != _NativeInstance) DeleteInstance();

                // 设置新的对象指针
                _NativeInstance = _v;

                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// PerfMeterHandleBase.To(System.IntPtr intPtr)
        /// </summary>
        /// <param name="intPtr">intPtr</param>
        /// <return></return>
        public static unsafe OSD_PerfMeter * To(IntPtr intPtr)
        {
            // Static conversion only: zero gives null, and any other value is cast to an
            // OSD_PerfMeter pointer without checks.
            if( IntPtr.Zero == intPtr ){
                return null;
            }
            return (OSD_PerfMeter *)(intPtr.ToPointer());
        }

        /// <summary>
        /// 克隆对象，实际要看子类重写后的方法
        /// </summary>
        /// <return></return>
        public virtual object Clone()
        {
            // The base returns null instead of a copy.
            return null;
        }

        /// <summary>
        /// 判断对象是否为空
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get {
                return IsDisposed;
            }
        }

        /// <summary>
        /// 判断对象是否被释放
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get {
                // Disposed means only that the pointer is null, so a wrapper built over null is
                // disposed from the start.
                return null == this || IntPtr.Zero == (nint)_NativeInstance;
            }
        }

        /// <summary>
        /// 是否需要在Finalize时删除本身
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get {
                return _DeleteOnFinalize;
            }
            set {
                // Turning this off before other code frees the meter keeps this wrapper from
                // stopping and deleting it a second time.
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
            
            // The runtime-type check can make a base wrapper equal to a derived one while the
            // reverse comparison is false.
            if (GetType().IsInstanceOfType(obj))
            {   
                GC.KeepAlive(this);
                return (nint)_NativeInstance == (nint)(((PerfMeterHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        public unsafe override int GetHashCode()
        {
            // Only the low 32 bits of a 64-bit address reach the hash, which is enough for equal
            // pointers to hash alike.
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
            // The disposing flag is not used; both disposal routes behave identically.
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
            // Keeps the wrapper reachable through Dispose so that finalization cannot overlap the
            // deletion.
            GC.KeepAlive( this );
        }


        #endregion
    }
   public abstract partial class PerfMeterHandle : PerfMeterHandleBase{
        #region 释放实例

        protected override unsafe void DeleteInstance()
        {
            OSD_PerfMeter * _v;
            _v = (OSD_PerfMeter *)(_NativeInstance);
            if (IntPtr.Zero != (nint)_v)
            {
                // 停止计时器
                int meterIndex = *(int*)_v;
                // The first int of the native object is taken as a meter index. Example: index 5
                // calls perf_stop_imeter(5) and then deletes; index -1 only deletes.
                if (meterIndex >= 0)
                {
                    Module1.perf_stop_imeter(meterIndex);
                }
                // The object is freed with Module1.delete and the argument 4, whether or not a
                // meter was stopped.
                Module1.delete((void*)_v,4);
                _NativeInstance = null;
            }
        }
        #endregion
        
    }
}
