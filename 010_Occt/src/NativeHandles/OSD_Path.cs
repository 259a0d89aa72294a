/*
 * Wraps a raw pointer to a native OSD_Path object in a managed handle whose ownership flag
 * controls whether disposal, finalization or pointer replacement frees it. PathHandleBase keeps
 * the pointer and the flag, and sends Dispose and the finalizer through realDispose. realDispose
 * deletes only while the flag is set and then nulls both fields, which makes later calls do
 * nothing. PathHandle performs the deletion with Module1.apif followed by Module1.bpiv. Two
 * wrappers are equal exactly when their pointer values match.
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
    public abstract class PathHandleBase : IDisposable, ICloneable {
        #region 变量

        /// <summary>
        /// 实例指针
        /// </summary>
        [XmlIgnore]
        protected unsafe OSD_Path * _NativeInstance;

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
        public unsafe PathHandleBase(OSD_Path * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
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
        public unsafe PathHandleBase(OSD_Path * instance)
        {
            // 初始化
            _NativeInstance = instance;

            // 默认在Finalize时删除本身
            _DeleteOnFinalize = true;
        }

    #endregion

        #region 方法

        /// <summary>
        /// PathHandleBase.Finalize()
        /// </summary>
        /// <return></return>
        ~PathHandleBase()
        {
            // The finalizer reaches the same realDispose as Dispose, so an owned object is freed
            // once, by whichever of the two runs first.
            realFinalize();
        }

        private void realFinalize()
        {
            realDispose();
        }

        /// <summary>
        /// Safe to reach more than once: the first run leaves the pointer null, so IsDisposed is
        /// true and later runs skip the body. A non-owning wrapper only drops its pointer here.
        /// </summary>
        private unsafe void realDispose()
        {

            // 判断对象是否被释放
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    // The base DeleteInstance throws, so this step needs a subclass override such
                    // as PathHandle's.
                    DeleteInstance();
                }
                // Clearing the flag here means a pointer given to this wrapper after disposal is
                // not freed by it unless DeleteOnFinalize is turned on again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// PathHandleBase.SetInstance(OSD_Path* instance)
        /// </summary>
        /// <param name="instance"></param>
        /// <return></return>
        public unsafe void SetInstance(OSD_Path * instance)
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
                
                // KeepAlive stops the finalizer from freeing the object before the pointer value
                // has been returned.
                GC.KeepAlive( this );
                return r;
            }
            set
            {
                OSD_Path * _v;
                IntPtr _t;

                _t = value;
                // Example: with the flag true, assigning IntPtr.Zero frees the held path object,
                // stores null, and IsNULL becomes true.
                if( _t==IntPtr.Zero ){
                    _v = null;
                }else{
                    _v = (OSD_Path *)(_t.ToPointer());
                }

                // The current object is deleted first, only when this wrapper owns it and the
                // new pointer differs, and the flag then applies unchanged to the new pointer.
                if (_DeleteOnFinalize && _v != _NativeInstance) DeleteInstance();

                // 设置新的对象指针
                _NativeInstance = _v;

                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// PathHandleBase.To(System.IntPtr intPtr)
        /// </summary>
        /// <param name="intPtr">intPtr</param>
        /// <return></return>
        public static unsafe OSD_Path * To(IntPtr intPtr)
        {
            // Needs no wrapper: zero maps to null, and every other value is taken as an OSD_Path
            // pointer unchecked.
            if( IntPtr.Zero == intPtr ){
                return null;
            }
            return (OSD_Path *)(intPtr.ToPointer());
        }

        /// <summary>
        /// 克隆对象，实际要看子类重写后的方法
        /// </summary>
        /// <return></return>
        public virtual object Clone()
        {
            // The base returns null; subclasses override this to give a real clone.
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
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get {
                // Only the stored pointer is tested, so a wrapper that never owned its object also
                // reports disposed once the pointer is cleared.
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
                // Changes who frees the object: false leaves deletion to other code, true has this
                // wrapper delete it on Dispose, finalization or replacement.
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
            
            // The test uses this object's runtime type, so equality can hold in one direction only
            // between a base and a derived wrapper.
            if (GetType().IsInstanceOfType(obj))
            {   
                GC.KeepAlive(this);
                return (nint)_NativeInstance == (nint)(((PathHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        public unsafe override int GetHashCode()
        {
            // Narrowing to int keeps only the low 32 bits of a 64-bit address, but equal pointers
            // still produce equal hashes.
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
            // The disposing value is ignored; manual and finalizer disposal follow one route.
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
            // Keeps the wrapper alive until Dispose has finished, so finalization cannot overlap
            // the deletion.
            GC.KeepAlive( this );
        }


        #endregion
    }
   public abstract partial class PathHandle : PathHandleBase{
        #region 释放实例

        protected override unsafe void DeleteInstance()
        {
            OSD_Path * _v;
            _v = (OSD_Path * )(_NativeInstance);
            if (IntPtr.Zero != (nint)_v)
            {
                // Two calls in fixed order: Module1.apif on the typed pointer, then Module1.bpiv
                // on the same address as void*. A null pointer skips both.
                Module1.apif((OSD_Path *) _v);
                Module1.bpiv((void*)_v);
                _NativeInstance = null;
            }
        }
        #endregion
        
    }
}
